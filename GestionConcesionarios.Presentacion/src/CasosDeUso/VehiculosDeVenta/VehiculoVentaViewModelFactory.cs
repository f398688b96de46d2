/*
 * Produces view models for vehicles held for sale along three paths. One gives a blank form with
 * every field reset. One loads a stored vehicle by id and copies its fields plus data from its
 * sale. One starts a new vehicle from an existing view model, keeping the descriptive fields and
 * clearing identity, registration, inspection and warranty fields. Every path gets its instance
 * from the injected delegate, so no path reuses or changes an existing view model.
 */
using System;
using System.Collections.Generic;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionVehiculosVenta;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.VehiculosDeVenta
{
    public class VehiculoVentaViewModelFactory : IModelFactory
    {
        #region PrivateFields

        private readonly Func<VehiculoVentaViewModel> _crearViewModel;
        private readonly IGestionVehiculoVentaService _gestionVehiculoVentaService;

        #endregion

        #region Constructors

        /// <summary>
        /// Only the delegate is null-checked. The service is needed only by the overload that loads
        /// by id.
        /// </summary>
        public VehiculoVentaViewModelFactory(Func<VehiculoVentaViewModel> crearViewModel, IGestionVehiculoVentaService gestionVehiculoVentaService)
        {
            if (crearViewModel == null)
            {
                throw new ArgumentNullException("crearViewModel");
            }

            _crearViewModel = crearViewModel;
            _gestionVehiculoVentaService = gestionVehiculoVentaService;
        }

        #endregion

        #region Methods


        /// <summary>
        /// Resets all twenty-eight properties explicitly instead of relying on what the delegate's
        /// instance starts with. Guid.Empty marks the model as not yet stored.
        /// </summary>
        public VehiculoVentaViewModel CrearVehiculoVentaViewModel()
        {
            VehiculoVentaViewModel vehiculoVentaViewModel = _crearViewModel();

            vehiculoVentaViewModel.Id = Guid.Empty;
            vehiculoVentaViewModel.Marca = string.Empty;
            vehiculoVentaViewModel.Modelo = string.Empty;
            vehiculoVentaViewModel.Matricula = string.Empty;
            vehiculoVentaViewModel.Color = string.Empty;
            vehiculoVentaViewModel.Bastidor = String.Empty;
            vehiculoVentaViewModel.Codigo = string.Empty;
            // Dates use null for "not set", and numeric fields use 0.
            vehiculoVentaViewModel.FechaDeEntrada = null;
            vehiculoVentaViewModel.Estado = 0;
            vehiculoVentaViewModel.Kilometros = 0;
            vehiculoVentaViewModel.Tipo = string.Empty;
            vehiculoVentaViewModel.FechaMatriculacion = null;
            vehiculoVentaViewModel.Cilindrada = 0;
            vehiculoVentaViewModel.Potencia = 0;
            vehiculoVentaViewModel.Combustible = string.Empty;
            vehiculoVentaViewModel.Itv = 0;
            vehiculoVentaViewModel.UltimaInspeccion = null;
            vehiculoVentaViewModel.ProximaInspeccion = null;
            vehiculoVentaViewModel.Observaciones = string.Empty;
            vehiculoVentaViewModel.Precio = 0;
            vehiculoVentaViewModel.FechaInicioGarantia = null;
            vehiculoVentaViewModel.MesesGarantia = 0;
            vehiculoVentaViewModel.FechaFinGarantia = null;
            vehiculoVentaViewModel.CodigoTaller = string.Empty;
            vehiculoVentaViewModel.IdVenta = Guid.Empty;
            vehiculoVentaViewModel.VendidoPor = string.Empty;
            vehiculoVentaViewModel.NumeroFactura = string.Empty;
            vehiculoVentaViewModel.FechaVenta = null;
            return vehiculoVentaViewModel;
        }

        /// <summary>
        /// The service returns a list even though it searches by one id. Mapping takes the first
        /// element, if there is one.
        /// </summary>
        public VehiculoVentaViewModel CrearVehiculoVentaViewModel(Guid vehiculoVentaId)
        {
            List<GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo.VehiculoVenta> listaVehiculos = _gestionVehiculoVentaService.BuscarVehiculoVentaPorId(vehiculoVentaId);
            VehiculoVentaViewModel vehiculoVentaViewModel = this.CrearVehiculoVentaViewModelDesdeListaDeVehiculos(listaVehiculos);
            return vehiculoVentaViewModel;
        }

        /// <summary>
        /// Returns from inside the loop, so only the first vehicle is mapped and any later ones are
        /// ignored. For an empty list, the model comes back exactly as the delegate built it,
        /// without the resets the blank overload applies.
        /// </summary>
        private VehiculoVentaViewModel CrearVehiculoVentaViewModelDesdeListaDeVehiculos(IEnumerable<GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo.VehiculoVenta> lista)
        {
            VehiculoVentaViewModel vehiculoVentaViewModel = _crearViewModel();
            foreach (GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo.VehiculoVenta vehiculoVenta in lista)
            {
                vehiculoVentaViewModel.Id = vehiculoVenta.Id;
                vehiculoVentaViewModel.Marca = vehiculoVenta.Marca;
                vehiculoVentaViewModel.Modelo = vehiculoVenta.Modelo;
                vehiculoVentaViewModel.Matricula = vehiculoVenta.Matricula;
                vehiculoVentaViewModel.Color = vehiculoVenta.Color;
                vehiculoVentaViewModel.Bastidor = vehiculoVenta.Bastidor;
                vehiculoVentaViewModel.Codigo = vehiculoVenta.Codigo;
                vehiculoVentaViewModel.FechaDeEntrada = vehiculoVenta.FechaDeEntrada;
                vehiculoVentaViewModel.Estado = vehiculoVenta.Estado;
                vehiculoVentaViewModel.Kilometros = vehiculoVenta.Kilometros;
                vehiculoVentaViewModel.Tipo = vehiculoVenta.Tipo;
                vehiculoVentaViewModel.FechaMatriculacion = vehiculoVenta.FechaMatriculacion;
                vehiculoVentaViewModel.Cilindrada = vehiculoVenta.Cilindrada;
                vehiculoVentaViewModel.Potencia = vehiculoVenta.Potencia;
                vehiculoVentaViewModel.Combustible = vehiculoVenta.Combustible;
                vehiculoVentaViewModel.Itv = vehiculoVenta.Itv;
                vehiculoVentaViewModel.UltimaInspeccion = vehiculoVenta.UltimaInspeccion;
                vehiculoVentaViewModel.ProximaInspeccion = vehiculoVenta.ProximaInspeccion;
                vehiculoVentaViewModel.Observaciones = vehiculoVenta.Observaciones;
                vehiculoVentaViewModel.Precio = vehiculoVenta.Precio;
                vehiculoVentaViewModel.FechaInicioGarantia = vehiculoVenta.FechaInicioGarantia;
                vehiculoVentaViewModel.MesesGarantia = vehiculoVenta.MesesGarantia;

		        // The warranty end date is counted from the sale date, not from
		        // FechaInicioGarantia, and only when the months and a dated sale are all present.
		        // For example, 24 months on a sale gives the same day two years later. AddMonths
		        // clamps to the month's last day, so the 31st plus one month lands on the 30th or
		        // earlier. If any part is missing, FechaFinGarantia keeps the delegate's value.
		        if (vehiculoVenta.MesesGarantia != null && vehiculoVenta.Venta != null && vehiculoVenta.Venta.Fecha != null)
		        {
			        vehiculoVentaViewModel.FechaFinGarantia = vehiculoVenta.Venta.Fecha.Value.AddMonths((int) vehiculoVenta.MesesGarantia);
		        }

		        vehiculoVentaViewModel.CodigoTaller = vehiculoVenta.CodigoTaller;
                vehiculoVentaViewModel.IdVenta = vehiculoVenta.IdVenta;
                // A vehicle without a sale leaves VendidoPor, NumeroFactura and FechaVenta at the
                // delegate's values. With a sale, the invoice number and date are copied, but the
                // seller's name is copied only when an employee is attached.
                if (vehiculoVenta.Venta != null)
                {
                    if (vehiculoVenta.Venta.Empleado != null)
                    {
                        vehiculoVentaViewModel.VendidoPor = vehiculoVenta.Venta.Empleado.Nombre;
                    }
                    vehiculoVentaViewModel.NumeroFactura = vehiculoVenta.Venta.Numero;
                    vehiculoVentaViewModel.FechaVenta = vehiculoVenta.Venta.Fecha;
                }

                return vehiculoVentaViewModel;
            }

            return vehiculoVentaViewModel;
        }

		#region CreacionDesdeOtro

		/// <summary>
		/// Builds a new unsaved vehicle from another one, for example to enter a second unit of the
		/// same make and model. The source is only read, and a null source throws
		/// NullReferenceException at the first property access.
		/// </summary>
		public VehiculoVentaViewModel CrearVehiculoVentaViewModel(VehiculoVentaViewModel vehiculoVenta)
		{
			VehiculoVentaViewModel vehiculoVentaViewModel = _crearViewModel();

			// An empty Id, Codigo, Matricula and Bastidor are required so the copy is not mistaken
			// for the source vehicle. The registration plate and chassis number belong only to the
			// physical vehicle.
			vehiculoVentaViewModel.Id = Guid.Empty;
			vehiculoVentaViewModel.Codigo = string.Empty;
			vehiculoVentaViewModel.Marca = vehiculoVenta.Marca;
			vehiculoVentaViewModel.Modelo = vehiculoVenta.Modelo;
			vehiculoVentaViewModel.Matricula = string.Empty;
			vehiculoVentaViewModel.Color = vehiculoVenta.Color;
			vehiculoVentaViewModel.Bastidor = String.Empty;
			vehiculoVentaViewModel.FechaDeEntrada = vehiculoVenta.FechaDeEntrada;
			vehiculoVentaViewModel.Estado = vehiculoVenta.Estado;
			// Mileage, registration date, inspection data and warranty start over from zero or
			// null. FechaFinGarantia, VendidoPor, NumeroFactura and FechaVenta are not assigned
			// here, so they keep the delegate's values.
			vehiculoVentaViewModel.Kilometros = 0;
			vehiculoVentaViewModel.Tipo = vehiculoVenta.Tipo;
			vehiculoVentaViewModel.FechaMatriculacion = null;
			vehiculoVentaViewModel.Cilindrada = vehiculoVenta.Cilindrada;
			vehiculoVentaViewModel.Potencia = vehiculoVenta.Potencia;
			vehiculoVentaViewModel.Combustible = vehiculoVenta.Combustible;
			vehiculoVentaViewModel.Itv = 0;
			vehiculoVentaViewModel.UltimaInspeccion = null;
			vehiculoVentaViewModel.ProximaInspeccion = null;
			vehiculoVentaViewModel.Observaciones = vehiculoVenta.Observaciones;
			vehiculoVentaViewModel.Precio = vehiculoVenta.Precio;
			vehiculoVentaViewModel.FechaInicioGarantia = null;
			vehiculoVentaViewModel.MesesGarantia = 0;
			vehiculoVentaViewModel.CodigoTaller = vehiculoVenta.CodigoTaller;
			// A cleared sale id means the copy is treated as unsold, even when the source has been
			// sold.
			vehiculoVentaViewModel.IdVenta = Guid.Empty;
			return vehiculoVentaViewModel;
		}
		#endregion  
        #endregion
    }
}
