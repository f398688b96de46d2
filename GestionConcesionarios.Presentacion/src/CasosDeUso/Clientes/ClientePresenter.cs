/*
 * Drives the customer screen: it builds editable and lookup view models through factories,
 * searches through a search presenter, and saves, deletes or loads customers through the
 * application services. After a save or load, it may forward the customer to the quote, invoice or
 * vehicle-reception screens, depending on flags that mediator messages switch on. Vehicle editing
 * happens in the vehicles form, which this class opens through the form-manager mediator and later
 * tells, by a one-shot timer, to report back and close. Model must first be set by NuevoCliente,
 * NuevaBusquedaCliente or SetCliente, and ModelReadOnly by SetModelReadOnly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionClientes;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionPoblaciones;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionVehiculos;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.CasosDeUso.BuscarCliente;
using GestionConcesionarios.Presentacion.CasosDeUso.Vehiculos;
using GestionConcesionarios.Presentacion.Infraestructura;
using GestionConcesionarios.Presentacion.Infraestructura.Mediator;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Clientes
{
    [RegisterInMediator(MediatorEnumerator.FormVehiculos)]
    [RegisterInMediator(MediatorEnumerator.FormCliente)]
    public class ClientePresenter : PresenterWithMediatorBase
    {
        private ClienteViewModel _model;
        private readonly ClienteViewModelFactory _modelFactory;
        private ClienteViewModelReadOnly _modelReadOnly;
        private readonly ClienteViewModelReadOnlyFactory _modelReadOnlyFactory;
        private readonly BuscarClientePresenter _buscarClientePresenter;
        private readonly IGestionClienteService _gestionClienteService;
        private readonly IGestionPoblacionService _gestionPoblacionService;
        private readonly IGestionVehiculoService _gestionVehiculoService;
        /// <summary>
        /// Only the mediator sinks below set these two flags, and nothing in this class clears
        /// them, so once one is on, every later save or SetCliente forwards the customer again.
        /// </summary>
        private bool _alGuardarElClienteOSeleccionarloAñadirloAlPresupuestoOFactura = false;
        private bool _alGuardarElClienteOSeleccionarloAñadirloALaRecepcion = false;
        /// <summary>
        /// Replaced by a new Timer each time the vehicles form is opened; the tick handler disables
        /// whichever timer fired.
        /// </summary>
        private Timer _timerAlGuardarElVehiculoOSeleccionarloAñadirloAlCliente = new Timer();

        public ClientePresenter(
            ClienteViewModelFactory modelFactory,
            ClienteViewModelReadOnlyFactory modelReadOnlyFactory,
            IMediatorManager mediatorManager,
            BuscarClientePresenter buscarClientePresenter,
            IGestionClienteService gestionClienteService,
            IGestionPoblacionService gestionPoblacionService,
            IGestionVehiculoService gestionVehiculoService)
            : base(mediatorManager)
        {
            _modelFactory = modelFactory;
            _modelReadOnlyFactory = modelReadOnlyFactory;
            _buscarClientePresenter = buscarClientePresenter;
            _gestionClienteService = gestionClienteService;
            _gestionPoblacionService = gestionPoblacionService;
            _gestionVehiculoService = gestionVehiculoService;
        }

        public ClienteViewModel Model
        {
            get { return _model; }
        }

        public ClienteViewModelReadOnly ModelReadOnly
        {
            get { return _modelReadOnly; }
        }

        public BindingList<BuscarClienteListItemModel> ListaBuscarClienteViewModel
        {
            get { return _buscarClientePresenter.Model.ListaBuscarClientes; }
        }

        public bool AlGuardarElClienteOSeleccionarloAñadirloAlPresupuestoOFactura
        {
            get { return _alGuardarElClienteOSeleccionarloAñadirloAlPresupuestoOFactura; }
        }

        public bool AlGuardarElClienteOSeleccionarloAñadirloALaRecepcion
        {
            get { return _alGuardarElClienteOSeleccionarloAñadirloALaRecepcion; }
        }

        /// <summary>
        /// Call this after Model and ModelReadOnly exist, because OnChanged is called on the Model
        /// instance present now. On each IdProvincia change it reloads that province's towns into
        /// ModelReadOnly and announces ModelReadOnly so that bound town lists refresh.
        /// </summary>
        public void SubscribirAccionesACambiosEnElModelo()
        {
            Model.OnChanged(c=>Model.IdProvincia).Do(x =>
                {
                    ModelReadOnly.SetPoblaciones(_gestionPoblacionService.BuscarListaPoblacionPorIdProvincia(Model.IdProvincia));
                    this.NotifyPropertyChanged<ClientePresenter>(t => t.ModelReadOnly);
                });
        }

        public void SetModelReadOnly()
        {
            _modelReadOnly = _modelReadOnlyFactory.CreateClienteViewModelReadOnly();
            this.NotifyPropertyChanged<ClientePresenter>(t => t.ModelReadOnly);
        }

        [MediatorMessageSink("FormCliente.AlGuardarElClienteOSeleccionarloAñadirloAlPresupuestoOFactura")]
        public void SetAlGuardarElClienteOSeleccionarloAñadirloAlPresupuestoOFactura()
        {
            _alGuardarElClienteOSeleccionarloAñadirloAlPresupuestoOFactura = true;
        }

        [MediatorMessageSink("FormCliente.AlGuardarElClienteOSeleccionarloAñadirloALaRecepcion")]
        public void SetAlGuardarElClienteOSeleccionarloAñadirloALaRecepcion()
        {
            _alGuardarElClienteOSeleccionarloAñadirloALaRecepcion = true;
        }

        public void NuevoCliente()
        {
            _model = _modelFactory.CrearClienteViewModel();
            this.NotifyPropertyChanged<ClientePresenter>(t => t.Model);
        }

        /// <summary>
        /// Does the same as NuevoCliente: it creates a blank model whose name fields become the
        /// search criteria for BuscarCliente.
        /// </summary>
        public void NuevaBusquedaCliente()
        {
            _model = _modelFactory.CrearClienteViewModel();
            this.NotifyPropertyChanged<ClientePresenter>(t => t.Model);
        }       

        public void BuscarCliente()
        {
            // Results land in the search presenter's model; raising this presenter's own property
            // tells views bound here to read the list again.
            _buscarClientePresenter.Buscar(_model.Nombre, _model.PrimerApellido, _model.SegundoApellido);
            this.NotifyPropertyChanged<ClientePresenter>(t => t.ListaBuscarClienteViewModel);
        }

        public void EliminarCliente()
        {
            // Only a customer that is already stored can be removed; an unsaved one just gets an
            // information box.
            if (_model.HasBeenPersisted())
            {
                if (MessageBox.Show(Properties.Resources.ClientePresenter_EliminarCliente_, 
                    Properties.Resources.ClientePresenter_EliminarCliente_Eliminar_cliente,
                    MessageBoxButtons.YesNo, 
                    MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    _gestionClienteService.RemoveCliente(_model.Id);
                    // Replacing the model with a blank one means the removed customer's data no
                    // longer stays on screen.
                    NuevoCliente();
                    MessageBox.Show(Properties.Resources.ClientePresenter_EliminarCliente_Cliente_eliminado_con_éxito, 
                        Properties.Resources.ClientePresenter_EliminarCliente_Eliminar_cliente,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show(Properties.Resources.ClientePresenter_EliminarCliente_No_se_puede_eliminar_el_cliente_porque_todavía_no_se_ha_guardado_nada,
                    Properties.Resources.ClientePresenter_EliminarCliente_Eliminar_cliente,
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Information);
            }
        }

        public void GuardarCliente()
        {
            Guid idCliente;
            // An unsaved model gets a new Guid, which is written back into the model and passed to
            // AddCliente.
            if (!_model.HasBeenPersisted())
            {                
                _model.Id = idCliente = Guid.NewGuid();
                _gestionClienteService.AddCliente(idCliente, _model.Nombre, _model.PrimerApellido, _model.SegundoApellido, _model.CorreoElectronico,
                    _model.CuentaBancaria, _model.Direccion, _model.ListaTelefonos, _model.NifCif, _model.NombreComercial, _model.Observaciones,
                    _model.FormaDePago, _model.IdCodigoPostal);
            }
            else
            {
                idCliente = _model.Id;
                _gestionClienteService.ChangeCliente(idCliente, _model.Nombre, _model.PrimerApellido, _model.SegundoApellido, _model.CorreoElectronico,
                    _model.CuentaBancaria, _model.Direccion, _model.ListaTelefonos, _model.NifCif, _model.NombreComercial, _model.Observaciones,
                    _model.FormaDePago, _model.IdCodigoPostal);
            }                               
            // Removed vehicles are detached first by setting their customer id to Guid.Empty, and
            // then the current ones are attached to idCliente. If the same vehicle appears in both
            // lists, the later ChangeVehiculo call leaves it attached.
            EliminarVehiculos(_model.ObtenerListaVehiculos(_model.VehiculosDelClienteEliminados));
            GuardarVehiculos(idCliente, _model.ObtenerListaVehiculos(_model.VehiculosDelCliente));
            MessageBox.Show(Properties.Resources.ClientePresenter_GuardarCliente_Cliente_guardado_con_éxito, 
                Properties.Resources.ClientePresenter_GuardarCliente_Información,
                MessageBoxButtons.OK, 
                MessageBoxIcon.Information);
            // This runs after the success message, so the other screens receive the customer only
            // once saving has finished.
            SiEsNecesarioNotificarCliente();
        }

        public void SetCliente(Guid clienteId)
        {
            // Loads the stored customer into a new model and then forwards it if a flag asks for
            // that.
            _model = _modelFactory.CrearClienteViewModel(clienteId);
            this.NotifyPropertyChanged<ClientePresenter>(t => t.Model);
            SiEsNecesarioNotificarCliente();
        }

        public void MostrarFormVehiculoConNuevoVehiculo()
        {
            // The timer is armed before OpenForm is sent. A Windows Forms timer ticks on the UI
            // message loop, so its message goes out about a second later, after this method has
            // returned.
            AlGuardarElVehiculoOSeleccionarloDesdeFormVehiculosAñadirloAlCliente();
            _mediatorManager[MediatorEnumerator.FormManager].NotifyColleagues("OpenForm", typeof(FormVehiculos));
        }

        public void MostrarFormVehiculoConVehiculoSeleccionado(Guid vehiculoId)
        {
            AlGuardarElVehiculoOSeleccionarloDesdeFormVehiculosAñadirloAlCliente();
            // The form manager opens FormVehiculos and passes vehiculoId with the
            // "FormVehiculo.EditarVehiculo" message over the FormVehiculos mediator.
            var parameters = new FormWithParameterAndMediator
                                 {
                                     FormType = typeof(FormVehiculos),
                                     Mediator = _mediatorManager[MediatorEnumerator.FormVehiculos],
                                     MediatorMessage = "FormVehiculo.EditarVehiculo",
                                     Parameter = vehiculoId
                                 };
            _mediatorManager[MediatorEnumerator.FormManager].
                NotifyColleagues("OpenFormWithParameter", parameters);
        }

        [MediatorMessageSink("AñadirVehiculo", ParameterType = typeof(VehiculoViewModel))]
        public void AñadirVehiculoAlCliente(VehiculoViewModel vehiculoViewModel)
        {
            // Adds the vehicle reported by the vehicles form to the current model, so _model must
            // already be set.
            _model.AñadirVehiculo(vehiculoViewModel);
            this.NotifyPropertyChanged<ClientePresenter>(t => t.Model);
        }

        /// <summary>
        /// The parameter is the nested ClienteViewModel.VehiculoViewModel, not the
        /// VehiculoViewModel that the AñadirVehiculo sink receives.
        /// </summary>
        public void EliminarVehiculoAlCliente(ClienteViewModel.VehiculoViewModel vehiculoViewModel)
        {
            _model.EliminarVehiculo(vehiculoViewModel);
            this.NotifyPropertyChanged<ClientePresenter>(t => t.Model);
        }

        private void SiEsNecesarioNotificarCliente()
        {
            // The quote and invoice screens both receive the same model instance.
            if(AlGuardarElClienteOSeleccionarloAñadirloAlPresupuestoOFactura)
            {                                
                _mediatorManager[MediatorEnumerator.FormPresupuesto].
                    NotifyColleagues("FormPresupuesto.AñadirClienteAlPresupuesto", _model);
                _mediatorManager[MediatorEnumerator.FormFactura].
                    NotifyColleagues("FormFactura.AñadirClienteAlPresupuesto", _model); 
            }
            if(AlGuardarElClienteOSeleccionarloAñadirloALaRecepcion)
            {
                _mediatorManager[MediatorEnumerator.FormRecepcionVehiculo].
                    NotifyColleagues("FormRecepcionVehiculo.AñadirClienteALaRecepcion", _model);
            }
        }

        private void GuardarVehiculos(Guid idCliente, IEnumerable<GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo.Vehiculo> listaVehiculos)
        {
            // Each vehicle's IdCliente is overwritten and then saved one at a time; an empty list
            // does nothing.
            foreach(var vehiculo in listaVehiculos)
            {
                vehiculo.IdCliente = idCliente;
                _gestionVehiculoService.ChangeVehiculo(vehiculo);
            }
        }

        private void EliminarVehiculos(IEnumerable<GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo.Vehiculo> listaVehiculos)
        {
            foreach(var vehiculo in listaVehiculos)
            {
                vehiculo.IdCliente = Guid.Empty;
                _gestionVehiculoService.ChangeVehiculo(vehiculo);
            }
        }

        private void AlGuardarElVehiculoOSeleccionarloDesdeFormVehiculosAñadirloAlCliente()
        {
            // Interval is 1000 ms, and setting Enabled to true starts the countdown.
            _timerAlGuardarElVehiculoOSeleccionarloAñadirloAlCliente = new Timer();
            _timerAlGuardarElVehiculoOSeleccionarloAñadirloAlCliente.Tick += TimerAlGuardarElVehiculoOSeleccionarloAñadirloAlCliente_Tick;
            _timerAlGuardarElVehiculoOSeleccionarloAñadirloAlCliente.Interval = 1000;
            _timerAlGuardarElVehiculoOSeleccionarloAñadirloAlCliente.Enabled = true;
        }

        /// <summary>
        /// The first tick disables the timer that fired, which makes it one-shot. It then asks the
        /// vehicles form to notify and close once a vehicle is saved or selected.
        /// </summary>
        private void TimerAlGuardarElVehiculoOSeleccionarloAñadirloAlCliente_Tick(object sender, EventArgs e)
        {
            ((Timer)sender).Enabled = false;
            _mediatorManager[MediatorEnumerator.FormVehiculos].
                NotifyColleagues("FormVehiculo.AlGuardarElVehiculoOSeleccionarloNotificarYCerrarLaVista");
        }
    }
}
