/*
 * Builds an expression that keeps the Articulo whose Id equals an optional Guid, or adds no
 * condition when the Guid is null.
 */
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using System;
using System.Linq.Expressions;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionArticulos
{
    public class IdArticuloSpecification : Specification<Articulo>
    {
        private readonly Guid? _id;

        public IdArticuloSpecification(Guid? id)
        {
            _id = id;
        }

        public override Expression<Func<Articulo, bool>> SatisfiedBy()
        {
            Specification<Articulo> specification = new TrueSpecification<Articulo>();

            // A null id skips the filter, leaving the result as the TrueSpecification's own
            // expression.
            if (_id.HasValue)
            {
                // This line is only reached when the Guid has a value, so the captured value is
                // never null inside this comparison.
                Expression<Func<Articulo, bool>> idArticuloSpec = (articulo => articulo.Id == _id);
                specification &= new DirectSpecification<Articulo>(idArticuloSpec);
            }

            return specification.SatisfiedBy();
        }
    }
}
