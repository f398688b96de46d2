/*
 * Builds an expression that keeps the Taller whose string Id equals a given value, or adds no
 * condition when that value is null.
 */
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using System;
using System.Linq.Expressions;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.Talleres
{
    public class IdTallerSpecification : Specification<Taller>
    {
        private readonly String _id;

        public IdTallerSpecification(String id)
        {
            _id = id;
        }

        public override Expression<Func<Taller, bool>> SatisfiedBy()
        {
            Specification<Taller> specification = new TrueSpecification<Taller>();

            // Only null skips the filter; unlike the name filters, an empty or whitespace id is
            // still compared by exact equality.
            if (_id != null)
            {
                // This is whole-value equality against the captured field, not a substring match.
                Expression<Func<Taller, bool>> idTallerSpec = (taller => taller.Id == _id);
                specification &= new DirectSpecification<Taller>(idTallerSpec);
            }

            return specification.SatisfiedBy();
        }
    }
}
