/*
 * Builds a LINQ expression that keeps Modelo records whose IdMarca equals a given string; unlike
 * the other filters here it has no skip branch, so the comparison is always part of the result.
 */
using System;
using System.Linq.Expressions;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.Modelos
{
    public class IdMarcaModeloSpecification : Specification<Infraestructura.Data.ModuloPrincipal.Modelo.Modelo>
    {
        /// <summary>
        /// The string.Empty initializer is overwritten by the constructor, so a null argument stays
        /// null.
        /// </summary>
        private readonly string _idMarca = string.Empty;

        public IdMarcaModeloSpecification(string idMarca)
        {
            _idMarca = idMarca;
        }

        public override Expression<Func<Infraestructura.Data.ModuloPrincipal.Modelo.Modelo, bool>> SatisfiedBy()
        {
            Specification<Infraestructura.Data.ModuloPrincipal.Modelo.Modelo> specification = new TrueSpecification<Infraestructura.Data.ModuloPrincipal.Modelo.Modelo>();
            // An empty idMarca still adds a filter, and then matches only records whose IdMarca is
            // the empty string.
            Expression<Func<Infraestructura.Data.ModuloPrincipal.Modelo.Modelo, bool>> filtroSpecification =
                modelo =>
                modelo.IdMarca == _idMarca;
            specification &= new DirectSpecification<Infraestructura.Data.ModuloPrincipal.Modelo.Modelo>(filtroSpecification);
            return specification.SatisfiedBy();
        }
    }
}
