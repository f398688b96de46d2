/*
 * Declares the TipoCombustible repository contract, extending IRepository with one parameterless
 * search.
 */
using System.Collections.Generic;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.TiposDeCombustible
{
    public interface ITipoCombustibleRepository : IRepository<TipoCombustible>
    {
        /// <summary>
        /// No specification parameter, so the returned List cannot be narrowed by the caller.
        /// </summary>
        List<TipoCombustible> BuscarTipoCombustible();
    }
}
