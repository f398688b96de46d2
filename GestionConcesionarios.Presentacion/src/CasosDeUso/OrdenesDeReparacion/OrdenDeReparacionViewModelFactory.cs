/*
 * Builds OrdenDeReparacionViewModel instances for the repair-order screens in four ways: blank,
 * loaded by order id, loaded by reception id, or seeded from a vehicle reception that becomes an
 * order. Every path starts from the _crearViewModel delegate, so the lifetime and sharing of each
 * model are whatever that delegate provides. The two lookup overloads ask the service for matching
 * orders and pass the results to one shared mapper. That mapper copies the first order's header,
 * client, vehicle and diagnosis data and rebuilds its part, labour and service-package lines from
 * the repair contents. New order numbers join the logged-in user's workshop code to the current
 * clock ticks.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionOrdenesReparacion;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Presentacion.CasosDeUso.Login;
using GestionConcesionarios.Presentacion.CasosDeUso.RecepcionVehiculo;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.OrdenesDeReparacion
{
    public class OrdenDeReparacionViewModelFactory : IModelFactory
    {
        /// <summary>
        /// Every creation path gets its model from this delegate rather than with new.
        /// </summary>
        private readonly Func<OrdenDeReparacionViewModel> _crearViewModel;
        private readonly IGestionOrdenDeReparacionService _gestionOrdenDeReparacionService;
        private readonly InformacionUsuario _informacionUsuario;

        public OrdenDeReparacionViewModelFactory(Func<OrdenDeReparacionViewModel> crearViewModel, IGestionOrdenDeReparacionService gestionOrdenDeReparacionService, InformacionUsuario informacionUsuario)
        {
            // Only the delegate is checked here. The service is used only by the two lookup
            // overloads, and the user info only when a new order number is made.
            if (crearViewModel == null) throw new ArgumentNullException("crearViewModel");

            _crearViewModel = crearViewModel;
            _gestionOrdenDeReparacionService = gestionOrdenDeReparacionService;
            _informacionUsuario = informacionUsuario;
        }

        // Métodos públicos de la interfaz de fábrica.
        public OrdenDeReparacionViewModel CrearOrdenDeReparacionViewModel()
        {
            var viewModel = _crearViewModel();

            // Every header, client, reception, vehicle and diagnosis field is reset below, so
            // nothing from an earlier order stays on the model.
            viewModel.Id = Guid.Empty;
            viewModel.NumeroOrden = String.Empty;
            viewModel.FechaRecepcion = null;
            viewModel.HoraRecepcion = null;
            viewModel.FechaEntrega = null;
            viewModel.HoraEntrega = null;
            viewModel.IdEstado = 0;
            viewModel.IdPersonalAsignado = Guid.Empty;
            viewModel.SubTotal = 0M;
            viewModel.ImporteIva = 0M;
            viewModel.ImporteTotal = 0M;

            viewModel.IdCliente = Guid.Empty;
            viewModel.NifCif = String.Empty;
            viewModel.Nombre = String.Empty;
            viewModel.ListaTelefonos = String.Empty;
            viewModel.Observaciones = String.Empty;

            viewModel.IdRecepcion = Guid.Empty;
            viewModel.IdVehiculo = Guid.Empty;

            viewModel.Matricula = string.Empty;
            viewModel.Marca = String.Empty;
            viewModel.Modelo = String.Empty;
            viewModel.Color = String.Empty;
            viewModel.Año = null;
            viewModel.Bastidor = String.Empty;

            viewModel.Prediagnostico = String.Empty;
            viewModel.Diagnostico = String.Empty;
            // The form's scope hands out the same model each time: a new order starts with no lines.
            viewModel.LineasArticuloDeLaOrdenDeReparacion.Clear();
            viewModel.LineasManoDeObraDeLaOrdenDeReparacion.Clear();
            viewModel.LineasPaqueteDeServicioDeLaOrdenDeReparacion.Clear();
            return viewModel;
        }

        /// <summary>
        /// The service returns a sequence. The mapper uses only its first element and never fails
        /// when it is empty.
        /// </summary>
        public OrdenDeReparacionViewModel CrearOrdenDeReparacionViewModel(Guid ordenDeReparacionId)
        {
            var ordenesDeReparaciones = _gestionOrdenDeReparacionService.BuscarOrdenReparacionPorId(ordenDeReparacionId);
            var viewModel = CrearOrdenDeReparacionViewModelDesdeListaDeOrdenesDeReparacion(ordenesDeReparaciones);

            return viewModel;
        }
        
        /// <summary>
        /// Same path as the id overload, but the orders are found through the reception they belong
        /// to.
        /// </summary>
        public OrdenDeReparacionViewModel CrearOrdenDeReparacionViewModelPorRecepcionId(Guid recepcionId)
        {
            var ordenesDeReparaciones = _gestionOrdenDeReparacionService.BuscarOrdenReparacionPorRecepcionId(recepcionId);
            var viewModel = CrearOrdenDeReparacionViewModelDesdeListaDeOrdenesDeReparacion(ordenesDeReparaciones);
            
            return viewModel;
        }

        /// <summary>
        /// Only the fields assigned here change. Client, vehicle details, dates of reception and
        /// the line lists keep whatever the delegate's model already holds.
        /// </summary>
        public OrdenDeReparacionViewModel CrearOrdenDeReparacionViewModel(RecepcionVehiculoViewModel recepcionVehiculoViewModel)
        {
            var viewModel = _crearViewModel();

            // A fresh number is made on every call, so two calls give two different numbers unless
            // they fall within the same clock tick.
            viewModel.NumeroOrden = CrearNumeroDeOrden();
            // The reception's estimated delivery date and time goes into FechaEntrega. HoraEntrega
            // is not set on this path.
            viewModel.FechaEntrega = recepcionVehiculoViewModel.FechaHoraEstimadaEntrega;
            viewModel.IdEstado = 0;
            viewModel.IdPersonalAsignado = recepcionVehiculoViewModel.IdPersonalAsignado;
            viewModel.SubTotal = recepcionVehiculoViewModel.SubTotal;
            viewModel.ImporteIva = recepcionVehiculoViewModel.ImporteIva;
            viewModel.ImporteTotal = recepcionVehiculoViewModel.ImporteTotal;
            viewModel.Prediagnostico = recepcionVehiculoViewModel.PreDiagnostico;

            viewModel.IdRecepcion = recepcionVehiculoViewModel.Id;
            viewModel.IdVehiculo = recepcionVehiculoViewModel.IdVehiculo;

            return viewModel;
        }

        /// <summary>
        /// Maps the first order in the list and returns at once. If the list is empty, the model
        /// comes back exactly as _crearViewModel produced it, without the reset done by the
        /// parameterless overload.
        /// </summary>
        private OrdenDeReparacionViewModel CrearOrdenDeReparacionViewModelDesdeListaDeOrdenesDeReparacion(System.Collections.Generic.IEnumerable<OrdenReparacion> lista)
        {
            var viewModel = _crearViewModel();

            foreach (var ordenDeReparacion in lista)
            {
                viewModel.Id = ordenDeReparacion.Id;
                viewModel.NumeroOrden = ordenDeReparacion.NumeroOrden;
                // Date and time fields each take the same full timestamp, once from the reception
                // and once from the order's delivery value.
                viewModel.FechaRecepcion = ordenDeReparacion.Recepcion.FechaHoraRecepcion;
                viewModel.HoraRecepcion = ordenDeReparacion.Recepcion.FechaHoraRecepcion;
                viewModel.FechaEntrega = ordenDeReparacion.FechaHoraEntrega;
                viewModel.HoraEntrega = ordenDeReparacion.FechaHoraEntrega;
                viewModel.IdEstado = ordenDeReparacion.Estado;
                viewModel.IdPersonalAsignado = ordenDeReparacion.IdPersonalAsignado;
                viewModel.SubTotal = ordenDeReparacion.SubTotal;
                viewModel.ImporteIva = ordenDeReparacion.ImporteIva;
                // The total is recomputed from the stored subtotal and VAT, not read from the
                // order. For example, 100.00 plus 21.00 gives 121.00.
                viewModel.ImporteTotal = ordenDeReparacion.SubTotal + ordenDeReparacion.ImporteIva;

                viewModel.IdCliente = ordenDeReparacion.Recepcion.IdCliente;
                viewModel.NifCif = ordenDeReparacion.Recepcion.Cliente.NifCif;
                viewModel.Nombre = ordenDeReparacion.Recepcion.Cliente.Nombre;
                viewModel.ListaTelefonos = ordenDeReparacion.Recepcion.Cliente.Telefonos;
                viewModel.Observaciones = ordenDeReparacion.Recepcion.Cliente.Observaciones;

                viewModel.IdRecepcion = ordenDeReparacion.Recepcion.Id;
                viewModel.IdVehiculo = ordenDeReparacion.IdVehiculo;

                viewModel.Matricula = ordenDeReparacion.Vehiculo.Matricula;
                viewModel.Marca = ordenDeReparacion.Vehiculo.Marca;
                viewModel.Modelo = ordenDeReparacion.Vehiculo.Modelo;
                viewModel.Color = ordenDeReparacion.Vehiculo.Color;
                viewModel.Año = ordenDeReparacion.Vehiculo.Fecha;
                viewModel.Bastidor = ordenDeReparacion.Vehiculo.Bastidor;

                viewModel.Prediagnostico = ordenDeReparacion.Recepcion.Prediagnostico;
                viewModel.Diagnostico = ordenDeReparacion.Diagnostico;

                // Each setter receives a new BindingList built from this order's repair contents.
                viewModel.SetLineasArticuloDeLaOrdenDeReparacion(ObtenerLineasArticuloDeLaOrdenDeReparacion(ordenDeReparacion));
                viewModel.SetLineasManoDeObraDeLaOrdenDeReparacion(ObtenerLineasManoDeObraDeLaOrdenDeReparacion(ordenDeReparacion));
                viewModel.SetLineasPaqueteDeServicioDeLaOrdenDeReparacion(ObtenerLineasPaqueteDeServicioDeLaOrdenDeReparacion(ordenDeReparacion));
                // Runs after all three line lists are set, so it works with the complete lines.
                viewModel.ActualizarImportes();

                return viewModel;
            }
            return viewModel;
        }

        /// <summary>
        /// Walks every repair of the order and every content item within it, keeping the items that
        /// carry a part, in repair order then content order.
        /// </summary>
        private BindingList<OrdenDeReparacionViewModel.LineaArticuloViewModel> ObtenerLineasArticuloDeLaOrdenDeReparacion(OrdenReparacion ordenDeReparacion)
        {
            var lineasArticulo = new BindingList<OrdenDeReparacionViewModel.LineaArticuloViewModel>();

            // Id is the part's id, as on a picked line. The price is the part's current cost, not a
            // price stored with the order. For example, 3 units at 12.50 give a line total of 37.50.
            var lineas = ordenDeReparacion.Reparacion.SelectMany(reparacion => reparacion.ContenidoReparacion.Where(contenidoReparacion => contenidoReparacion.Articulo != null).Select(contenidoReparacion => new OrdenDeReparacionViewModel.LineaArticuloViewModel
            {
                Id = contenidoReparacion.Articulo.Id,
                Descripcion = contenidoReparacion.Articulo.Descripcion,
                Cantidad = contenidoReparacion.Cantidad,
                PrecioUnidad = contenidoReparacion.Articulo.CosteActual,
                ImporteLinea = contenidoReparacion.Articulo.CosteActual * contenidoReparacion.Cantidad
            }));

            // The LINQ query is lazy. Copying it into the BindingList runs it once, here, while
            // the order graph is at hand.
            foreach (var linea in lineas)
            {
                lineasArticulo.Add(linea);
            }

            return lineasArticulo;
        }

        /// <summary>
        /// Same walk as for parts, keeping content items that carry labour. An item that has both a
        /// part and labour shows up in both lists.
        /// </summary>
        private BindingList<OrdenDeReparacionViewModel.LineaManoDeObraViewModel> ObtenerLineasManoDeObraDeLaOrdenDeReparacion(OrdenReparacion ordenDeReparacion)
        {
            var lineasManoDeObra = new BindingList<OrdenDeReparacionViewModel.LineaManoDeObraViewModel>();

            // The unit price is the labour's current hourly price, so for example a quantity of 2
            // at 30.00 gives a line total of 60.00.
            var lineas = ordenDeReparacion.Reparacion.SelectMany(reparacion => reparacion.ContenidoReparacion.Where(contenidoReparacion => contenidoReparacion.ManoDeObra != null).Select(contenidoReparacion => new OrdenDeReparacionViewModel.LineaManoDeObraViewModel
            {
                Id = contenidoReparacion.ManoDeObra.Id,
                Descripcion = contenidoReparacion.ManoDeObra.Descripcion,
                Cantidad = contenidoReparacion.Cantidad,
                PrecioUnidad = contenidoReparacion.ManoDeObra.PrecioPorHora,
                ImporteLinea = contenidoReparacion.ManoDeObra.PrecioPorHora * contenidoReparacion.Cantidad
            }));

            foreach (var linea in lineas)
            {
                lineasManoDeObra.Add(linea);
            }

            return lineasManoDeObra;
        }

        /// <summary>
        /// Same walk again, keeping the content items that carry a service package.
        /// </summary>
        private BindingList<OrdenDeReparacionViewModel.LineaPaqueteDeServicioViewModel> ObtenerLineasPaqueteDeServicioDeLaOrdenDeReparacion(OrdenReparacion ordenDeReparacion)
        {
            var lineasPaqueteDeServicio = new BindingList<OrdenDeReparacionViewModel.LineaPaqueteDeServicioViewModel>();

            // The line total is the package's current price times the quantity, so 3 at 45.00
            // gives 135.00.
            var lineas = ordenDeReparacion.Reparacion.SelectMany(reparacion => reparacion.ContenidoReparacion.Where(contenidoReparacion => contenidoReparacion.PaqueteDeServicio != null).Select(contenidoReparacion => new OrdenDeReparacionViewModel.LineaPaqueteDeServicioViewModel
            {
                Id = contenidoReparacion.PaqueteDeServicio.Id,
                Descripcion = contenidoReparacion.PaqueteDeServicio.Descripcion,
                Cantidad = contenidoReparacion.Cantidad,
                PrecioUnidad = contenidoReparacion.PaqueteDeServicio.Precio,
                ImporteLinea = contenidoReparacion.PaqueteDeServicio.Precio * contenidoReparacion.Cantidad
            }));

            foreach (var linea in lineas)
            {
                lineasPaqueteDeServicio.Add(linea);
            }

            return lineasPaqueteDeServicio;
        }

        private string CrearNumeroDeOrden()
        {
            // The tick count is written with the invariant culture, so it is plain digits with no
            // separators, and it follows the workshop code directly. For example, code "T1" and
            // 12345 ticks give "T112345".
            return _informacionUsuario.CodigoTaller + DateTime.Now.Ticks.ToString(CultureInfo.InvariantCulture);
        }
    }
}
