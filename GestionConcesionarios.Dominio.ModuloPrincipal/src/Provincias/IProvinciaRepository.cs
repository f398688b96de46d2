/*
 * Declares the Provincia repository contract, extending IRepository with one parameterless search.
 */
using System.Collections.Generic;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.Provincias
{
    public interface IProvinciaRepository : IRepository<Provincia>
    {
        /// <summary>
        /// Takes no specification, so the caller cannot narrow the returned List.
        /// </summary>
        List<Provincia> BuscarProvincia();
    }
}
