/*
 * Declares the CodigoPostal repository contract, extending IRepository with one parameterless
 * search.
 */
using System.Collections.Generic;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.CodigosPostales
{
    public interface ICodigoPostalRepository : IRepository<CodigoPostal>
    {
        /// <summary>
        /// Has no specification parameter, so callers cannot narrow what it returns.
        /// </summary>
        List<CodigoPostal> BuscarCodigoPostal();
    }
}
