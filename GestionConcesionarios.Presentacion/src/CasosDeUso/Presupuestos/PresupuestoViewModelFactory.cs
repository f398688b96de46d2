/*
 * Builds budget view models, either blank for a new budget or filled from a stored budget fetched
 * by id through the budget service. Every instance comes from the injected delegate, and the
 * factory only sets its fields. A new budget gets a number from the user's workshop code plus a
 * timestamp, and its IVA percentage from InformacionUsuario. A loaded budget copies the header and
 * client data, adds one line per vehicle for sale, and then has its amounts updated.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Collections.Generic;
using System.Linq;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionPresupuestos;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.CasosDeUso.Login;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Presupuestos
{
    public class PresupuestoViewModelFactory : IModelFactory
    {
        /// <summary>
        /// Called once for each view model produced. The constructor rejects null for this
        /// delegate.
        /// </summary>
        private readonly Func<PresupuestoViewModel> _crearViewModel;
        /// <summary>
        /// Unlike the delegate, the service and user information are not checked for null. They are
        /// first used when loading by id and when building a budget number.
        /// </summary>
        private readonly IGestionPresupuestoService _gestionPresupuestoService;
        private readonly InformacionUsuario _informacionUsuario;

        public PresupuestoViewModelFactory(Func<PresupuestoViewModel> crearViewModel, IGestionPresupuestoService gestionPresupuestoService, InformacionUsuario informacionUsuario)
        {
            if (crearViewModel == null) throw new ArgumentNullException("crearViewModel");
            _crearViewModel = crearViewModel;

            _gestionPresupuestoService = gestionPresupuestoService;
            _informacionUsuario = informacionUsuario;

        }

        #region Public Methods

        /// <summary>
        /// Sets every field explicitly, so the result is blank whatever state the delegate's
        /// instance starts in. Fecha stays null, the amounts start at zero and the line list starts
        /// empty.
        /// </summary>
        public PresupuestoViewModel CrearPresupuestoViewModel()
        {
            var presupuestoViewModel = _crearViewModel();

            presupuestoViewModel.Id = Guid.Empty;
            presupuestoViewModel.Numero =CrearNumeroDePresupuesto();
            presupuestoViewModel.Fecha = null;
            presupuestoViewModel.BaseImponible = 0;
            presupuestoViewModel.PorcentajeIva = InformacionUsuario.PorcentajeIva;
            presupuestoViewModel.ImporteIva = 0;
            presupuestoViewModel.ImporteTotal = 0;
            presupuestoViewModel.IdEmpleado = Guid.Empty;
            presupuestoViewModel.IdCliente = Guid.Empty;
            presupuestoViewModel.NombreCliente = string.Empty;
            presupuestoViewModel.DireccionCliente = string.Empty;
            presupuestoViewModel.TelefonosCliente = string.Empty;
            presupuestoViewModel.CodigoTaller = string.Empty;
            presupuestoViewModel.SetLineasDelPresupuesto(new BindingList<PresupuestoViewModel.LineaPresupuestoViewModel>());
            return presupuestoViewModel;
        }

        /// <summary>
        /// Only the first budget returned by the service is mapped. ImporteIva and ImporteTotal are
        /// never copied from storage, so ActualizarImportes runs once the model is filled.
        /// </summary>
        public PresupuestoViewModel CrearPresupuestoViewModel(Guid presupuestoId)
        {
            var lista = _gestionPresupuestoService.BuscarPresupuestoPorId(presupuestoId);

            var presupuestoViewModel = CrearPresupuestoViewModelDesdeListaDePresupuestos(lista);
            presupuestoViewModel.ActualizarImportes();
            return presupuestoViewModel;
        }

        #endregion Public methods

        #region Private Methods

        /// <summary>
        /// Returns inside the loop, so only the first element is used. An empty sequence returns
        /// the delegate's instance with no fields assigned.
        /// </summary>
        private PresupuestoViewModel CrearPresupuestoViewModelDesdeListaDePresupuestos(IEnumerable<Presupuesto> lista)
        {
            var presupuestoViewModel = _crearViewModel();
            foreach (var presupuesto in lista)
            {
                presupuestoViewModel.Id = presupuesto.Id;
                presupuestoViewModel.Numero = presupuesto.Numero;
                presupuestoViewModel.Fecha = presupuesto.Fecha;

                // A null BaseImponible or PorcentajeIva leaves whatever value the new instance
                // already held.
                if (presupuesto.BaseImponible != null)
                    presupuestoViewModel.BaseImponible = (decimal)presupuesto.BaseImponible;
                if (presupuesto.PorcentajeIva != null)
                    presupuestoViewModel.PorcentajeIva = (decimal)presupuesto.PorcentajeIva;
                presupuestoViewModel.IdEmpleado = presupuesto.IdEmpleado;
                presupuestoViewModel.IdCliente = presupuesto.IdCliente;
                // Cliente is read without a null check, so the stored budget must come with its
                // client loaded.
                presupuestoViewModel.NombreCliente = presupuesto.Cliente.Nombre;
                presupuestoViewModel.DireccionCliente = presupuesto.Cliente.Direccion;
                presupuestoViewModel.TelefonosCliente = presupuesto.Cliente.Telefonos;
                presupuestoViewModel.CodigoTaller = presupuesto.CodigoTaller;
                presupuestoViewModel.SetLineasDelPresupuesto(ObtenerLineasDelPresupuesto(presupuesto));
                return presupuestoViewModel;
            }

            return presupuestoViewModel;
        }

        /// <summary>
        /// Projects each VehiculoVenta of the budget into a line, copying Id, Marca, Modelo, Codigo
        /// and Precio. A budget with no vehicles gives an empty list.
        /// </summary>
        private BindingList<PresupuestoViewModel.LineaPresupuestoViewModel> ObtenerLineasDelPresupuesto(Presupuesto presupuesto)
        {
            var bindingList = new BindingList<PresupuestoViewModel.LineaPresupuestoViewModel>();

            foreach (var linea in presupuesto.VehiculoVenta.Select
                (vehiculo =>
                new PresupuestoViewModel.LineaPresupuestoViewModel
                    {
                        IdVehiculoVenta = vehiculo.Id,
                        Marca = vehiculo.Marca,
                        Modelo = vehiculo.Modelo,
                        Codigo = vehiculo.Codigo,
                        Precio = vehiculo.Precio,
                    }))
            {
                bindingList.Add(linea);
            }

            return bindingList;
        }

        //El número de presupuesto se creará siguiendo este formato: 
        //Cuando un usuario del taller #### cree un presupuesto. "####20150107105801" 
        private string CrearNumeroDePresupuesto()
        {
            // The clock is read once and each field padded to its width: 7 January 2015 at
            // 10:58:01 appends "20150107105801". A null workshop code adds nothing.
            return _informacionUsuario.CodigoTaller + DateTime.Now.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture);
        }

        #endregion Private methods
    }
}
