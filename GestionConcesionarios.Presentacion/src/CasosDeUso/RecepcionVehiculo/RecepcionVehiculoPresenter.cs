/*
 * Drives the vehicle reception screen: it holds the editable reception model and a read-only
 * companion model, both built by factories, and raises NotifyPropertyChanged each time either one
 * is replaced or refilled so the bound view refreshes. Saving goes through the reception service,
 * and the same save adds or updates the repair order tied to that reception. Other screens
 * (customer search, vehicles, repair-order history) are opened by sending requests to the
 * FormManager mediator. Their results come back through the MediatorMessageSink handlers, which
 * write into the current model. A model must exist before any command or
 * SubscribirAccionesACambiosEnElModelo runs, because they all dereference it.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionOrdenesReparacion;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionRecepciones;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionVehiculos;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.CasosDeUso.BuscarCliente;
using GestionConcesionarios.Presentacion.CasosDeUso.BuscarRecepcionVehiculo;
using GestionConcesionarios.Presentacion.CasosDeUso.Clientes;
using GestionConcesionarios.Presentacion.CasosDeUso.HistorialOrdenesDeReparacion;
using GestionConcesionarios.Presentacion.CasosDeUso.Login;
using GestionConcesionarios.Presentacion.CasosDeUso.OrdenesDeReparacion;
using GestionConcesionarios.Presentacion.CasosDeUso.Vehiculos;
using GestionConcesionarios.Presentacion.Infraestructura;
using GestionConcesionarios.Presentacion.Infraestructura.Mediator;
using GestionConcesionarios.Presentacion.Properties;

namespace GestionConcesionarios.Presentacion.CasosDeUso.RecepcionVehiculo
{
    /// <summary>
    /// Registered in three mediators so it can receive messages from the reception form, the
    /// vehicles form and the customer search.
    /// </summary>
    [RegisterInMediator(MediatorEnumerator.FormRecepcionVehiculo)]
    [RegisterInMediator(MediatorEnumerator.FormVehiculos)]
    [RegisterInMediator(MediatorEnumerator.BuscarCliente)]
    public class RecepcionVehiculoPresenter : PresenterWithMediatorBase
    {
        /// <summary>
        /// Replaced as a whole by NuevaRecepcionVehiculo, NuevaBusquedaRecepcionVehiculo and
        /// SetRecepcionVehiculo. It stays null until one of them runs, and every command below
        /// reads it without a null check.
        /// </summary>
        private RecepcionVehiculoViewModel _model;

        private readonly RecepcionVehiculoViewModelFactory _modelFactory;

        /// <summary>
        /// Set only by SetModelReadOnly and null before that call.
        /// </summary>
        private RecepcionVehiculoViewModelReadOnly _modelReadOnly;

        private readonly RecepcionVehiculoViewModelReadOnlyFactory _modelReadOnlyFactory;

        /// <summary>
        /// Owns the search results; this presenter only forwards criteria to it and exposes its
        /// list.
        /// </summary>
        private readonly BuscarRecepcionVehiculoPresenter _buscarRecepcionVehiculoPresenter;

        private readonly IGestionRecepcionVehiculoService _gestionRecepcionVehiculoService;

        private readonly IGestionVehiculoService _gestionVehiculoService;

        /// <summary>
        /// Supplies CodigoTaller, which is passed with every add and change of receptions and
        /// repair orders.
        /// </summary>
        private readonly InformacionUsuario _informacionUsuario;

        private readonly IGestionOrdenDeReparacionService _gestionOrdenDeReparacionService;

        private readonly OrdenDeReparacionViewModelFactory _ordenDeReparacionViewModelFactory;

        /// <summary>
        /// Only stores the dependencies; no model is built here, so Model and ModelReadOnly are
        /// null until the view asks for one.
        /// </summary>
        public RecepcionVehiculoPresenter(RecepcionVehiculoViewModelFactory modelFactory, 
            RecepcionVehiculoViewModelReadOnlyFactory modelReadOnlyFactory, 
            IMediatorManager mediatorManager,
            BuscarRecepcionVehiculoPresenter buscarRecepcionVehiculoPresenter,
            IGestionRecepcionVehiculoService gestionRecepcionVehiculoService,
            IGestionVehiculoService gestionVehiculoService,
            InformacionUsuario informacionUsuario,
            IGestionOrdenDeReparacionService gestionOrdenDeReparacionService,
            OrdenDeReparacionViewModelFactory ordenDeReparacionViewModelFactory) : base(mediatorManager)
        {
            _modelFactory = modelFactory;
            _modelReadOnlyFactory = modelReadOnlyFactory;
            _buscarRecepcionVehiculoPresenter = buscarRecepcionVehiculoPresenter;
            _gestionRecepcionVehiculoService = gestionRecepcionVehiculoService;
            _gestionVehiculoService = gestionVehiculoService;
            _informacionUsuario = informacionUsuario;
            _gestionOrdenDeReparacionService = gestionOrdenDeReparacionService;
            _ordenDeReparacionViewModelFactory = ordenDeReparacionViewModelFactory;
        }

        public RecepcionVehiculoViewModel Model
        {
            get { return _model; }
        }

        public RecepcionVehiculoViewModelReadOnly ModelReadOnly
        {
            get { return _modelReadOnly; }
        }

        public BindingList<BuscarRecepcionVehiculoListItemModel> ListaBuscarRecepcionVehiculoViewModel
        {
            get
            {
                // The view binds to the search presenter's list through this property;
                // BuscarRecepcionVehiculo raises a notification on it after each search.
                return _buscarRecepcionVehiculoPresenter.Model.ListaBuscarRecepcionVehiculos;
            }
        }

        /// <summary>
        /// Call after Model is set: the handlers are attached to the current model instance and are
        /// not moved to a model created later.
        /// </summary>
        public void SubscribirAccionesACambiosEnElModelo()
        {
            Model.OnChanged(c => Model.IdVehiculo)
                .Do(x =>
                {
                    // Changing the vehicle Id reloads the vehicle data into the model.
                    Model.SetVehiculo(Model.IdVehiculo);
                    // Notifies on the whole Model so the view re-reads the fields that SetVehiculo
                    // has just filled.
                    NotifyPropertyChanged(t => t.Model);
                }
                );

            Model.OnChanged(c => Model.MedidorCombustible)
                .Do(x =>
                {
                    // Recomputes the fuel-gauge information each time the gauge value changes,
                    // then refreshes the view the same way.
                    Model.SetInformacionMedidorCombustible();
                    NotifyPropertyChanged(t => t.Model);
                }
                );
        }

        public void SetModelReadOnly()
        {
            // A fresh read-only model is built on each call; the notification lets bound controls
            // pick up the new instance.
            _modelReadOnly = _modelReadOnlyFactory.CreateRecepcionVehiculoViewModelReadOnly();
            NotifyPropertyChanged(t => t.ModelReadOnly);
        }

        public void NuevaRecepcionVehiculo()
        {
            // Replaces the model, so change subscriptions made on the previous model no longer
            // apply to it.
            _model = _modelFactory.CrearRecepcionVehiculoViewModel();
            NotifyPropertyChanged(t => t.Model);
        }

        public void NuevaBusquedaRecepcionVehiculo()
        {
            // Same as NuevaRecepcionVehiculo: the blank model supplies the Matricula and
            // NombreCliente criteria that BuscarRecepcionVehiculo reads.
            _model = _modelFactory.CrearRecepcionVehiculoViewModel();
            NotifyPropertyChanged(t => t.Model);
        }

        public void BuscarRecepcionVehiculo()
        {
            // Searches by plate and customer name; the second criterion is always passed empty.
            _buscarRecepcionVehiculoPresenter.Buscar(_model.Matricula, string.Empty, _model.NombreCliente);
            // Raised on the list property rather than on Model, since only the results changed.
            NotifyPropertyChanged(t => t.ListaBuscarRecepcionVehiculoViewModel);
        }

        public void EliminarRecepcionVehiculo()
        {
            // Only a saved reception can be deleted; the user must confirm first.
            if (_model.HasBeenPersisted())
            {
                // Answering No leaves the reception and the current model untouched.
                if (MessageBox.Show(Resources.RecepcionVehiculoPresenter_EliminarRecepcionVehiculo_, 
                    Resources.RecepcionVehiculoPresenter_EliminarRecepcionVehiculo_Eliminar_recepción, 
                    MessageBoxButtons.YesNo, 
                    MessageBoxIcon.Warning) == DialogResult.Yes )
                {
                    // Deletion must come before NuevaRecepcionVehiculo, which replaces _model and
                    // with it the Id being deleted.
                    _gestionRecepcionVehiculoService.RemoveRecepcion(_model.Id);
                    // After deleting, a blank model replaces the deleted one.
                    NuevaRecepcionVehiculo();
                    MessageBox.Show(Resources.RecepcionVehiculoPresenter_EliminarRecepcionVehiculo_Recepción_Vehiculo_eliminada_con_éxito, 
                        Resources.RecepcionVehiculoPresenter_EliminarRecepcionVehiculo_Eliminar_recepción, 
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MessageBox.Show(Resources.RecepcionVehiculoPresenter_EliminarRecepcionVehiculo_No_se_puede_eliminar_la_recepción_del_vehículo_porque_todavía_no_se_ha_guardado_nada,
                    Resources.RecepcionVehiculoPresenter_EliminarRecepcionVehiculo_Eliminar_recepción, 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// HasBeenPersisted chooses between add and change, and both branches end with the same
        /// success message. An exception from any service call propagates out of this method and
        /// skips that message.
        /// </summary>
        public void GuardarRecepcionVehiculo()
        {
            // New reception: the Id is assigned here before AddRecepcion, so the repair order
            // built next can point to it.
            if (_model.HasBeenPersisted() == false)
            {
                // Once assigned, later saves of this model take the update branch.
                _model.Id = Guid.NewGuid();
                // Passes every reception field of the model plus the workshop code of the
                // logged-in user.
                _gestionRecepcionVehiculoService.AddRecepcion(_model.Id, _model.Fecha, _model.ObservacionesSobreElCliente, 
                    _model.NombreContactoAdicional, _model.TelefonoContactoAdicional, _model.SubTotal, _model.ImporteIva,
                    _model.Kilometraje, _model.PreDiagnostico, _model.ContenidoAdicional, _model.MedidorCombustible, 
                    _model.FechaHoraEstimadaEntrega, _model.ObservacionesRecepcion, _model.IdCliente, 
                    _model.IdVehiculo, _model.IdEmpleadoRecibe, _informacionUsuario.CodigoTaller);

                //Añadimos la orden de reparacion automaticamente
                OrdenDeReparacionViewModel ordenDeReparacionViewModel = CrearModeloOrdenDeReparacion(_model);
                // Every new reception creates its repair order in the same save.
                AddOrdenDeReparacion(ordenDeReparacionViewModel);

            }
            else
            {
                // Kept in a local because it is both the reception to change and the key used to
                // find its repair order.
                var recepcionId = _model.Id;
                _gestionRecepcionVehiculoService.ChangeRecepcion(recepcionId, _model.Fecha, _model.ObservacionesSobreElCliente, 
                    _model.NombreContactoAdicional, _model.TelefonoContactoAdicional, _model.SubTotal, _model.ImporteIva,
                    _model.Kilometraje, _model.PreDiagnostico, _model.ContenidoAdicional, _model.MedidorCombustible,
                    _model.FechaHoraEstimadaEntrega, _model.ObservacionesRecepcion, _model.IdCliente, _model.IdVehiculo,
                    _model.IdEmpleadoRecibe, _informacionUsuario.CodigoTaller);

                // Actualizamos la orden de Reparacion
                OrdenDeReparacionViewModel ordenDeReparacionViewModel = CrearModeloOrdenDeReparacion(recepcionId);
                // The order view model comes from the factory lookup by reception Id rather than
                // from _model, and that order's own Id selects the record to change.
                ChangeOrdenDeReparacion(ordenDeReparacionViewModel);
            }

            // Reached after either branch, so it confirms a new reception and an update alike.
            MessageBox.Show(Resources.RecepcionVehiculoPresenter_GuardarRecepcionVehiculo_Recepción_Vehiculo_guardada_con_éxito,
                    Resources.RecepcionVehiculoPresenter_GuardarRecepcionVehiculo_Guardar_recepción, 
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
        }

        public void SetRecepcionVehiculo(Guid recepcionVehiculoId)
        {
            // Loads an existing reception by Id; the change handlers have to be attached again to
            // this new instance.
            _model = _modelFactory.CrearRecepcionVehiculoViewModel(recepcionVehiculoId);
            NotifyPropertyChanged(t => t.Model);
        }

        public void BuscarCliente()
        {
            // Cuando se hace los subscribers de las clases de tipo TView objetivo
            // Hay que pasarle el tipo del isubscriber, y si tiene parámetros, los datos del message
            _mediatorManager[MediatorEnumerator.FormManager].NotifyColleagues("OpenForm", typeof(FormBuscarCliente));
        }

        public void BuscarVehiculo()
        {
            // Opens the vehicles form and passes the message that form sends back, handled by
            // AñadirVehiculo.
            FormWithParameterAndMediator formWithParameterAndMediator = new FormWithParameterAndMediator()
            {
                FormType = typeof(FormVehiculos),
                Mediator = _mediatorManager[MediatorEnumerator.FormVehiculos],
                MediatorMessage = "FormVehiculo.AlGuardarElVehiculoOSeleccionarloNotificarYCerrarLaVista",
                Parameter = null
            };

            // The request goes to the FormManager mediator, which receives the form type together
            // with the vehicles mediator and the message name to use.
            _mediatorManager[MediatorEnumerator.FormManager].NotifyColleagues("OpenFormWithParameter", formWithParameterAndMediator);
        }

        /// <summary>
        /// Handler for the vehicles mediator; adds the vehicle to the model's list and then selects
        /// it.
        /// </summary>
        [MediatorMessageSink("AñadirVehiculo", ParameterType = typeof(VehiculoViewModel))]
        public void AñadirVehiculo(VehiculoViewModel vehiculoViewModel)
        {
            // The vehicle becomes the reception's customer's.
            var vehiculo = _gestionVehiculoService.BuscarVehiculoPorId(vehiculoViewModel.Id).First();
            vehiculo.IdCliente = _model.IdCliente;
            // The ownership change is saved to the vehicle before the model is touched, so the
            // stored vehicle already belongs to the customer when the view shows it.
            _gestionVehiculoService.ChangeVehiculo(vehiculo);
            _model.AñadirVehiculo(vehiculoViewModel);
            // Here SetVehiculo receives the view model itself, whereas the IdVehiculo change
            // handler passes only an Id.
            _model.SetVehiculo(vehiculoViewModel);
            NotifyPropertyChanged(t => t.Model);
        }

        [MediatorMessageSink("BuscarCliente.ClienteSeleccionado", ParameterType = typeof(BuscarClienteListItemModel))]
        public void AñadirCliente(BuscarClienteListItemModel buscarClienteListItemModel)
        {
            // Fills the reception's customer data from the selected list item; this is the handler
            // reached after BuscarCliente opens the customer search.
            _model.SetCliente(buscarClienteListItemModel);

            NotifyPropertyChanged(t => t.Model);
        }

        [MediatorMessageSink("FormRecepcionVehiculo.AñadirClienteALaRecepcion", ParameterType = typeof(ClienteViewModel))]
        public void AñadirClienteALaRecepcion(ClienteViewModel clienteViewModel)
        {
            // Reshapes a full customer into the list-item form so both customer entry points share
            // AñadirCliente; for example Id becomes ClienteId and ListaTelefonos becomes
            // Telefonos.
            AñadirCliente(new BuscarClienteListItemModel { ClienteId = clienteViewModel.Id, Nombre = clienteViewModel.Nombre, Direccion = clienteViewModel.Direccion,
                Telefonos = clienteViewModel.ListaTelefonos, CorreoElectronico = clienteViewModel.CorreoElectronico, Observaciones = clienteViewModel.Observaciones });
        }

        public void VerOrdenesDeReparacion()
        {
            // The history is opened only with a selected, non-empty vehicle; it is searched by
            // plate.
            if(_model.IdVehiculo != null && _model.IdVehiculo != Guid.Empty)
            { 
                FormWithParameterAndMediator formWithParameterAndMediator = new FormWithParameterAndMediator()
                {
                    FormType = typeof(FormHistorialOrdenesDeReparacion),
                    Mediator = _mediatorManager[MediatorEnumerator.HistorialOrdenesDeReparacion],
                    MediatorMessage = "BuscarOrdenesDeReparacionDelVehiculo",
                    Parameter = _model.Matricula
                };

                // The plate, not the vehicle Id, travels as the parameter of the
                // BuscarOrdenesDeReparacionDelVehiculo message to the history form.
                _mediatorManager[MediatorEnumerator.FormManager].NotifyColleagues("OpenFormWithParameter", formWithParameterAndMediator);           
            }
            else
            {
                MessageBox.Show(Resources.RecepcionVehiculoPresenter_VerOrdenesDeReparacion_Se_debe_seleccionar_un_vehículo_para_poder_ver_su_historial, 
                    Resources.RecepcionVehiculoPresenter_VerOrdenesDeReparacion_Ver_órdenes_de_reparación,
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Warning);
            }
        }

        public void ImprimirRecepcion()
        {
            // Ahora mostramos un mensaje de que la funcionalidad no está implementada
            MessageBox.Show("Esta funcionalidad no está implementada", "Imprimir");
        }

        #region Private Method

        /// <summary>
        /// Update path: the factory builds the order view model from the reception Id, and that
        /// order's Id is what ChangeOrdenDeReparacion uses.
        /// </summary>
        private OrdenDeReparacionViewModel CrearModeloOrdenDeReparacion(Guid idRecepcionVehiculo)
        {
            var model = _ordenDeReparacionViewModelFactory.CrearOrdenDeReparacionViewModelPorRecepcionId(idRecepcionVehiculo);

            return model;
        }

        /// <summary>
        /// Insert path: the order is built from the reception model, called only after
        /// GuardarRecepcionVehiculo has given it an Id.
        /// </summary>
        private OrdenDeReparacionViewModel CrearModeloOrdenDeReparacion(RecepcionVehiculoViewModel recepcionVehiculoViewModel)
        {
            var model = _ordenDeReparacionViewModelFactory.CrearOrdenDeReparacionViewModel(recepcionVehiculoViewModel);

            return model;
        }

        private void AddOrdenDeReparacion(OrdenDeReparacionViewModel ordenDeReparacionViewModel)
        {
            // Each new repair order gets its own new Guid, separate from the reception Id.
            _gestionOrdenDeReparacionService.AddOrdenReparacion(Guid.NewGuid(), ordenDeReparacionViewModel.NumeroOrden, 
                ordenDeReparacionViewModel.FechaEntrega, ordenDeReparacionViewModel.IdEstado, ordenDeReparacionViewModel.IdPersonalAsignado,
                ordenDeReparacionViewModel.SubTotal, ordenDeReparacionViewModel.ImporteIva, ordenDeReparacionViewModel.Diagnostico, 
                ordenDeReparacionViewModel.IdRecepcion, ordenDeReparacionViewModel.IdVehiculo, _informacionUsuario.CodigoTaller);
        }

        private void ChangeOrdenDeReparacion(OrdenDeReparacionViewModel ordenDeReparacionViewModel)
        {
            // Unlike AddOrdenDeReparacion, this reuses the order's existing Id instead of creating
            // one, so the stored order is updated in place.
            _gestionOrdenDeReparacionService.ChangeOrdenReparacion(ordenDeReparacionViewModel.Id, ordenDeReparacionViewModel.NumeroOrden,
                ordenDeReparacionViewModel.FechaEntrega, ordenDeReparacionViewModel.IdEstado, ordenDeReparacionViewModel.IdPersonalAsignado,
                ordenDeReparacionViewModel.SubTotal, ordenDeReparacionViewModel.ImporteIva, ordenDeReparacionViewModel.Diagnostico,
                ordenDeReparacionViewModel.IdRecepcion, ordenDeReparacionViewModel.IdVehiculo, _informacionUsuario.CodigoTaller);
        }

        #endregion
    }
}
