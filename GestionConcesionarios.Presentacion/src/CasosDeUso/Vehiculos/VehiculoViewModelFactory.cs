/*
 * Builds each VehiculoViewModel through the injected delegate, so every call starts from a new
 * instance. The parameterless overload gives a blank vehicle. The Guid overload asks the vehicle
 * service for that id and copies the first vehicle it returns. When the service returns no
 * vehicle, the new instance is returned as the delegate left it.
 */
using System;
using System.Collections.Generic;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionVehiculos;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Vehiculos
{
    /// <summary>
    /// Builds vehicle view models, either blank for a new vehicle or filled from a stored one.
    /// </summary>
    public class VehiculoViewModelFactory : IModelFactory
    {
        private readonly Func<VehiculoViewModel> _crearViewModel;
        private readonly IGestionVehiculoService _gestionVehiculoService;

        public VehiculoViewModelFactory(Func<VehiculoViewModel> crearViewModel, IGestionVehiculoService gestionVehiculoService)
        {
            // Only the delegate is checked. The service is stored as given and is used only by the
            // Guid overload.
            if (crearViewModel == null)
            {
                throw new ArgumentNullException("crearViewModel");
            }
            _crearViewModel = crearViewModel;
            _gestionVehiculoService = gestionVehiculoService;
        }

        /// <summary>
        /// Guid.Empty in Id marks the vehicle as new.
        /// </summary>
        public VehiculoViewModel CrearVehiculoViewModel()
        {
            var viewModel = _crearViewModel();
            viewModel.Id = Guid.Empty;
            // Text fields get empty strings, while brand, model and year get null, meaning none is
            // chosen yet.
            viewModel.Matricula = string.Empty;
            viewModel.Marca = null;
            viewModel.Modelo = null;
            viewModel.Bastidor = string.Empty;
            viewModel.Año = null;
            viewModel.Color = string.Empty;
            return viewModel;
        }

        public VehiculoViewModel CrearVehiculoViewModel(Guid vehiculoId)
        {
            // The service answers with a sequence rather than a single vehicle, so the helper
            // below picks from it.
            return CrearVehiculoViewModelDesdeListaDeVehiculos(_gestionVehiculoService.BuscarVehiculoPorId(vehiculoId));
        }

        /// <summary>
        /// Only the first vehicle of the list is copied.
        /// </summary>
        private VehiculoViewModel CrearVehiculoViewModelDesdeListaDeVehiculos(IEnumerable<Vehiculo> lista)
        {
            var viewModel = _crearViewModel();
            // The return inside the loop stops after the first element. An empty sequence skips
            // the loop and reaches the final return.
            foreach (var vehiculo in lista)
            {
                viewModel.Id = vehiculo.Id;
                viewModel.Matricula = vehiculo.Matricula;
                viewModel.Marca = vehiculo.Marca;
                viewModel.Modelo = vehiculo.Modelo;
                viewModel.Bastidor = vehiculo.Bastidor;
                // The stored vehicle's Fecha fills the view model's Año.
                viewModel.Año = vehiculo.Fecha;
                viewModel.Color = vehiculo.Color;
                return viewModel;
            }
            return viewModel;
        }
    }
}
