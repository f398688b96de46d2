/*
 * Declares the repository contract for Articulo entities, extending the generic IRepository with
 * one search driven by a specification.
 */
using System.Collections.Generic;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.Articulos
{
    public interface IArticuloRepository : IRepository<Articulo>
    {
        /// <summary>
        /// Returns a List of the Articulo entities that the caller's specification selects.
        /// </summary>
        List<Articulo> BuscarArticulo(ISpecification<Articulo> specification);
    }
}
