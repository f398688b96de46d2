/*
 * Drives the quote form: it keeps the current editable quote model, creates, loads, searches,
 * saves and deletes quotes through the quote service, and links quote lines to sale vehicles
 * through the vehicle service. Each method that replaces or edits the model then raises a
 * property-change notice so the bound form refreshes. Other forms are reached through the
 * mediator: the form manager is asked to open the client, sale-vehicle or invoice form. For the
 * client and vehicle forms, a one-shot timer then messages that form so a saved or selected item
 * comes back through the two message-sink methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionPresupuestos;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionVehiculosVenta;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionPoblaciones;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.CasosDeUso.BuscarPresupuesto;
using GestionConcesionarios.Presentacion.CasosDeUso.Clientes;
using GestionConcesionarios.Presentacion.CasosDeUso.Login;
using GestionConcesionarios.Presentacion.CasosDeUso.VehiculosDeVenta;
using GestionConcesionarios.Presentacion.CasosDeUso.Ventas;
using GestionConcesionarios.Presentacion.Infraestructura;
using GestionConcesionarios.Presentacion.Infraestructura.Mediator;
using GestionConcesionarios.Presentacion.Properties;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Presupuestos
{
    [RegisterInMediator(MediatorEnumerator.FormPresupuesto)]
    public class PresupuestoPresenter : PresenterWithMediatorBase
    {
        /// <summary>
        /// Replaced as a whole by NuevoPresupuesto, NuevaBusquedaPresupuesto and SetPresupuesto, so
        /// a reference to the old model taken before those calls goes stale.
        /// </summary>
        private PresupuestoViewModel _model;
        private readonly PresupuestoViewModelFactory _modelFactory;

        /// <summary>
        /// Stays null until SetModelReadOnly is called.
        /// </summary>
        private PresupuestoViewModelReadOnly _modelReadOnly;
        private readonly PresupuestoViewModelReadOnlyFactory _modelReadOnlyFactory;

        /// <summary>
        /// Runs the searches; its model's result list is exposed through
        /// ListaBuscarPresupuestoViewModel.
        /// </summary>
        private readonly BuscarPresupuestoPresenter _buscarPresupuestoPresenter;

        private readonly IGestionPresupuestoService _gestionPresupuestoService;
        private readonly IGestionPoblacionService _gestionPoblacionService;
        private readonly IGestionVehiculoVentaService _gestionVehiculoVentaService;

        private readonly InformacionUsuario _informacionUsuario;


        /// <summary>
        /// Each time a form is opened, the helper method replaces this timer with a new one.
        /// </summary>
        private Timer _timerAlGuardarElVehiculoOSeleccionarloAñadirloAlPresupuesto =
            new Timer();

        private Timer _timerAlGuardarElClienteOSeleccionarloAñadirloAlPresupuesto =
            new Timer();


        public PresupuestoPresenter(PresupuestoViewModelFactory modelFactory,
            PresupuestoViewModelReadOnlyFactory modelReadOnlyFactory,
            IMediatorManager mediatorManager, BuscarPresupuestoPresenter buscarPresupuestoPresenter, IGestionPresupuestoService gestionPresupuestoService, IGestionPoblacionService gestionPoblacionService, IGestionVehiculoVentaService gestionVehiculoVentaService, InformacionUsuario informacionUsuario)
            : base(mediatorManager)
        {
            _modelFactory = modelFactory;
            _modelReadOnlyFactory = modelReadOnlyFactory;
            _buscarPresupuestoPresenter = buscarPresupuestoPresenter;
            _gestionPresupuestoService = gestionPresupuestoService;
            _gestionPoblacionService = gestionPoblacionService;
            _gestionVehiculoVentaService = gestionVehiculoVentaService;
            _informacionUsuario = informacionUsuario;
            // A fresh quote model exists from construction, so Model is never null before the
            // first action.
            _model = _modelFactory.CrearPresupuestoViewModel();
        }



        public PresupuestoViewModel Model
        {
            get { return _model; }
        }

        public PresupuestoViewModelReadOnly ModelReadOnly
        {
            get { return _modelReadOnly; }
        }

        public BindingList<BuscarPresupuestoListItemModel> ListaBuscarPresupuestoViewModel
        {
            // Reads through to the search presenter, so the list reflects the last call to
            // BuscarPresupuesto.
            get { return _buscarPresupuestoPresenter.Model.ListaBuscarPresupuestos; }
        }

        public void SubscribirAccionesACambiosEnElModelo()
        {
        }

        public void SetModelReadOnly()
        {
            _modelReadOnly = _modelReadOnlyFactory.CreatePresupuestoViewModelReadOnly();
            // Only the read-only model is rebuilt; the editable model is left as it is.
            NotifyPropertyChanged<PresupuestoPresenter>(t => t.ModelReadOnly);
        }

        public void NuevoPresupuesto()
        {
            _model = _modelFactory.CrearPresupuestoViewModel();
            NotifyPropertyChanged<PresupuestoPresenter>(t => t.Model);
        }

        public void NuevaBusquedaPresupuesto()
        {
            // Numero is then set to an empty string, so a later search passes an empty number
            // rather than whatever the factory put there.
            _model = _modelFactory.CrearPresupuestoViewModel();
            _model.Numero = string.Empty;
            NotifyPropertyChanged<PresupuestoPresenter>(t => t.Model);
            
        }

        public void BuscarPresupuesto()
        {
           // The current model's number, date and client act as the search filters.
           _buscarPresupuestoPresenter.Buscar(_model.Numero, _model.Fecha,_model.IdCliente);
           // The search fills a list this presenter does not own, so the change is announced
           // through the pass-through property.
           NotifyPropertyChanged<PresupuestoPresenter>(t => t.ListaBuscarPresupuestoViewModel);
        }


        public void EliminarPresupuesto()
        {
            // HasBeenPersisted is checked first, so the confirmation dialog only appears for a
            // saved quote. If the user answers No, neither branch runs and nothing happens.
            if (_model.HasBeenPersisted() && MessageBox.Show(Resources.PresupuestoPresenter_EliminarPresupuesto_,
                                                         Resources.PresupuestoPresenter_EliminarPresupuesto_Eliminar_presupuesto,
                                                         MessageBoxButtons.YesNo, MessageBoxIcon.Warning) ==
                DialogResult.Yes)

            {
                _gestionPresupuestoService.RemovePresupuesto(_model.Id);
                // Once deleted, the quote is replaced by a blank model so the form no longer shows
                // it.
                NuevoPresupuesto();
                MessageBox.Show(Resources.PresupuestoPresenter_EliminarPresupuesto_Presupuesto_eliminado_con_éxito,
                                Resources.PresupuestoPresenter_EliminarPresupuesto_Eliminar_presupuesto,
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }else if(!_model.HasBeenPersisted())
            {
                MessageBox.Show(Resources.PresupuestoPresenter_EliminarPresupuesto_No_se_puede_eliminar_el_presupuesto_porque_todavía_no_se_ha_guardado_nada,
                                Resources.PresupuestoPresenter_EliminarPresupuesto_Eliminar_presupuesto,
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        public void GuardarPresupuesto()
        {
            Guid idPresupuesto;
            // An empty Id means a new quote. On the first save, Id gets a new Guid g and is added;
            // on a second save, Id is g and the quote is changed instead.
            if (!_model.HasBeenPersisted())
            {
                // The new id is kept in the model, so saving the same quote again changes it.
                idPresupuesto = _model.Id = Guid.NewGuid();
                _gestionPresupuestoService.AddPresupuesto(idPresupuesto,
                                                          _model.Numero, _model.Fecha, _model.BaseImponible,
                                                          _model.PorcentajeIva,
                                                          _model.IdEmpleado, _model.IdCliente,
                                                          _informacionUsuario.CodigoTaller);
            }
            else
            {
                idPresupuesto = _model.Id;
                _gestionPresupuestoService.ChangePresupuesto(idPresupuesto, _model.Numero,
                                                             _model.Fecha,
                                                             _model.BaseImponible,
                                                             _model.PorcentajeIva, _model.IdEmpleado,
                                                             _model.IdCliente,
                                                             _informacionUsuario.CodigoTaller);
            }
            // Lines are saved after the header in both branches, so each vehicle refers to a quote
            // id that the service has already received.
            GuardarLineasPresupuesto(idPresupuesto, _model.ObtenerLineasDelPresupuesto(_model.LineasDelPresupuesto));
            MessageBox.Show(Resources.PresupuestoPresenter_GuardarPresupuesto_Presupuesto_guardado_con_éxito,
                            Resources.PresupuestoPresenter_GuardarPresupuesto_Guardar_Presupuesto, MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
        }

        public void SetPresupuesto(Guid presupuestoId)
        {
            // The factory builds the model for the given id, and that model replaces the current
            // one.
            _model = _modelFactory.CrearPresupuestoViewModel(presupuestoId);
            NotifyPropertyChanged<PresupuestoPresenter>(t => t.Model);
        }

        public void ConvertirPresupuestoEnFactura()
        {
            // Context is null and the current editable Model goes as the parameter. The invoice
            // form's mediator receives the ConvertirPresupuestoEnFactura message to build an
            // invoice from it.
            var formWithParameterAndMediator = new FormWithParameterAndMediator
                                                   {
                                                       Context = null,
                                                       FormType = typeof (FormFactura),
                                                       Mediator =
                                                           _mediatorManager[MediatorEnumerator.FormFactura],
                                                       MediatorMessage = "ConvertirPresupuestoEnFactura",
                                                       Parameter = Model
                                                   };

            _mediatorManager[MediatorEnumerator.FormManager].NotifyColleagues(
                "OpenFormWithParameter",formWithParameterAndMediator);
        }



        public void MostrarFormClienteConNuevoCliente()
        {
            // The timer starts before the open request. Its tick can only run on the UI message
            // loop after this method returns, so the message to the client form is sent after the
            // open request.
            AlGuardarElClienteOSeleccionarloDesdeFormClienteAñadirloAlPresupuesto();
            _mediatorManager[MediatorEnumerator.FormManager].NotifyColleagues(
                "OpenForm", typeof (FormClientes));
        }


        public void MostrarFormVehiculoVentaConNuevoVehiculo()
        {
            // Same timing as for the client form: the timer starts first and its message to the
            // vehicle form goes out on a later tick.
            AlGuardarElVehiculoVentaOSeleccionarloDesdeFormVehiculosVentaAñadirloAlPresupuesto();
            _mediatorManager[MediatorEnumerator.FormManager].NotifyColleagues(
                "OpenForm", typeof (FormVehículoVenta));
        }


        /// <summary>
        /// Called through the mediator with the vehicle chosen or saved in the vehicle form. It
        /// adds a quote line and recalculates the totals.
        /// </summary>
        [MediatorMessageSink("FormPresupuesto.AñadirVehiculoVentaAlPresupuesto", ParameterType = typeof (VehiculoVentaViewModel))]
        public void AñadirVehiculoVentaAlPresupuesto(VehiculoVentaViewModel vehiculoVentaViewModel)
        {
            _model.AñadirLineaPresupuesto(vehiculoVentaViewModel);
            NotifyPropertyChanged<PresupuestoPresenter>(t => t.Model);
        }


        public void EliminarVehiculoVentaAlPresupuesto(PresupuestoViewModel.LineaPresupuestoViewModel lineaPresupuestoViewModel)
        {
            // Removing a line also recalculates the base, VAT and total in the model.
            _model.EliminarLineaPresupuesto(lineaPresupuestoViewModel);
            NotifyPropertyChanged<PresupuestoPresenter>(t => t.Model);
        }

        [MediatorMessageSink("FormPresupuesto.AñadirClienteAlPresupuesto", ParameterType = typeof (ClienteViewModel))]
        public void AñadirClienteAlPresupuesto(ClienteViewModel clienteViewModel)
        {
            // Copies the client's id, full name, address and phones into the quote.
            _model.AñadirCliente(clienteViewModel);
            NotifyPropertyChanged<ClientePresenter>(t => t.Model);
        }

        public void ImprimirPresupuesto()
        {
            MessageBox.Show("Esta funcionalidad no está implementada",
                            "Imprimir");
        }

        private void GuardarLineasPresupuesto(Guid idPresupuesto, IEnumerable<GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo.VehiculoVenta> listaVehiculosVenta)
        {
            // Each entity gets the quote id and is stored through the vehicle service. Vehicles no
            // longer in the list are not touched here.
            foreach (var vehiculoVenta in listaVehiculosVenta)
            {
                vehiculoVenta.IdPresupuesto = idPresupuesto;
                _gestionVehiculoVentaService.ChangeVehiculoVenta(vehiculoVenta);
            }
        }


        private void
            AlGuardarElVehiculoVentaOSeleccionarloDesdeFormVehiculosVentaAñadirloAlPresupuesto
            ()
        {
            // Each call builds a new timer and subscribes to its tick. Interval is 1000 ms, so the
            // message goes out about a second after the form is requested.
            _timerAlGuardarElVehiculoOSeleccionarloAñadirloAlPresupuesto = new Timer();
            _timerAlGuardarElVehiculoOSeleccionarloAñadirloAlPresupuesto.Tick +=
                TimerAlGuardarElVehiculoOSeleccionarloAñadirloAlPresupuesto_Tick;
            _timerAlGuardarElVehiculoOSeleccionarloAñadirloAlPresupuesto.Interval = 1000;
            _timerAlGuardarElVehiculoOSeleccionarloAñadirloAlPresupuesto.Enabled = true;
        }

        private void TimerAlGuardarElVehiculoOSeleccionarloAñadirloAlPresupuesto_Tick(object sender, EventArgs e)
        {
            ((Timer)sender).Enabled = false;

            // Disabling the sender first makes the timer fire once. Then the vehicle form is told
            // to send its saved or selected vehicle to a quote or invoice.
            _mediatorManager[MediatorEnumerator.FormVehiculosVenta].NotifyColleagues(
                "FormVehiculoVenta.AlGuardarElVehiculoDeVentaOSeleccionarloAñadirloAlPresupuestoOFactura");
        }



        private void AlGuardarElClienteOSeleccionarloDesdeFormClienteAñadirloAlPresupuesto()
        {
            // Same one-shot pattern as the vehicle timer, aimed at the client form.
            _timerAlGuardarElClienteOSeleccionarloAñadirloAlPresupuesto = new Timer();
            _timerAlGuardarElClienteOSeleccionarloAñadirloAlPresupuesto.Tick +=
                TimerAlGuardarElClienteOSeleccionarloAñadirloAlPresupuesto_Tick;
            _timerAlGuardarElClienteOSeleccionarloAñadirloAlPresupuesto.Interval = 1000;
            _timerAlGuardarElClienteOSeleccionarloAñadirloAlPresupuesto.Enabled = true;
        }

        private void TimerAlGuardarElClienteOSeleccionarloAñadirloAlPresupuesto_Tick(object sender, EventArgs e)
        {
            ((Timer)sender).Enabled = false;

            // Tells the client form to send its saved or selected client back, which arrives at
            // AñadirClienteAlPresupuesto.
            _mediatorManager[MediatorEnumerator.FormCliente].NotifyColleagues(
               "FormCliente.AlGuardarElClienteOSeleccionarloAñadirloAlPresupuestoOFactura");
        }
    }
}
