/*
 * Builds an expression that keeps the OrdenReparacion whose Id equals an optional Guid, or adds no
 * condition when the Guid is null.
 */
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using System;
using System.Linq.Expressions;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.OrdenesReparacion
{
    public class IdOrdenReparacionSpecification : Specification<OrdenReparacion>
    {
        /// <summary>
        /// This value is fixed at construction, and the lambda below captures it, so every
        /// expression from one instance uses the same id.
        /// </summary>
        private readonly Guid? _id;

        public IdOrdenReparacionSpecification(Guid? id)
        {
            _id = id;
        }

        public override Expression<Func<OrdenReparacion, bool>> SatisfiedBy()
        {
            Specification<OrdenReparacion> specification = new TrueSpecification<OrdenReparacion>();

            // A null id skips the filter, so the result is the TrueSpecification's own expression.
            if (_id.HasValue)
            {
                Expression<Func<OrdenReparacion, bool>> idOrdenReparacionSpec = (ordenReparacion => ordenReparacion.Id == _id);
                specification &= new DirectSpecification<OrdenReparacion>(idOrdenReparacionSpec);
            }

            return specification.SatisfiedBy();
        }
    }
}
