/*
 * Declares the TipoVehiculo repository contract, extending IRepository with one parameterless
 * search.
 */
using System.Collections.Generic;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.TiposDeVehiculo
{
    public interface ITipoVehiculoRepository : IRepository<TipoVehiculo>
    {
        /// <summary>
        /// Takes no specification; callers receive a List with no filter applied by them.
        /// </summary>
        List<TipoVehiculo> BuscarTipoVehiculo();
    }
}
