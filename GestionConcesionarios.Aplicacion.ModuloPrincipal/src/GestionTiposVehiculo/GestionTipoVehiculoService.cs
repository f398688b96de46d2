using System;
using System.Collections.Generic;
using GestionConcesionarios.Aplicacion.Core.Container;
using GestionConcesionarios.Dominio.ModuloPrincipal.TiposDeVehiculo;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionTiposVehiculo
{
    /// <summary>
    /// Servicio para la gestión de tipos de vehículo
    /// </summary>
    public class GestionTipoVehiculoService : IAplicacionService, IGestionTipoVehiculoService
    {
        /// <summary>
        /// Read-only service; the repository is its only dependency.
        /// </summary>
        private readonly ITipoVehiculoRepository _tipoVehiculoRepository; 
        /// <summary>
        /// Constructor de la clase para la gestión de tipos de vehículo
        /// </summary>
        /// <param name="tipoVehiculoRepository">Repositorio necesario</param>
        public GestionTipoVehiculoService(ITipoVehiculoRepository tipoVehiculoRepository)
        {
            // Fails at construction rather than on the first query.
            if (tipoVehiculoRepository == null)
            {
                throw new ArgumentNullException("tipoVehiculoRepository");
            }

            this._tipoVehiculoRepository = tipoVehiculoRepository;
        }
        /// <summary>
        /// Método para obtener la colección de todos los tipos de vehículo
        /// </summary>
        /// <returns>Lista de tipos de vehículo</returns>
        public List<TipoVehiculo> BuscarTodosLosTiposDeVehiculo()
        {
            // Returns whatever the repository returns, with no filtering or ordering added here.
            return this._tipoVehiculoRepository.BuscarTipoVehiculo();
        }
    }
}
