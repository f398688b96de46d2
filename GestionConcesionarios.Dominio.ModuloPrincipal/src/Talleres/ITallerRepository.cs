/*
 * Declares the Taller repository contract, adding to IRepository a filtered search and a
 * parameterless one.
 */
using System.Collections.Generic;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.Talleres
{
    public interface ITallerRepository : IRepository<Taller>
    {
        /// <summary>
        /// Returns a List of the Taller entities the given specification selects.
        /// </summary>
        List<Taller> BuscarTaller(ISpecification<Taller> specification);
        /// <summary>
        /// Takes no specification, so callers need not build a filter.
        /// </summary>
        List<Taller> BuscarTodosLosTalleres();
    }
}
