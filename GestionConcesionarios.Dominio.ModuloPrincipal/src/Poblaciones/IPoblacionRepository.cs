/*
 * Declares the Poblacion repository contract, extending IRepository with one search driven by a
 * specification.
 */
using System.Collections.Generic;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.Poblaciones
{
    public interface IPoblacionRepository : IRepository<Poblacion>
    {
        /// <summary>
        /// Returns a List of the Poblacion entities the given specification selects.
        /// </summary>
        List<Poblacion> BuscarPoblacion(ISpecification<Poblacion> specification);
    }
}
