/*
 * Declares the TipoEmpleado repository contract, adding to IRepository a filtered search and a
 * parameterless one.
 */
using System.Collections.Generic;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.TiposEmpleado
{
    public interface ITipoEmpleadoRepository : IRepository<TipoEmpleado>
    {
        /// <summary>
        /// Returns a List of the TipoEmpleado entities the given specification selects.
        /// </summary>
        List<TipoEmpleado> BuscarTipoEmpleado(ISpecification<TipoEmpleado> specification);
        /// <summary>
        /// Takes no specification, so callers get a List without building a filter.
        /// </summary>
        List<TipoEmpleado> BuscarTodosLosTiposDeEmpleado();
    }
}
