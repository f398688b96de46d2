/*
 * Declares the EstadoOrdenReparacion repository contract: IRepository plus a specification search
 * and a parameterless listing.
 */
using System.Collections.Generic;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.EstadosOrdenReparacion
{
    public interface IEstadoOrdenReparacionRepository : IRepository<EstadoOrdenReparacion>
    {
        /// <summary>
        /// Returns a List of the EstadoOrdenReparacion entities selected by the given
        /// specification.
        /// </summary>
        List<EstadoOrdenReparacion> BuscarEstadoOrdenReparacion(ISpecification<EstadoOrdenReparacion> specification);
        /// <summary>
        /// Takes no specification, giving callers a List without any filter to build.
        /// </summary>
        List<EstadoOrdenReparacion> BuscarTodosLosEstadosOrdenReparacion();
    }
}
