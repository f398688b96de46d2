/*
 * Declares the Paquete repository contract: the IRepository operations plus a search by
 * specification.
 */
using System.Collections.Generic;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.Paquetes
{
    public interface IPaqueteRepository : IRepository<Paquete>
    {
        /// <summary>
        /// Returns a List of the Paquete entities the caller's specification selects.
        /// </summary>
        List<Paquete> BuscarPaquete(ISpecification<Paquete> specification);
    }
}
