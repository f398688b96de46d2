/*
 * Drives the invoice form by keeping the current FacturaViewModel and swapping in a new one for a
 * new, loaded, search or budget-based invoice, then raising a property change so bound views pick
 * up the new object. Saving sends the invoice header to IGestionVentaService and then links each
 * vehicle in the lines to the invoice Id through IGestionVehiculoVentaService. Other forms reach
 * it through the mediator: budgets can be turned into invoices, and chosen customers and vehicles
 * come back through the message sinks. Opening the customer or vehicle form first arms a one-shot
 * timer that messages that form about a second later.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionVehiculosVenta;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionVentas;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.CasosDeUso.BuscarVenta;
using GestionConcesionarios.Presentacion.CasosDeUso.Clientes;
using GestionConcesionarios.Presentacion.CasosDeUso.Login;
using GestionConcesionarios.Presentacion.CasosDeUso.Presupuestos;
using GestionConcesionarios.Presentacion.CasosDeUso.VehiculosDeVenta;
using GestionConcesionarios.Presentacion.Infraestructura.Mediator;
using GestionConcesionarios.Presentacion.Properties;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Ventas
{
    /// <summary>
    /// FormFactura is this presenter's mediator entry, and the methods marked MediatorMessageSink
    /// are the ones other colleagues reach by message name.
    /// </summary>
    [RegisterInMediator(MediatorEnumerator.FormFactura)]
    public class FacturaPresenter : PresenterWithMediatorBase
    {
        /// <summary>
        /// The current editable invoice is replaced, not changed in place, by NuevaFactura,
        /// NuevaBusquedaFactura, SetFactura and the budget conversion, so views have to rebind
        /// after the Model change notification.
        /// </summary>
        private FacturaViewModel _model;
        private readonly FacturaViewModelFactory _modelFactory;

        /// <summary>
        /// Stays null until SetModelReadOnly is called.
        /// </summary>
        private FacturaViewModelReadOnly _modelReadOnly;
        private readonly FacturaViewModelReadOnlyFactory _modelReadOnlyFactory;

        /// <summary>
        /// Search results live in this presenter's model: BuscarFactura fills them and
        /// ListaBuscarFacturaViewModel exposes them.
        /// </summary>
        private readonly BuscarFacturaPresenter _buscarFacturaPresenter;

        private readonly IGestionVentaService _gestionFacturaService;
        private readonly IGestionVehiculoVentaService _gestionVehiculoVentaService;

        /// <summary>
        /// Supplies CodigoTaller, which is sent on every add or change in place of the model's own
        /// CodigoTaller.
        /// </summary>
        private readonly InformacionUsuario _informacionUsuario;

        /// <summary>
        /// There is one timer per target form, and each call to the matching arming method replaces
        /// the field with a fresh timer.
        /// </summary>
        private Timer _timerAlGuardarElVehiculoOSeleccionarloAñadirloAlFactura = new Timer();
        private Timer _timerAlGuardarElClienteOSeleccionarloAñadirloAlFactura = new Timer();

        public FacturaPresenter(
            FacturaViewModelFactory modelFactory,
            FacturaViewModelReadOnlyFactory modelReadOnlyFactory,
            IMediatorManager mediatorManager,
            BuscarFacturaPresenter buscarFacturaPresenter,
            IGestionVentaService gestionFacturaService,
            IGestionVehiculoVentaService gestionVehiculoVentaService,
            InformacionUsuario informacionUsuario)
            : base(mediatorManager)
        {
            _modelFactory = modelFactory;
            _modelReadOnlyFactory = modelReadOnlyFactory;
            _buscarFacturaPresenter = buscarFacturaPresenter;
            _gestionFacturaService = gestionFacturaService;
            _gestionVehiculoVentaService = gestionVehiculoVentaService;
            _informacionUsuario = informacionUsuario;

            // Creating a model up front means Model is never null, even before any invoice is
            // chosen.
            _model = _modelFactory.CrearFacturaViewModel();
        }

        public FacturaViewModel Model { get { return _model; } }

        public FacturaViewModelReadOnly ModelReadOnly { get { return _modelReadOnly; } }

        public BindingList<BuscarFacturaListItemModel> ListaBuscarFacturaViewModel
        {
            // Passes through to the search presenter's list, so both presenters expose the same
            // BindingList.
            get { return _buscarFacturaPresenter.Model.ListaBuscarFacturas; }
        }

        public void SubscribirAccionesACambiosEnElModelo()
        {

        }

        public void SetModelReadOnly()
        {
            // Builds a fresh read-only model on each call and announces it so bound controls
            // refresh.
            _modelReadOnly = _modelReadOnlyFactory.CreateFacturaViewModelReadOnly();
            NotifyPropertyChanged((FacturaPresenter t) => t.ModelReadOnly);
        }

        public void NuevaFactura()
        {
            _model = _modelFactory.CrearFacturaViewModel();
            NotifyPropertyChanged((FacturaPresenter t) => t.Model);
        }

        public void NuevaBusquedaFactura()
        {
            _model = _modelFactory.CrearFacturaViewModel();
            // Works like NuevaFactura, but then blanks Numero, overriding whatever number the
            // factory put in the new model.
            _model.Numero = String.Empty;
            NotifyPropertyChanged((FacturaPresenter t) => t.Model);
        }

        public void BuscarFactura()
        {
            // The fields of the invoice being edited serve as the search criteria: number, date
            // and customer Id are passed as they are, null values included.
            _buscarFacturaPresenter.Buscar(_model.Numero, _model.Fecha, _model.IdCliente);
            // Raised for the list property so views bound to it rebind after the search.
            NotifyPropertyChanged((FacturaPresenter t) => t.ListaBuscarFacturaViewModel);
        }

        public void EliminarFactura()
        {
            // An invoice whose Id is still empty was never stored, so there is nothing to delete
            // and only an information box is shown.
            if (_model.HasBeenPersisted())
            {
                if (MessageBox.Show(Resources.FacturaPresenter_EliminarFactura_,
                                    Resources.FacturaPresenter_EliminarFactura_Eliminar_factura,
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Warning)
                    == DialogResult.Yes)
                {
                    // Deletion runs only after the user answers Yes, and NuevaFactura then swaps
                    // in an empty model so the form no longer shows the removed invoice.
                    _gestionFacturaService.RemoveVenta(_model.Id);
                    NuevaFactura();

                    MessageBox.Show(Resources.FacturaPresenter_EliminarFactura_Factura_eliminada_con_éxito,
                        Resources.FacturaPresenter_EliminarFactura_Eliminar_factura,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show(Resources.FacturaPresenter_EliminarFactura_No_se_puede_eliminar_la_factura_porque_todavía_no_se_ha_guardado_nada,
                    Resources.FacturaPresenter_EliminarFactura_Eliminar_factura,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }

        public void GuardarFactura()
        {
            Guid idFactura;

            // The same model fields go to AddVenta on a first save and to ChangeVenta afterwards,
            // and the branch depends only on whether Id is still empty.
            if (!_model.HasBeenPersisted())
            {
                // A new invoice gets its Id here, kept in the model, so the model reads as saved
                // after this method.
                idFactura = _model.Id = Guid.NewGuid();

                _gestionFacturaService.AddVenta(idFactura,
                                                  _model.Numero,
                                                  _model.Fecha,
                                                  _model.BaseImponible,
                                                  _model.PorcentajeIva,
                                                  _model.IdEmpleado,
                                                  _model.IdCliente,
                                                  _informacionUsuario.CodigoTaller,
                                                  _model.FormaDePago,
                                                  _model.CuentaBancaria);
            }
            else
            {
                idFactura = _model.Id;

                _gestionFacturaService.ChangeVenta(idFactura,
                                                 _model.Numero,
                                                 _model.Fecha,
                                                 _model.BaseImponible,
                                                 _model.PorcentajeIva,
                                                 _model.IdEmpleado,
                                                 _model.IdCliente,
                                                 _informacionUsuario.CodigoTaller,
                                                 _model.FormaDePago,
                                                 _model.CuentaBancaria);
            }

            // Lines are saved after the header in both branches, using the Id chosen above, and
            // each line's VehiculoVenta is reloaded through the service before it is linked.
            GuardarLineasFactura(idFactura, _model.ObtenerLineasDeLaFactura(_model.LineasDeLaFactura));

            // This message appears only if none of the service calls above threw.
            MessageBox.Show(Resources.FacturaPresenter_GuardarFactura_Factura_guardada_con_éxito,
                Resources.FacturaPresenter_GuardarFactura_Guardar_Factura,
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);
        }

        public void SetFactura(Guid facturaId)
        {
            // Loads a stored invoice through the factory by its Id and replaces the current model
            // with it.
            _model = _modelFactory.CrearFacturaViewModel(facturaId);
            NotifyPropertyChanged((FacturaPresenter t) => t.Model);
        }

        /// <summary>
        /// This private sink is reached only through the mediator message
        /// "ConvertirPresupuestoEnFactura", and the factory builds a new invoice model from the
        /// budget passed in.
        /// </summary>
        [MediatorMessageSink("ConvertirPresupuestoEnFactura", ParameterType = typeof(PresupuestoViewModel))]
        private void ConvertirPresupuestoEnFactura(PresupuestoViewModel presupuestoViewModel)
        {
            _model = _modelFactory.CrearFacturaViewModel(presupuestoViewModel);
            NotifyPropertyChanged((FacturaPresenter t) => t.Model);
        }

        public void MostrarFormClienteConNuevoCliente()
        {
            // The timer is armed before OpenForm is sent, and because a Windows Forms timer ticks
            // on the UI message loop, its tick runs only after this method has returned and the
            // client form has been asked to open.
            AlGuardarElClienteOSeleccionarloDesdeFormClienteAñadirloAlFactura();

            _mediatorManager[MediatorEnumerator.FormManager]
                    .NotifyColleagues("OpenForm", typeof(FormClientes));
        }

        public void MostrarFormVehiculoVentaConNuevoVehiculo()
        {
            // Follows the same order as for clients: arm the one-second timer, then ask the form
            // manager to open the vehicle-for-sale form.
            AlGuardarElVehiculoVentaOSeleccionarloDesdeFormVehiculosVentaAñadirloAlFactura();

            _mediatorManager[MediatorEnumerator.FormManager]
                    .NotifyColleagues("OpenForm", typeof(FormVehículoVenta));
        }

        /// <summary>
        /// Runs on a mediator message: the model adds a line and recalculates base, VAT and total
        /// before the change is announced.
        /// </summary>
        [MediatorMessageSink("FormFactura.AñadirVehiculoVentaAlPresupuesto", ParameterType = typeof(VehiculoVentaViewModel))]
        public void AñadirVehiculoVentaALaFactura(VehiculoVentaViewModel vehiculoVentaViewModel)
        {
            _model.AñadirLineaFactura(vehiculoVentaViewModel);
            NotifyPropertyChanged((FacturaPresenter t) => t.Model);
        }

        /// <summary>
        /// Removing a line also recomputes the totals inside the model.
        /// </summary>
        public void EliminarVehiculoVentaALaFactura(FacturaViewModel.LineaFacturaViewModel lineaFacturaViewModel)
        {
            _model.EliminarLineaFactura(lineaFacturaViewModel);
            NotifyPropertyChanged((FacturaPresenter t) => t.Model);
        }

        /// <summary>
        /// Copies the customer's Id, full name, address and phones into the invoice, leaving the
        /// amounts as they are.
        /// </summary>
        [MediatorMessageSink("FormFactura.AñadirClienteAlPresupuesto", ParameterType = typeof(ClienteViewModel))]
        public void AñadirClienteALaFactura(ClienteViewModel clienteViewModel)
        {
            _model.AñadirCliente(clienteViewModel);
            NotifyPropertyChanged((ClientePresenter t) => t.Model);
        }

        public void ImprimirFactura()
        {
            MessageBox.Show("Esta funcionalidad no esta implementada", "Imprimir factura");
        }

        /// <summary>
        /// Updates only the vehicles currently in the lines, one ChangeVehiculoVenta call per line,
        /// each with IdVenta set to the invoice Id; a vehicle removed from the list earlier is not
        /// changed here.
        /// </summary>
        private void GuardarLineasFactura(Guid idFactura, System.Collections.Generic.IEnumerable<VehiculoVenta> listaVehiculosVenta)
        {
            foreach (var lineaFactura in listaVehiculosVenta)
            {
                lineaFactura.IdVenta = idFactura;
                _gestionVehiculoVentaService.ChangeVehiculoVenta(lineaFactura);
            }
        }

        /// <summary>
        /// Starts a 1000 ms Windows Forms timer whose first tick stops it, which makes it a
        /// one-shot delayed notification.
        /// </summary>
        private void AlGuardarElVehiculoVentaOSeleccionarloDesdeFormVehiculosVentaAñadirloAlFactura()
        {
            _timerAlGuardarElVehiculoOSeleccionarloAñadirloAlFactura = new Timer();
            _timerAlGuardarElVehiculoOSeleccionarloAñadirloAlFactura.Tick += TimerAlGuardarElVehiculoOSeleccionarloAñadirloAlFactura_Tick;
            _timerAlGuardarElVehiculoOSeleccionarloAñadirloAlFactura.Interval = 1000;
            _timerAlGuardarElVehiculoOSeleccionarloAñadirloAlFactura.Enabled = true;
        }

        /// <summary>
        /// Disabling the sender first keeps the timer from firing again a second later, and the
        /// vehicle-for-sale form is then sent the named message through its mediator entry.
        /// </summary>
        private void TimerAlGuardarElVehiculoOSeleccionarloAñadirloAlFactura_Tick(object sender, EventArgs e)
        {
            ((Timer)sender).Enabled = false;

            _mediatorManager[MediatorEnumerator.FormVehiculosVenta]
                .NotifyColleagues("FormVehiculoVenta.AlGuardarElVehiculoDeVentaOSeleccionarloAñadirloAlPresupuestoOFactura");
        }

        /// <summary>
        /// Works like the vehicle timer above, for the client form, with the same one-second,
        /// one-shot behaviour.
        /// </summary>
        private void AlGuardarElClienteOSeleccionarloDesdeFormClienteAñadirloAlFactura()
        {
            _timerAlGuardarElClienteOSeleccionarloAñadirloAlFactura = new Timer();
            _timerAlGuardarElClienteOSeleccionarloAñadirloAlFactura.Tick += TimerAlGuardarElClienteOSeleccionarloAñadirloAlFactura_Tick;
            _timerAlGuardarElClienteOSeleccionarloAñadirloAlFactura.Interval = 1000;
            _timerAlGuardarElClienteOSeleccionarloAñadirloAlFactura.Enabled = true;
        }

        /// <summary>
        /// Stops its own timer, then sends the client form the named message through the
        /// FormCliente mediator entry.
        /// </summary>
        private void TimerAlGuardarElClienteOSeleccionarloAñadirloAlFactura_Tick(object sender, EventArgs e)
        {
            ((Timer)sender).Enabled = false;

            _mediatorManager[MediatorEnumerator.FormCliente]
                .NotifyColleagues("FormCliente.AlGuardarElClienteOSeleccionarloAñadirloAlPresupuestoOFactura");
        }
    }
}
