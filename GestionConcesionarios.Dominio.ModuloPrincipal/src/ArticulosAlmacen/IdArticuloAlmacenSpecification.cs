/*
 * Builds a LINQ expression that selects ArticuloAlmacen records by their own Id, for use wherever
 * a Specification<ArticuloAlmacen> is accepted.
 */
using System;
using System.Linq.Expressions;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.ArticulosAlmacen
{
    public class IdArticuloAlmacenSpecification : Specification<ArticuloAlmacen>
    {
        private readonly Guid? _id;

        public IdArticuloAlmacenSpecification(Guid? id)
        {
            _id = id;
        }

        public override Expression<Func<ArticuloAlmacen, bool>> SatisfiedBy()
        {
            Specification<ArticuloAlmacen> specification = new TrueSpecification<ArticuloAlmacen>();
            // A null id adds no filter, so the result is just the TrueSpecification expression; a
            // given id is joined on with the &= operator.
            if (_id !=  null)
            {
                Expression<Func<ArticuloAlmacen, bool>> filtroSpecification = 
                    articuloAlmacen =>
                    articuloAlmacen.Id == _id;
                specification &= new DirectSpecification<ArticuloAlmacen>(filtroSpecification);
            }
            return specification.SatisfiedBy();
        }
    }
}
