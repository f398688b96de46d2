/*
 * Builds a filter expression over ContenidoReparacion that matches a single Id, or matches every
 * record when no id is given. SatisfiedBy starts from a TrueSpecification and ANDs in the Id
 * comparison only when the nullable id has a value.
 */
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using System;
using System.Linq.Expressions;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.ContenidosReparaciones
{
    public class IdContenidoReparacionSpecification : Specification<ContenidoReparacion>
    {
        private readonly Guid? _id;

        public IdContenidoReparacionSpecification(Guid? id)
        {
            _id = id;
        }

        public override Expression<Func<ContenidoReparacion, bool>> SatisfiedBy()
        {
            Specification<ContenidoReparacion> specification = new TrueSpecification<ContenidoReparacion>();

            // A null id leaves only the true specification, so the returned expression selects
            // every row.
            if (_id != null)
            {
                Expression<Func<ContenidoReparacion, bool>> expression = contenidoReparacion => contenidoReparacion.Id == _id;
                specification &= new DirectSpecification<ContenidoReparacion>(expression);
            }

            return specification.SatisfiedBy();
        }
    }
}
