/*
 * Builds an expression that keeps the ManoDeObra whose Id equals an optional Guid, or adds no
 * condition when the Guid is null.
 */
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using System;
using System.Linq.Expressions;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.ManosDeObra
{
    public class IdManoDeObraSpecification : Specification<ManoDeObra>
    {
        private readonly Guid? _id;

        public IdManoDeObraSpecification(Guid? id)
        {
            _id = id;
        }

        public override Expression<Func<ManoDeObra, bool>> SatisfiedBy()
        {
            Specification<ManoDeObra> specification = new TrueSpecification<ManoDeObra>();

            // A null id skips the filter, leaving only the starting TrueSpecification.
            if (_id.HasValue)
            {
                Expression<Func<ManoDeObra, bool>> idManoDeObraSpec = (manoDeObra => manoDeObra.Id == _id);
                // The & operator on Specification combines this condition with the starting
                // specification before SatisfiedBy turns the result into an expression.
                specification &= new DirectSpecification<ManoDeObra>(idManoDeObraSpec);
            }

            return specification.SatisfiedBy();
        }
    }
}
