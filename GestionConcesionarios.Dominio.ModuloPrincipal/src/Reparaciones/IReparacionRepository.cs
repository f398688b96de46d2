/*
 * Declares the Reparacion repository contract, extending IRepository with one search driven by a
 * specification.
 */
using System.Collections.Generic;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.Reparaciones
{
    public interface IReparacionRepository : IRepository<Reparacion>
    {
        /// <summary>
        /// Returns a List of the Reparacion entities the given specification selects.
        /// </summary>
        List<Reparacion> BuscarReparacion(ISpecification<Reparacion> specification);
    }
}
