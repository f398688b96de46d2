/*
 * Builds a budget filter from an optional customer id and an optional starting date. SatisfiedBy
 * starts from a TrueSpecification, adds with &= a condition for each value that was supplied, and
 * returns the combined expression.
 */
using System;
using System.Linq.Expressions;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.Presupuestos
{
    public class ClienteYFechaDelPresupuestoSpecification : Specification<Presupuesto>
    {
        /// <summary>
        /// The constructor assigns both fields, so a null argument leaves the field null rather
        /// than holding these initial values.
        /// </summary>
        private readonly Guid? _idCliente = new Guid();
        private readonly DateTime? _fecha = new DateTime();

        public ClienteYFechaDelPresupuestoSpecification(Guid? idCliente, DateTime? fecha)
        {
            _idCliente = idCliente;
            _fecha = fecha;
        }

        public override Expression<Func<Presupuesto, bool>> SatisfiedBy()
        {
            Specification<Presupuesto> specification = new TrueSpecification<Presupuesto>();

            // Only a customer identifier, not null and different from Guid.Empty, adds the customer condition.
            if (_idCliente.HasValue && _idCliente != Guid.Empty)
            {
                Expression<Func<Presupuesto, bool>> expression = presupuesto => presupuesto.IdCliente == _idCliente;
                specification &= new DirectSpecification<Presupuesto>(expression);
            }
          
            if (_fecha != null)
            {
                // The comparison is inclusive, so a budget whose Fecha equals _fecha, time of day
                // included, matches.
                Expression<Func<Presupuesto, bool>> expression = presupuesto => presupuesto.Fecha >= _fecha;
                specification &= new DirectSpecification<Presupuesto>(expression);
            }
            return specification.SatisfiedBy();
        }
    }
}
