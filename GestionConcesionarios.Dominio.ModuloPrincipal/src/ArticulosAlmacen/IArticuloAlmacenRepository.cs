/*
 * Declares the repository contract for ArticuloAlmacen entities: the IRepository operations plus
 * one search by specification.
 */
using System.Collections.Generic;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.ArticulosAlmacen
{
    public interface IArticuloAlmacenRepository : IRepository<ArticuloAlmacen>
    {
        /// <summary>
        /// Returns a List of the ArticuloAlmacen entities selected by the given specification,
        /// which the caller builds.
        /// </summary>
        List<ArticuloAlmacen> BuscarArticuloAlmacen(ISpecification<ArticuloAlmacen> specification);
    }
}
