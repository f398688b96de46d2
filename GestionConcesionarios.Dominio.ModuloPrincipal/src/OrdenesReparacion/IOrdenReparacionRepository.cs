/*
 * Declares the OrdenReparacion repository contract, extending IRepository with one search by
 * specification.
 */
using System.Collections.Generic;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.OrdenesReparacion
{
    public interface IOrdenReparacionRepository : IRepository<OrdenReparacion>
    {
        /// <summary>
        /// Returns a List of the OrdenReparacion entities selected by the given specification.
        /// </summary>
        List<OrdenReparacion> BuscarOrdenReparacion(ISpecification<OrdenReparacion> specification);
    }
}
