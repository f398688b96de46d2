/*
 * Declares the CategoriaArticulo repository contract, adding to IRepository a filtered search and
 * a parameterless one.
 */
using System.Collections.Generic;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.CategoriasArticulos
{
    public interface ICategoriaArticuloRepository : IRepository<CategoriaArticulo>
    {
        /// <summary>
        /// Returns a List of the CategoriaArticulo entities selected by the given specification.
        /// </summary>
        List<CategoriaArticulo> BuscarCategoriaArticulo(ISpecification<CategoriaArticulo> specification);
        /// <summary>
        /// Takes no specification, so callers get a List without building any filter.
        /// </summary>
        List<CategoriaArticulo> BuscarTodasLasCategoriasArticulo();
    }
}
