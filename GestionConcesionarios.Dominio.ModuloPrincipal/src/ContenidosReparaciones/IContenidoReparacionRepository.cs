/*
 * Declares the ContenidoReparacion repository contract, extending IRepository with a search driven
 * by a caller-built specification.
 */
using System.Collections.Generic;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.ContenidosReparaciones
{
    public interface IContenidoReparacionRepository : IRepository<ContenidoReparacion>
    {
        /// <summary>
        /// Returns a List of the ContenidoReparacion entities selected by the given specification.
        /// </summary>
        List<ContenidoReparacion> BuscarContenidoReparacion(ISpecification<ContenidoReparacion> specification);
    }
}
