/*
 * Creates vehicle-reception view models in two ways. One gives a blank model for a new reception.
 * The other loads a reception by id and copies the reception, its client and its vehicle into the
 * model. Both get their instance from the injected delegate, then overwrite the fields themselves.
 */
using System;
using System.Collections.Generic;
using Castle.Core.Internal;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionRecepciones;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.RecepcionVehiculo
{
	public class RecepcionVehiculoViewModelFactory : IModelFactory
	{
		private readonly Func<RecepcionVehiculoViewModel> _crearViewModel;
		private readonly IGestionRecepcionVehiculoService _gestionRecepcionVehiculoService;

		public RecepcionVehiculoViewModelFactory(
			Func<RecepcionVehiculoViewModel> crearViewModel,
			IGestionRecepcionVehiculoService gestionRecepcionVehiculoService)
		{
			if (crearViewModel == null) throw new ArgumentNullException("crearViewModel");

			_crearViewModel = crearViewModel;
			_gestionRecepcionVehiculoService = gestionRecepcionVehiculoService;
		}

		/// <summary>
		/// Gives a blank reception: ids are Guid.Empty, text is string.Empty, dates and year are
		/// null, and amounts are zero. Matricula is not touched and keeps whatever the delegate
		/// set.
		/// </summary>
		public RecepcionVehiculoViewModel CrearRecepcionVehiculoViewModel()
		{
			var viewModel = _crearViewModel();

			viewModel.Id = Guid.Empty;

			viewModel.IdEmpleadoRecibe = Guid.Empty;
			viewModel.Fecha = null;

			viewModel.IdCliente = Guid.Empty;
			viewModel.NombreCliente = string.Empty;
			viewModel.DireccionCliente = string.Empty;
			viewModel.TelefonosCliente = string.Empty;
			viewModel.CorreoElectronicoCliente = string.Empty;
			viewModel.ObservacionesSobreElCliente = string.Empty;

			viewModel.NombreContactoAdicional = string.Empty;
			viewModel.TelefonoContactoAdicional = string.Empty;

			viewModel.IdVehiculo = Guid.Empty;
			viewModel.InformacionSobreLosVehiculosDelCliente = string.Empty;
			viewModel.Marca = string.Empty;
			viewModel.Modelo = string.Empty;
			viewModel.Año = null;
			viewModel.Color = string.Empty;

			viewModel.Kilometraje = 0;

			viewModel.PreDiagnostico = string.Empty;
			viewModel.ContenidoAdicional = string.Empty;

			// The fuel reading starts at zero with an empty description. The loading path calls
			// SetInformacionMedidorCombustible instead.
			viewModel.MedidorCombustible = 0;
			viewModel.InformacionMedidorCombustible = string.Empty;

			viewModel.FechaHoraEstimadaEntrega = null;
			viewModel.ObservacionesRecepcion = string.Empty;
			viewModel.IdPersonalAsignado = Guid.Empty;

			viewModel.SubTotal = 0;
			viewModel.ImporteIva = 0;
			viewModel.ImporteTotal = 0;

			return viewModel;
		}

		public RecepcionVehiculoViewModel CrearRecepcionVehiculoViewModel(Guid recepcionVehiculoId)
		{
			// The service returns a list, even though only one id is asked for.
			var listaRecepcionVehiculo = _gestionRecepcionVehiculoService.BuscarRecepcionPorId(recepcionVehiculoId);
			var viewModel = CrearRecepcionVehiculoViewModelDesdeListaDeRecepcionesVehiculos(listaRecepcionVehiculo);
			return viewModel;
		}

		/// <summary>
		/// Only the first reception in the list is mapped, because the loop returns on its first
		/// pass. An empty list gives back the delegate's instance untouched, without the defaults
		/// that the blank overload sets.
		/// </summary>
		private RecepcionVehiculoViewModel CrearRecepcionVehiculoViewModelDesdeListaDeRecepcionesVehiculos(IEnumerable<Recepcion> lista)
		{
			var viewModel = _crearViewModel();
			foreach (var recepcionVehiculo in lista)
			{
				viewModel.Id = recepcionVehiculo.Id;

				viewModel.IdEmpleadoRecibe = recepcionVehiculo.IdEmpleado;
				viewModel.Fecha = recepcionVehiculo.FechaHoraRecepcion;

				viewModel.IdCliente = recepcionVehiculo.IdCliente;
				viewModel.NombreCliente = recepcionVehiculo.Cliente.Nombre;
				viewModel.DireccionCliente = recepcionVehiculo.Cliente.Direccion;
				viewModel.TelefonosCliente = recepcionVehiculo.Cliente.Telefonos;
				viewModel.CorreoElectronicoCliente = recepcionVehiculo.Cliente.CorreoElectronico;
				viewModel.ObservacionesSobreElCliente = recepcionVehiculo.ObservacionesSobreElCliente;

				viewModel.NombreContactoAdicional = recepcionVehiculo.NombreContactoAdicional;
				viewModel.TelefonoContactoAdicional = recepcionVehiculo.TelefonoContactoAdicional;

				// Called after IdCliente is set so the client's other vehicles can be listed, and
				// before the reception's vehicle is set, as listing them selects the first one.
				viewModel.SetVehiculosDelCliente(recepcionVehiculo.IdCliente);
				viewModel.IdVehiculo = recepcionVehiculo.IdVehiculo;
				viewModel.Matricula = recepcionVehiculo.Vehiculo.Matricula;
				viewModel.Marca = recepcionVehiculo.Vehiculo.Marca;
				viewModel.Modelo = recepcionVehiculo.Vehiculo.Modelo;
				// The model's year is taken from the vehicle's Fecha.
				viewModel.Año = recepcionVehiculo.Vehiculo.Fecha;
				viewModel.Color = recepcionVehiculo.Vehiculo.Color;

				viewModel.Kilometraje = recepcionVehiculo.Kilometraje;

				viewModel.PreDiagnostico = recepcionVehiculo.Prediagnostico;
				viewModel.ContenidoAdicional = recepcionVehiculo.ContenidoAdicional;

				viewModel.MedidorCombustible = recepcionVehiculo.Combustible;
				// This runs after MedidorCombustible is assigned, so it sees the loaded reading
				// and not the delegate's initial value.
				viewModel.SetInformacionMedidorCombustible();

				viewModel.FechaHoraEstimadaEntrega = recepcionVehiculo.FechaHoraEntrega;
				viewModel.ObservacionesRecepcion = recepcionVehiculo.Observaciones;
				viewModel.IdPersonalAsignado = recepcionVehiculo.IdEmpleado;

				viewModel.SubTotal = recepcionVehiculo.SubTotal;
				viewModel.ImporteIva = recepcionVehiculo.ImporteIva;
				// The total is computed here, not read from the record. For example, SubTotal 100
				// plus ImporteIva 21 gives ImporteTotal 121.
				viewModel.ImporteTotal = (recepcionVehiculo.SubTotal + recepcionVehiculo.ImporteIva);

				return viewModel;
			}
			return viewModel;
		}
	}
}
