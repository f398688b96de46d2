/*
 * Declares the EstadoReparacion repository contract: IRepository plus a specification search and a
 * parameterless listing.
 */
using System.Collections.Generic;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.EstadosReparacion
{
    public interface IEstadoReparacionRepository : IRepository<EstadoReparacion>
    {
        /// <summary>
        /// Returns a List of the EstadoReparacion entities selected by the given specification.
        /// </summary>
        List<EstadoReparacion> BuscarEstadoReparacion(ISpecification<EstadoReparacion> specification);
        /// <summary>
        /// Takes no specification, giving callers a List without any filter to build.
        /// </summary>
        List<EstadoReparacion> BuscarTodosLosEstadosReparacion();
    }
}
