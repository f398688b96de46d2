/*
 * Builds a budget filter on an optional identifier. With a null id, SatisfiedBy returns the
 * TrueSpecification's expression unchanged; otherwise it adds an equality condition on
 * Presupuesto.Id with &=.
 */
using System;
using System.Linq.Expressions;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.Presupuestos
{
    public class IdPresupuestoSpecification : Specification<Presupuesto>
    {
        private readonly Guid? _id;

        public IdPresupuestoSpecification(Guid? id)
        {
            _id = id;
        }

        public override Expression<Func<Presupuesto, bool>> SatisfiedBy()
        {
            Specification<Presupuesto> specification = new TrueSpecification<Presupuesto>();

            // Guid.Empty is not filtered out here, unlike the customer id in
            // ClienteYFechaDelPresupuestoSpecification, so it still produces an Id condition.
            if (_id != null)
            {
                Expression<Func<Presupuesto, bool>> expression = presupuesto => presupuesto.Id == _id;
                specification &= new DirectSpecification<Presupuesto>(expression);
            }
            return specification.SatisfiedBy();
        }
    }
}
