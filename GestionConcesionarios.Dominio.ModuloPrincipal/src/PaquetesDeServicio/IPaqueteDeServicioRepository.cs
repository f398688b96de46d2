/*
 * Declares the PaqueteDeServicio repository contract, extending IRepository with one search driven
 * by a specification.
 */
using System.Collections.Generic;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.PaquetesDeServicio
{
    public interface IPaqueteDeServicioRepository : IRepository<PaqueteDeServicio>
    {
        /// <summary>
        /// Returns a List of the PaqueteDeServicio entities the given specification selects.
        /// </summary>
        List<PaqueteDeServicio> BuscarPaqueteDeServicio(ISpecification<PaqueteDeServicio> specification);
    }
}
