/*
 * Builds a LINQ expression that selects Reparacion records by Id, or adds no condition at all when
 * the id given is null.
 */
using System;
using System.Linq.Expressions;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.Reparaciones
{
    public class IdReparacionSpecification : Specification<Reparacion>
    {
        private readonly Guid? _id;

        public IdReparacionSpecification(Guid? id)
        {
            _id = id;
        }

        public override Expression<Func<Reparacion, bool>> SatisfiedBy()
        {
            Specification<Reparacion> specification = new TrueSpecification<Reparacion>();
            // The lambda reads the readonly _id field, so the value compared is the one passed to
            // the constructor.
            if (_id != null)
            {
                Expression<Func<Reparacion, bool>> filtroSpecification = 
                    reparacion => 
                    reparacion.Id == _id;
                specification &= new DirectSpecification<Reparacion>(filtroSpecification);
            }
            return specification.SatisfiedBy();
        }
    }
}
