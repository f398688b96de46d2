/*
 * Drives the repair-order screen. It holds an editable order view model and a read-only view
 * model, both built by factories, and raises NotifyPropertyChanged each time it replaces or edits
 * them. Article, labour and service-package lines arrive from the search screens through mediator
 * message sinks and are added to the current model. Saving writes the order header, then compares
 * the screen lines with the contents already stored: matched lines are kept, unmatched lines
 * become a new repair plus content, and stored contents left unmatched are deleted. Most methods
 * read _model without a null check, so NuevaOrdenDeReparacion or SetOrdenDeReparacion must run
 * first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionOrdenesReparacion;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionReparaciones;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.CasosDeUso.Login;
using GestionConcesionarios.Presentacion.Infraestructura.Mediator;
using GestionConcesionarios.Presentacion.CasosDeUso.BuscarManoDeObra;
using GestionConcesionarios.Presentacion.CasosDeUso.BuscarArticulo;
using GestionConcesionarios.Presentacion.CasosDeUso.BuscarPaqueteDeServicio;
using GestionConcesionarios.Presentacion.CasosDeUso.BuscarOrdenDeReparacion;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionContenidosReparaciones;

namespace GestionConcesionarios.Presentacion.CasosDeUso.OrdenesDeReparacion
{
    /// <summary>
    /// Registers the presenter in five mediator channels. Methods marked MediatorMessageSink
    /// receive messages posted under their name, with the payload typed as ParameterType.
    /// </summary>
    [RegisterInMediator(MediatorEnumerator.BuscarManoDeObra)]
    [RegisterInMediator(MediatorEnumerator.BuscarPaqueteDeServicio)]
    [RegisterInMediator(MediatorEnumerator.FormArticulo)]
    [RegisterInMediator(MediatorEnumerator.FormOrdenDeReparacion)]
    [RegisterInMediator(MediatorEnumerator.BuscarArticulo)]
    public class OrdenDeReparacionPresenter : PresenterWithMediatorBase
    {
        #region Campos

        /// <summary>
        /// Order being edited. It is replaced, not mutated, by NuevaOrdenDeReparacion,
        /// NuevaBusquedaOrdenDeReparacion and SetOrdenDeReparacion.
        /// </summary>
        private OrdenDeReparacionViewModel _model;
        private readonly OrdenDeReparacionViewModelFactory _modelFactory;
        private OrdenDeReparacionViewModelReadOnly _modelReadOnly;
        private readonly OrdenDeReparacionViewModelReadOnlyFactory _modelReadOnlyFactory;
        private readonly BuscarOrdenDeReparacionPresenter _buscarOrdenDeReparacionPresenter;

        private readonly IGestionOrdenDeReparacionService _gestionOrdenDeReparacionService;
        private readonly IGestionReparacionService _gestionReparacionService;
        private readonly IGestionContenidoReparacionService _gestionContenidoReparacionService;
        private readonly InformacionUsuario _informacionUsuario;
        /// <summary>
        /// Contents of the order as stored, read during GuardarOrdenDeReparacion. The three
        /// line-saving methods remove each entry they match, so whatever remains afterwards is
        /// deleted from the store.
        /// </summary>
        private List<ContenidoReparacion> _contenidosGuardados;

        /// <summary>
        /// Each start method below replaces its timer field with a fresh Timer before enabling it.
        /// </summary>
        private Timer _timerAlGuardarElArticuloOSeleccionarloAñadirloALaOrdenDeReparacion = new Timer();
        private Timer _timerAlGuardarLaManoDeObraOSeleccionarlaAñadirlaALaOrdenDeReparacion = new Timer();
        private Timer _timerAlGuardarElPaqueteDeServicioOSeleccionarloAñadirloALaOrdenDeReparacion = new Timer();

        #endregion

        #region Constructor

        /// <summary>
        /// Dependencies are stored without null checks. mediatorManager goes to the base class,
        /// whose _mediatorManager is used to post messages.
        /// </summary>
        public OrdenDeReparacionPresenter(OrdenDeReparacionViewModelFactory modelFactory,
                                          OrdenDeReparacionViewModelReadOnlyFactory modelReadOnlyFactory,
                                          IMediatorManager mediatorManager, 
                                          BuscarOrdenDeReparacionPresenter buscarOrdenDeReparacionPresenter,
                                          IGestionOrdenDeReparacionService gestionOrdenDeReparacionService,
                                          IGestionReparacionService gestionReparacionService,
                                          IGestionContenidoReparacionService gestionContenidoReparacionService,
                                          InformacionUsuario informacionUsuario)
                                          : base(mediatorManager)
        {
            _modelFactory = modelFactory;
            _modelReadOnlyFactory = modelReadOnlyFactory;
            _buscarOrdenDeReparacionPresenter = buscarOrdenDeReparacionPresenter;
            _gestionOrdenDeReparacionService = gestionOrdenDeReparacionService;
            _gestionReparacionService = gestionReparacionService;
            _gestionContenidoReparacionService = gestionContenidoReparacionService;
            _informacionUsuario = informacionUsuario;
        }

        #endregion

        #region Propiedades

        public OrdenDeReparacionViewModel Model
        {
            get { return _model; }
        }

        public OrdenDeReparacionViewModelReadOnly ModelReadOnly
        {
            get { return _modelReadOnly; }
        }

        /// <summary>
        /// Reads straight through to the search presenter's model, so it shows whatever that
        /// presenter's last Buscar left there.
        /// </summary>
        public BindingList<BuscarOrdenDeReparacionListItemModel> ListaBuscarOrdenDeReparacionViewModel
        {
            get { return _buscarOrdenDeReparacionPresenter.Model.ListaBuscarOrdenesDeReparacion; }
        }

        #endregion

        #region Interface

        public void SubscribirAccionesACambiosEnElModelo()
        {
        }

        /// <summary>
        /// Replaces the read-only model with a new one from its factory and announces
        /// ModelReadOnly, so bound controls pick up the new instance.
        /// </summary>
        public void SetModelReadOnly()
        {
            _modelReadOnly = _modelReadOnlyFactory.CreateOrdenDeReparacionViewModelReadOnly();
            NotifyPropertyChanged(t => t.ModelReadOnly);
        }

        /// <summary>
        /// Discards the current order without saving it and binds a fresh model.
        /// </summary>
        public void NuevaOrdenDeReparacion()
        {
            _model = _modelFactory.CrearOrdenDeReparacionViewModel();
            NotifyPropertyChanged(t => t.Model);
        }

        public void NuevaBusquedaOrdenDeReparacion()
        {
            _model = _modelFactory.CrearOrdenDeReparacionViewModel();
            NotifyPropertyChanged(t => t.Model);
        }

        /// <summary>
        /// Search filters come from the current model's Matricula, NumeroOrden and Nombre. The
        /// change is raised for the list property because the results live in the other presenter's
        /// model.
        /// </summary>
        public void BuscarOrdenDeReparacion()
        {
            _buscarOrdenDeReparacionPresenter.Buscar(_model.Matricula, _model.NumeroOrden, _model.Nombre);
            NotifyPropertyChanged(t => t.ListaBuscarOrdenDeReparacionViewModel);
        }

        /// <summary>
        /// Deletion is offered only for an order that HasBeenPersisted; otherwise only an
        /// information message is shown. After a Yes, the order is removed by Id and a fresh model
        /// replaces it, so the screen stops showing the deleted order.
        /// </summary>
        public void EliminarOrdenDeReparacion()
        {
            if (_model.HasBeenPersisted())
            {
                if (MessageBox.Show(Properties.Resources.OrdenDeReparacionPresenter_EliminarOrdenDeReparacion_,
                                    Properties.Resources.OrdenDeReparacionPresenter_EliminarOrdenDeReparacion_Eliminar_orden_de_reparación,
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) ==
                    DialogResult.Yes)
                {
                    _gestionOrdenDeReparacionService.RemoveOrdenReparacion(_model.Id);
                    NuevaOrdenDeReparacion();
                    MessageBox.Show
                        (Properties.Resources.OrdenDeReparacionPresenter_EliminarOrdenDeReparacion_Orden_de_Reparación_eliminada_con_éxito,
                         Properties.Resources.OrdenDeReparacionPresenter_EliminarOrdenDeReparacion_Eliminar_orden_de_reparación,
                         MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MessageBox.Show
                    (Properties.Resources.OrdenDeReparacionPresenter_EliminarOrdenDeReparacion_No_se_puede_eliminar_la_orden_de_reparación_porque_todavía_no_se_ha_guardado_nada,
                     Properties.Resources.OrdenDeReparacionPresenter_EliminarOrdenDeReparacion_Eliminar_orden_de_reparación, MessageBoxButtons.OK,
                     MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Save sequence: header first (add or change), then a snapshot of stored contents, then
        /// the lines of each kind, then deletion of unmatched contents, then the success message.
        /// An exception in any step skips the rest, including the message.
        /// </summary>
        public void GuardarOrdenDeReparacion()
        {
            Guid ordenDeReparacionId;
            // Combines the delivery date's day with the delivery time's time of day. For example,
            // a FechaEntrega on some day plus a HoraEntrega of 17:30 gives that day at 17:30. If
            // either value is null the lifted sum is null, and the code falls back to FechaEntrega
            // as it stands, which may itself be null.
            var fechaHoraEntrega = (_model.FechaEntrega?.Date + _model.HoraEntrega?.TimeOfDay) ?? _model.FechaEntrega;

            // A new order gets its Id here. The Id is written both to the model and to the local
            // variable, and the local is used as the key for every line saved below.
            if (!_model.HasBeenPersisted())
            {
                ordenDeReparacionId = _model.Id = Guid.NewGuid();

                _gestionOrdenDeReparacionService.AddOrdenReparacion(ordenDeReparacionId,
                                                                    _model.NumeroOrden,
                                                                    fechaHoraEntrega,
                                                                    _model.IdEstado,
                                                                    _model.IdPersonalAsignado,
                                                                    _model.SubTotal,
                                                                    _model.ImporteIva,
                                                                    _model.Diagnostico,
                                                                    _model.IdRecepcion,
                                                                    _model.IdVehiculo,
                                                                    _informacionUsuario.CodigoTaller);
            }
            else
            {
                // An already persisted order keeps its Id and is updated with the same fields.
                // Both branches take CodigoTaller from the logged-in user's information.
                ordenDeReparacionId = _model.Id;

                _gestionOrdenDeReparacionService.ChangeOrdenReparacion(ordenDeReparacionId,
                                                                       _model.NumeroOrden,
                                                                       fechaHoraEntrega,
                                                                       _model.IdEstado,
                                                                       _model.IdPersonalAsignado,
                                                                       _model.SubTotal,
                                                                       _model.ImporteIva,
                                                                       _model.Diagnostico,
                                                                       _model.IdRecepcion,
                                                                       _model.IdVehiculo,
                                                                       _informacionUsuario.CodigoTaller);
            }

            // Lines are saved after the header so each repair refers to an order that already
            // exists. A line the order already holds is not added again.
            _contenidosGuardados = _gestionOrdenDeReparacionService.BuscarOrdenReparacionPorId(ordenDeReparacionId).SelectMany(o => o.Reparacion).SelectMany(r => r.ContenidoReparacion).ToList();
            // Each of the three calls consumes matching entries from _contenidosGuardados by its
            // own key (IdArticulo, IdManoDeObra, IdPaquete). All three must run before the
            // deletion loop, or contents still on screen would be deleted.
            GuardarLineasArticulo(ordenDeReparacionId, _model.LineasArticuloDeLaOrdenDeReparacion);
            GuardarLineasManoDeObra(ordenDeReparacionId, _model.LineasManoDeObraDeLaOrdenDeReparacion);
            GuardarLineasPaqueteDeServicio(ordenDeReparacionId, _model.LineasPaqueteDeServicioDeLaOrdenDeReparacion);
            // What is left was removed on screen: its content and its repair go from the store.
            foreach (var contenido in _contenidosGuardados)
            {
                // Each content is removed before its repair. IdReparacion.Value throws
                // InvalidOperationException if a stored content has no repair id.
                _gestionContenidoReparacionService.RemoveContenidoReparacion(contenido.Id);
                _gestionReparacionService.RemoveReparacion(contenido.IdReparacion.Value);
            }

            MessageBox.Show(Properties.Resources.OrdenDeReparacionPresenter_GuardarOrdenDeReparacion_Orden_de_Reparación_guardada_con_éxito,
                            Properties.Resources.OrdenDeReparacionPresenter_GuardarOrdenDeReparacion_Guardar_orden_de_reparación,
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        }

        /// <summary>
        /// Loads the order with the given Id through the factory and rebinds the screen to it.
        /// </summary>
        public void SetOrdenDeReparacion(Guid ordenDeReparacionId)
        {
            _model = _modelFactory.CrearOrdenDeReparacionViewModel(ordenDeReparacionId);
            NotifyPropertyChanged(t => t.Model);
        }

        #region Métodos que muestran los formularios

        /// <summary>
        /// Starts the one-second article timer before asking the form manager to open
        /// FormArticulos. The article form's message is therefore posted about a second after the
        /// open request.
        /// </summary>
        public void MostrarFormArticulos()
        {
            AlGuardarElArticuloOSeleccionarloDesdeFormArticulosAñadirloALaOrdenDeReparacion();

            _mediatorManager[MediatorEnumerator.FormManager].NotifyColleagues("OpenForm",
                                                                                typeof(FormArticulos));
        }

        /// <summary>
        /// Opens the labour form without starting a timer; the labour timer is started by the
        /// BuscarManoDeObra.MostrarFormManoDeObra message instead.
        /// </summary>
        public void MostrarFormManosDeObra()
        {
            _mediatorManager[MediatorEnumerator.FormManager].NotifyColleagues("OpenForm",
                                                                                typeof(FormManosDeObra));
        }

        /// <summary>
        /// Same order as for articles: start the package timer, then request
        /// FormPaquetesDeServicio.
        /// </summary>
        public void MostrarFormPaquetesDeServicio()
        {
            AlGuardarElPaqueteDeServicioOSeleccionarloDesdeFormPaquetesDeServicioAñadirloALaOrdenDeReparacion();

            _mediatorManager[MediatorEnumerator.FormManager].NotifyColleagues("OpenForm",
                                                                                typeof(FormPaquetesDeServicio));
        }

        public void MostrarFormPaqueteDeServicio(
            OrdenDeReparacionViewModel.LineaPaqueteDeServicioViewModel lineaPaqueteDeServicioViewModel)
        {
            MessageBox.Show("Esta funcionalidad no está implementada");
        }

        #endregion

        #region Métodos que añaden líneas a la Orden de Reparación

        /// <summary>
        /// Only rows whose Seleccionar is true are added. A single change notification follows the
        /// loop, raised even when no row was selected.
        /// </summary>
        [MediatorMessageSink("BuscarArticulo.ArticuloSeleccionado",
                             ParameterType = typeof (BuscarArticuloViewModel))]
        public void AñadirLineasArticuloALaOrdenDeReparacion(BuscarArticuloViewModel buscarArticuloViewModel)
        {
            foreach (BuscarArticuloListItemModel buscarArticuloListItemModel in buscarArticuloViewModel.ListaBuscarArticulos)
            {
                if (buscarArticuloListItemModel.Seleccionar)
                {
                    _model.AñadirLineaArticulo(buscarArticuloListItemModel);
                }
            }

            NotifyPropertyChanged(t => t.Model);
        }

        /// <summary>
        /// Adds a line already built as a LineaArticuloViewModel, as it arrives, with no selection
        /// filter.
        /// </summary>
        [MediatorMessageSink("FormOrdenDeReparacion.AñadirArticuloALaOrdenDeReparacion",
                             ParameterType = typeof(OrdenDeReparacionViewModel.LineaArticuloViewModel))]
        public void AñadirLineaArticuloALaOrdenDeReparacion(OrdenDeReparacionViewModel.LineaArticuloViewModel
                                                                    lineaArticuloViewModel)
        {
            _model.AñadirLineaArticulo(lineaArticuloViewModel);
            NotifyPropertyChanged(t => t.Model);
        }

        /// <summary>
        /// Removes the line from the model only. The stored content is deleted on the next save,
        /// when it is left unmatched.
        /// </summary>
        public void EliminarLineaArticuloDeLaOrdenDeReparacion(
            OrdenDeReparacionViewModel.LineaArticuloViewModel lineaArticuloViewModel)
        {
            _model.EliminarLineaArticulo(lineaArticuloViewModel);
            NotifyPropertyChanged(t => t.Model);
        }

        /// <summary>
        /// Receives a single labour item, not a list, and adds it as a labour line.
        /// </summary>
        [MediatorMessageSink("BuscarManoDeObra.ManoDeObraSeleccionada",
                             ParameterType = typeof (BuscarManoDeObraListItemModel))]
        public void AñadirLineaManoDeObraAlPaqueteDeServicio(BuscarManoDeObraListItemModel manoDeObraSeleccionada)
        {
            _model.AñadirLineaManoDeObra(manoDeObraSeleccionada);
            NotifyPropertyChanged(t => t.Model);
        }

        /// <summary>
        /// Adds a labour line already built as a LineaManoDeObraViewModel.
        /// </summary>
        [MediatorMessageSink("FormOrdenDeReparacion.AñadirManoDeObraALaOrdenDeReparacion",
                             ParameterType = typeof(OrdenDeReparacionViewModel.LineaManoDeObraViewModel))]
        public void AñadirLineaManoDeObraALaOrdenDeReparacion(OrdenDeReparacionViewModel.LineaManoDeObraViewModel lineaManoDeObraViewModel)
        {
            _model.AñadirLineaManoDeObra(lineaManoDeObraViewModel);
            NotifyPropertyChanged(t => t.Model);
        }

        /// <summary>
        /// Like the article case, the stored labour content goes away only on the next
        /// GuardarOrdenDeReparacion.
        /// </summary>
        public void EliminarLineaManoDeObraDeLaOrdenDeReparacion(OrdenDeReparacionViewModel.LineaManoDeObraViewModel lineaManoDeObraViewModel)
        {
            _model.EliminarLineaManoDeObra(lineaManoDeObraViewModel);
            NotifyPropertyChanged(t => t.Model);
        }

        /// <summary>
        /// Same filter as for articles: only list items with Seleccionar true become package lines,
        /// with one notification at the end.
        /// </summary>
        [MediatorMessageSink("BuscarPaqueteDeServicio.PaqueteDeServicioSeleccionado",
                             ParameterType = typeof (BuscarPaqueteDeServicioViewModel))]
        public void AñadirPaqueteDeServicioALaOrdenDeReparacion(
            BuscarPaqueteDeServicioViewModel buscarPaqueteDeServicioViewModel)
        {
            foreach (
                BuscarPaqueteDeServicioListItemModel buscarPaqueteDeServicioListItemModel in
                    buscarPaqueteDeServicioViewModel.ListaBuscarPaquetesDeServicio)
            {
                if (buscarPaqueteDeServicioListItemModel.Seleccionar)
                {
                    _model.AñadirLineaPaqueteDeServicio(buscarPaqueteDeServicioListItemModel);
                }
            }

            NotifyPropertyChanged(t => t.Model);
        }

        /// <summary>
        /// Adds a package line already built as a LineaPaqueteDeServicioViewModel.
        /// </summary>
        [MediatorMessageSink("FormOrdenDeReparacion.AñadirArticuloALaOrdenDeReparacion",
                             ParameterType = typeof(OrdenDeReparacionViewModel.LineaPaqueteDeServicioViewModel))]
        public void AñadirPaqueteDeServicioALaOrdenDeReparacion(
            OrdenDeReparacionViewModel.LineaPaqueteDeServicioViewModel lineaPaqueteDeServicioViewModel)
        {
            _model.AñadirLineaPaqueteDeServicio(lineaPaqueteDeServicioViewModel);
            NotifyPropertyChanged(t => t.Model);
        }

        /// <summary>
        /// Removes the package line from the model; the store is brought in line on the next save.
        /// </summary>
        public void EliminarPaqueteDeServicioDeLaOrdenDeReparacion(
            OrdenDeReparacionViewModel.LineaPaqueteDeServicioViewModel lineaPaqueteDeServicioViewModel)
        {
            _model.EliminarLineaPaqueteDeServicio(lineaPaqueteDeServicioViewModel);
            NotifyPropertyChanged(t => t.Model);
        }

        #endregion

        #region Métodos que guardan cada tipo de linea de los artículos, las manos de obra y los paquetes de servicios

        /// <summary>
        /// For each article line, a stored content with the same IdArticulo is taken out of the
        /// snapshot and the line is skipped. A matched line is left as stored, including its
        /// Cantidad. FirstOrDefault gives null when nothing matches, and Remove then returns false,
        /// so a new repair and content are created. Example: stored A and B, screen A and C. A is
        /// skipped, C is inserted, and B stays in the snapshot and is deleted later. Two screen
        /// lines with one stored match: the first consumes it, the second is inserted.
        /// </summary>
        private void GuardarLineasArticulo(Guid idOrdenDeReparacion,
            IEnumerable<OrdenDeReparacionViewModel.LineaArticuloViewModel> lineasArticuloViewModel)
        {
            foreach (OrdenDeReparacionViewModel.LineaArticuloViewModel lineaArticuloViewModel in lineasArticuloViewModel)
            {
                if (_contenidosGuardados.Remove(_contenidosGuardados.FirstOrDefault(c => c.IdArticulo == lineaArticuloViewModel.Id))) continue;
                // Every new line gets its own Reparacion with Estado 0 and the order's assigned
                // employee. Article repairs carry no DuracionSugerida.
                var reparacion = new Reparacion()
                                     {
                                         Id = Guid.NewGuid(),
                                         IdOrdenReparacion = idOrdenDeReparacion,
                                         IdEmpleado = _model.IdPersonalAsignado,
                                         Estado = 0
                                     };

                var contenidoReparacion = new ContenidoReparacion()
                                              {
                                                  Id = Guid.NewGuid(),
                                                  IdReparacion = reparacion.Id,
                                                  IdArticulo = lineaArticuloViewModel.Id,
                                                  Cantidad = lineaArticuloViewModel.Cantidad
                                              };

                // The repair is added before the content because the content's IdReparacion points
                // at it.
                _gestionReparacionService.AddReparacion(reparacion);
                _gestionContenidoReparacionService.AddContenidoReparacion(contenidoReparacion);
            }
        }

        /// <summary>
        /// Same reconciliation as for articles, keyed on IdManoDeObra. The new repair also takes
        /// the line's DuracionSugerida.
        /// </summary>
        private void GuardarLineasManoDeObra(Guid idOrdenDeReparacion,
            IEnumerable<OrdenDeReparacionViewModel.LineaManoDeObraViewModel> lineasManoDeObraViewModel)
        {
            foreach (
                OrdenDeReparacionViewModel.LineaManoDeObraViewModel lineaManoDeObraViewModel in lineasManoDeObraViewModel)
            {
                if (_contenidosGuardados.Remove(_contenidosGuardados.FirstOrDefault(c => c.IdManoDeObra == lineaManoDeObraViewModel.Id))) continue;
                var reparacion = new Reparacion()
                                     {
                                         Id = Guid.NewGuid(),
                                         DuracionSugerida = lineaManoDeObraViewModel.DuracionSugerida,
                                         IdOrdenReparacion = idOrdenDeReparacion,
                                         IdEmpleado = _model.IdPersonalAsignado,
                                         Estado = 0
                                     };

                var contenidoReparacion = new ContenidoReparacion()
                {
                    Id = Guid.NewGuid(),
                    IdReparacion = reparacion.Id,
                    IdManoDeObra = lineaManoDeObraViewModel.Id,
                    Cantidad = lineaManoDeObraViewModel.Cantidad
                };

                _gestionReparacionService.AddReparacion(reparacion);
                _gestionContenidoReparacionService.AddContenidoReparacion(contenidoReparacion);
            }
        }

        /// <summary>
        /// Same reconciliation keyed on IdPaquete, with the package line's DuracionSugerida copied
        /// to the repair.
        /// </summary>
        private void GuardarLineasPaqueteDeServicio(Guid idOrdenDeReparacion,
            IEnumerable<OrdenDeReparacionViewModel.LineaPaqueteDeServicioViewModel> lineasPaqueteDeServicioViewModel)
        {
            foreach (
                OrdenDeReparacionViewModel.LineaPaqueteDeServicioViewModel lineaPaqueteDeServicioViewModel in
                    lineasPaqueteDeServicioViewModel)
            {
                if (_contenidosGuardados.Remove(_contenidosGuardados.FirstOrDefault(c => c.IdPaquete == lineaPaqueteDeServicioViewModel.Id))) continue;
                var reparacion = new Reparacion()
                                     {
                                         Id = Guid.NewGuid(),
                                         DuracionSugerida = lineaPaqueteDeServicioViewModel.DuracionSugerida,
                                         IdOrdenReparacion = idOrdenDeReparacion,
                                         IdEmpleado = _model.IdPersonalAsignado,
                                         Estado = 0
                                     };

                var contenidoReparacion = new ContenidoReparacion()
                                              {
                                                  Id = Guid.NewGuid(),
                                                  IdReparacion = reparacion.Id,
                                                  IdPaquete = lineaPaqueteDeServicioViewModel.Id,
                                                  Cantidad = lineaPaqueteDeServicioViewModel.Cantidad
                                              };

                _gestionReparacionService.AddReparacion(reparacion);
                _gestionContenidoReparacionService.AddContenidoReparacion(contenidoReparacion);
            }
        }

        #endregion

        #region Timers

        /// <summary>
        /// One-shot delay: a 1000 ms Windows Forms timer whose Tick runs on the UI thread and
        /// disables the timer on its first call.
        /// </summary>
        private void AlGuardarElArticuloOSeleccionarloDesdeFormArticulosAñadirloALaOrdenDeReparacion()
        {
            _timerAlGuardarElArticuloOSeleccionarloAñadirloALaOrdenDeReparacion = new Timer();
            _timerAlGuardarElArticuloOSeleccionarloAñadirloALaOrdenDeReparacion.Tick +=
                TimerAlGuardarElArticuloOSeleccionarloAñadirloALaOrdenDeReparacion_Tick;
            _timerAlGuardarElArticuloOSeleccionarloAñadirloALaOrdenDeReparacion.Interval = 1000;
            _timerAlGuardarElArticuloOSeleccionarloAñadirloALaOrdenDeReparacion.Enabled = true;
        }

        /// <summary>
        /// Disabling the sender first makes the tick run once. It then posts the article form's
        /// message on the FormArticulo channel.
        /// </summary>
        private void TimerAlGuardarElArticuloOSeleccionarloAñadirloALaOrdenDeReparacion_Tick(object sender, EventArgs e)
        {
            ((Timer)sender).Enabled = false;
            _mediatorManager[MediatorEnumerator.FormArticulo].NotifyColleagues("FormArticulos.AlGuardarElArticuloOSeleccionarloAñadirloALaOrdenDeReparacion");
        }

        /// <summary>
        /// Runs when the BuscarManoDeObra.MostrarFormManoDeObra message arrives and starts the
        /// one-second labour timer.
        /// </summary>
        [MediatorMessageSink("BuscarManoDeObra.MostrarFormManoDeObra")]
        private void AlGuardarLaManoDeObraOSeleccionarlaDesdeFormManosDeObraAñadirlaALaOrdenDeReparacion()
        {
            _timerAlGuardarLaManoDeObraOSeleccionarlaAñadirlaALaOrdenDeReparacion = new Timer();
            _timerAlGuardarLaManoDeObraOSeleccionarlaAñadirlaALaOrdenDeReparacion.Tick +=
                TimerAlGuardarLaManoDeObraOSeleccionarlaAñadirlaALaOrdenDeReparacion_Tick;
            _timerAlGuardarLaManoDeObraOSeleccionarlaAñadirlaALaOrdenDeReparacion.Interval = 1000;
            _timerAlGuardarLaManoDeObraOSeleccionarlaAñadirlaALaOrdenDeReparacion.Enabled = true;
        }

        /// <summary>
        /// Stops after one tick and posts the labour form's message on the FormManoDeObra channel.
        /// </summary>
        private void TimerAlGuardarLaManoDeObraOSeleccionarlaAñadirlaALaOrdenDeReparacion_Tick(object sender, EventArgs e)
        {
            ((Timer)sender).Enabled = false;
            _mediatorManager[MediatorEnumerator.FormManoDeObra].NotifyColleagues("FormManoDeObra.AlGuardarLaManoDeObraOSeleccionarlaAñadirlaALaOrdenDeReparacion");
        }

        /// <summary>
        /// Same one-shot pattern for the package form, started by MostrarFormPaquetesDeServicio.
        /// </summary>
        private void AlGuardarElPaqueteDeServicioOSeleccionarloDesdeFormPaquetesDeServicioAñadirloALaOrdenDeReparacion()
        {
            _timerAlGuardarElPaqueteDeServicioOSeleccionarloAñadirloALaOrdenDeReparacion = new Timer();
            _timerAlGuardarElPaqueteDeServicioOSeleccionarloAñadirloALaOrdenDeReparacion.Tick += TimerAlGuardarElPaqueteDeServicioOSeleccionarloAñadirloALaOrdenDeReparacion_Tick;
            _timerAlGuardarElPaqueteDeServicioOSeleccionarloAñadirloALaOrdenDeReparacion.Interval = 1000;
            _timerAlGuardarElPaqueteDeServicioOSeleccionarloAñadirloALaOrdenDeReparacion.Enabled = true;
        }

        /// <summary>
        /// Stops after one tick, then posts the FormPaqueteDeServicio message through the
        /// FormManoDeObra channel entry.
        /// </summary>
        private void TimerAlGuardarElPaqueteDeServicioOSeleccionarloAñadirloALaOrdenDeReparacion_Tick(object sender, EventArgs e)
        {
            ((Timer)sender).Enabled = false;
            _mediatorManager[MediatorEnumerator.FormManoDeObra].NotifyColleagues("FormPaqueteDeServicio.AlGuardarElPaqueteDeServicioOSeleccionarloAñadirloALaOrdenDeReparacion");
        } 

        #endregion

        #endregion

    }
}
