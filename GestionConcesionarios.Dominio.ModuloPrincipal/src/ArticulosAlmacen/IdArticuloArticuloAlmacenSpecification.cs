/*
 * Builds a LINQ expression over ArticuloAlmacen that filters on IdArticulo rather than on the
 * record's own Id, which IdArticuloAlmacenSpecification covers.
 */
using System;
using System.Linq.Expressions;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.ArticulosAlmacen
{
    public class IdArticuloArticuloAlmacenSpecification : Specification<ArticuloAlmacen>
    {
        private readonly Guid? _idArticulo;

        public IdArticuloArticuloAlmacenSpecification(Guid? idArticulo)
        {
            _idArticulo = idArticulo;
        }

        public override Expression<Func<ArticuloAlmacen, bool>> SatisfiedBy()
        {
            Specification<ArticuloAlmacen> specification = new TrueSpecification<ArticuloAlmacen>();
            // With no article id the TrueSpecification expression is returned unchanged; otherwise
            // the equality filter is combined into it through &=.
            if (_idArticulo !=  null)
            {
                Expression<Func<ArticuloAlmacen, bool>> filtroSpecification = 
                    articuloAlmacen =>
                    articuloAlmacen.IdArticulo == _idArticulo;
                specification &= new DirectSpecification<ArticuloAlmacen>(filtroSpecification);
            }
            return specification.SatisfiedBy();
        }
    }
}
