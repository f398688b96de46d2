/*
 * Drives the article form: it builds or loads an ArticuloViewModel through its factory, saves,
 * deletes and searches articles through the article service and the search presenter, and raises
 * property-changed notifications so the view rebinds. Other forms reach it through the mediator.
 * Two message sinks set flags that make a later save or load also send the article, as one unit at
 * its current cost, to a repair order or a service package. Opening the supplier form starts a
 * one-second timer; when it fires, the supplier form is asked to send back its saved or picked
 * supplier, which comes in through AñadirProveedorAlArticulo. Nothing in this class resets the
 * flags, so once set they hold for every later save or load.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionArticulos;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionProveedores;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.CasosDeUso.BuscarArticulo;
using GestionConcesionarios.Presentacion.CasosDeUso.Proveedores;
using GestionConcesionarios.Presentacion.Infraestructura;
using GestionConcesionarios.Presentacion.Infraestructura.Mediator;
using GestionConcesionarios.Infraestructura.Helpers;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Presentacion.CasosDeUso.PaquetesDeServicio;
using DialogResult = System.Windows.Forms.DialogResult;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Articulos
{
    [RegisterInMediator(MediatorEnumerator.FormArticulo)]
    public class ArticuloPresenter : PresenterWithMediatorBase
    {
        /// <summary>
        /// The FormArticulo channel, used to notify the repair-order form; the package, supplier
        /// and form-manager channels are looked up in _mediatorManager by their own keys.
        /// </summary>
        private readonly IMediator _mediator;
        private ArticuloViewModel _model;
        private readonly ArticuloViewModelFactory _modelFactory;
        private ArticuloViewModelReadOnly _modelReadOnly;
        private readonly ArticuloViewModelReadOnlyFactory _modelReadOnlyFactory;
        private readonly BuscarArticuloPresenter _buscarArticuloPresenter;
        private readonly IGestionArticuloService _gestionArticuloService;
        /// <summary>
        /// Set only by a mediator message; while true, both GuardarArticulo and SetArticulo send
        /// the article to the repair-order form.
        /// </summary>
        private bool _alGuardarElArticuloOSeleccionarloAñadirloALaOrdenDeReparacion; 
        private bool _alGuardarElArticuloOSeleccionarloAñadirloAlPaqueteDeServicio;
        /// <summary>
        /// Replaced by a fresh Timer each time the supplier form is opened from here.
        /// </summary>
        private Timer _timerAlGuardarElProveedorOSeleccionarloAñadirloAlArticulo = new Timer();

        public ArticuloPresenter(ArticuloViewModelFactory modelFactory, IMediatorManager mediatorManager, BuscarArticuloPresenter buscarArticuloPresenter, IGestionArticuloService gestionArticuloService, ArticuloViewModelReadOnlyFactory modelReadOnlyFactory)
            : base(mediatorManager)
        {
            _modelFactory = modelFactory;
            _buscarArticuloPresenter = buscarArticuloPresenter;
            _gestionArticuloService = gestionArticuloService;
            _modelReadOnlyFactory = modelReadOnlyFactory;
            _mediator = mediatorManager[MediatorEnumerator.FormArticulo];
        }

        public ArticuloViewModel Model
        {
            get { return _model; }
        }

        public ArticuloViewModelReadOnly ModelReadOnly
        {
            get { return _modelReadOnly; }
        }

        /// <summary>
        /// The search presenter's result list, which BuscarArticulo refills before telling the view
        /// to rebind.
        /// </summary>
        public BindingList<BuscarArticuloListItemModel> ListaBuscarArticuloViewModel
        {
            get { return _buscarArticuloPresenter.Model.ListaBuscarArticulos; }
        }

        public bool AlGuardarElArticuloOSeleccionarloAñadirloALaOrdenDeReparacion
        {
            get { return _alGuardarElArticuloOSeleccionarloAñadirloALaOrdenDeReparacion;}
        }

        public bool AlGuardarElArticuloOSeleccionarloAñadirloAlPaqueteDeServicio
        {
            get { return _alGuardarElArticuloOSeleccionarloAñadirloAlPaqueteDeServicio; }
        }

        /// <summary>
        /// Reads Model when called, so it must run after NuevoArticulo, EditarArticulo or
        /// SetArticulo has built the model. Each later change of CosteActualPorUnidad on that
        /// instance then runs ActualizarCosteAnterior.
        /// </summary>
        public void SubscribirAccionesACambiosEnElModelo()
        {
            Model.OnChanged(c => c.CosteActualPorUnidad)
                .Do(x => ActualizarCosteAnterior());
        }
        
        /// <summary>
        /// Builds a new read-only model from its factory on every call and tells the view to rebind
        /// to it.
        /// </summary>
        public void SetModelReadOnly()
        {
            _modelReadOnly = _modelReadOnlyFactory.CreateArticuloViewModelReadOnly();
            NotifyPropertyChanged(t => t.ModelReadOnly);
        }

        /// <summary>
        /// The timer is armed before the open message is sent, so the request to FormProveedor goes
        /// out on a later tick, about one second after the form was asked to open.
        /// </summary>
        public void MostrarFormProveedorConNuevoProveedor()
        {
            AlGuardarElProveedorOSeleccionarloDesdeFormProveedorAñadirloAlArticulo();
            _mediatorManager[MediatorEnumerator.FormManager].NotifyColleagues("OpenForm", typeof(FormProveedor));
        }

        /// <summary>
        /// Receives the supplier chosen in FormProveedor. The read-only model is rebuilt first, and
        /// then only IdProveedor on the current model changes, so other unsaved edits are kept.
        /// </summary>
        [MediatorMessageSink("FormArticulo.AñadirProveedorAlArticulo", ParameterType = typeof(ProveedorViewModel))]
        public void AñadirProveedorAlArticulo(ProveedorViewModel proveedorViewModel)
        {
            SetModelReadOnly();
            _model.IdProveedor = proveedorViewModel.Id;
            NotifyPropertyChanged(t => t.Model);
        }

        [MediatorMessageSink("FormArticulos.AlGuardarElArticuloOSeleccionarloAñadirloALaOrdenDeReparacion")]
        public void SetAlGuardarElArticuloOSeleccionarloAñadirloALaOrdenDeReparacion()
        {
            _alGuardarElArticuloOSeleccionarloAñadirloALaOrdenDeReparacion = true;
        }

        [MediatorMessageSink("FormArticulos.AlGuardarElArticuloOSeleccionarloAñadirloAlPaqueteDeServicio")]
        public void SetAlGuardarElArticuloOSeleccionarloAñadirloAlPaqueteDeServicio()
        {
            _alGuardarElArticuloOSeleccionarloAñadirloAlPaqueteDeServicio = true;
        }

        /// <summary>
        /// Swaps the current model for a blank one from the factory; the flags and the read-only
        /// model are left untouched.
        /// </summary>
        public void NuevoArticulo()
        {
            _model = _modelFactory.CrearArticuloViewModel();
            NotifyPropertyChanged(t => t.Model);
        }

        public void EditarArticulo(Guid articuloId)
        {
            SetArticulo(articuloId);
        }

        /// <summary>
        /// Does the same as NuevoArticulo; BuscarArticulo then takes its search term from Nombre on
        /// this blank model.
        /// </summary>
        public void NuevaBusquedaArticulo()
        {
            _model = _modelFactory.CrearArticuloViewModel();
            NotifyPropertyChanged(t => t.Model);
        }

        public void BuscarArticulo()
        {
            _buscarArticuloPresenter.Buscar(_model.Nombre);
            NotifyPropertyChanged(t => t.ListaBuscarArticuloViewModel);
        }

        public void EliminarArticulo()
        {
            // Only a stored article can be removed, and only after the user answers Yes; an
            // unsaved one just gets an information message.
            if (_model.HasBeenPersisted())
            {
                if (MessageBox.Show(Properties.Resources.ArticuloPresenter_EliminarArticulo_, Properties.Resources.ArticuloPresenter_EliminarArticulo_Eliminar_artículo, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    _gestionArticuloService.RemoveArticulo(_model.Id);
                    // After removal the form is reset to a blank article, so it no longer shows
                    // the deleted one.
                    NuevoArticulo();
                    MessageBox.Show(Properties.Resources.ArticuloPresenter_EliminarArticulo_Articulo_eliminado_con_éxito, Properties.Resources.ArticuloPresenter_EliminarArticulo_Eliminar_artículo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show(Properties.Resources.ArticuloPresenter_EliminarArticulo_No_se_puede_eliminar_el_artículo_porque_todavía_no_se_ha_guardado_nada, Properties.Resources.ArticuloPresenter_EliminarArticulo_Eliminar_artículo, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public void GuardarArticulo()
        {
            if (!_model.HasBeenPersisted())
            {
                // The chained assignment writes the new Guid into both the entity and _model.Id,
                // so the model keeps the Id the article was stored under.
                _gestionArticuloService.AddArticulo(new Articulo { Id = _model.Id = Guid.NewGuid(), Nombre = _model.Nombre, Descripcion = _model.Descripcion, IdProveedor = _model.IdProveedor, IdCategoria = _model.IdCategoriaArticulo, CosteActual = _model.CosteActualPorUnidad, CosteAnterior = _model.CosteAnteriorPorUnidad });
            }
            else
            {
                // For a stored article, every editable field is sent by value, including the
                // previous cost kept up to date by ActualizarCosteAnterior.
                _gestionArticuloService.ChangeArticulo(_model.Id, _model.Nombre, _model.Descripcion, _model.IdProveedor, _model.IdCategoriaArticulo, _model.CosteActualPorUnidad, _model.CosteAnteriorPorUnidad);
            }
            MessageBox.Show(Properties.Resources.ArticuloPresenter_GuardarArticulo_Artículo_guardado_con_éxito, Properties.Resources.ArticuloPresenter_GuardarArticulo_Guardar_artículo, MessageBoxButtons.OK, MessageBoxIcon.Information);
            // The success message is shown before anything is forwarded. The repair-order and
            // package notices are checked separately, so both go out when both flags are set.
            if (_alGuardarElArticuloOSeleccionarloAñadirloALaOrdenDeReparacion)
            {
                _mediator.NotifyColleagues("FormOrdenDeReparacion.AñadirArticuloALaOrdenDeReparacion", LineaArticuloDeLaOrdenDeReparacion());
            }
            AñadirloAlPaqueteDeServicio();
        }

        public void SetArticulo(Guid articuloId)
        {
            // Loads the article by id through the factory. Loading, like saving, forwards it to a
            // waiting repair order or service package.
            _model = _modelFactory.CrearArticuloViewModel(articuloId);
            NotifyPropertyChanged(t => t.Model);
            if (_alGuardarElArticuloOSeleccionarloAñadirloALaOrdenDeReparacion)
            {
                _mediator.NotifyColleagues("FormOrdenDeReparacion.AñadirArticuloALaOrdenDeReparacion", LineaArticuloDeLaOrdenDeReparacion());
            }
            AñadirloAlPaqueteDeServicio();
        }

        /// <summary>
        /// Sends the article as a line, priced as the picker's rows are, to the service package
        /// that asked for it.
        /// </summary>
        private void AñadirloAlPaqueteDeServicio()
        {
            if (_alGuardarElArticuloOSeleccionarloAñadirloAlPaqueteDeServicio)
                _mediatorManager[MediatorEnumerator.FormPaqueteDeServicio].NotifyColleagues("FormPaqueteDeServicio.AñadirArticuloAlPaqueteDeServicio",
                    new PaqueteDeServicioViewModel.LineaArticuloViewModel { Id = _model.Id, Descripcion = _model.Descripcion, Cantidad = 1, PrecioUnidad = _model.CosteActualPorUnidad, ImporteLinea = _model.CosteActualPorUnidad });
        }

        /// <summary>
        /// The article as the repair order takes a picked one: one unit at its current cost.
        /// </summary>
        private OrdenesDeReparacion.OrdenDeReparacionViewModel.LineaArticuloViewModel LineaArticuloDeLaOrdenDeReparacion()
        {
            // Example: a current cost of 12.50 gives Cantidad 1, PrecioUnidad 12.50 and
            // ImporteLinea 12.50; the amount equals the unit price because the quantity is fixed
            // at one.
            return new OrdenesDeReparacion.OrdenDeReparacionViewModel.LineaArticuloViewModel { Id = _model.Id, Descripcion = _model.Descripcion, Cantidad = 1, PrecioUnidad = _model.CosteActualPorUnidad, ImporteLinea = _model.CosteActualPorUnidad };
        }

        private void ActualizarCosteAnterior()
        {
            // CosteActualBuffer holds the last cost seen. When the cost goes from 10 to 12,
            // CosteAnteriorPorUnidad becomes 10 and the buffer 12. Setting the same value again
            // changes nothing, so a repeated notice cannot overwrite the previous cost with the
            // current one.
            if (Model.CosteActualPorUnidad != Model.CosteActualBuffer)
            {
                Model.CosteAnteriorPorUnidad = Model.CosteActualBuffer;
                Model.CosteActualBuffer = Model.CosteActualPorUnidad;
                NotifyPropertyChanged(t => t.Model);
            }
        }

        private void AlGuardarElProveedorOSeleccionarloDesdeFormProveedorAñadirloAlArticulo()
        {
            // Each call makes a new timer with its own Tick handler and a 1000 ms interval,
            // starting it at once.
            _timerAlGuardarElProveedorOSeleccionarloAñadirloAlArticulo = new Timer();
            _timerAlGuardarElProveedorOSeleccionarloAñadirloAlArticulo.Tick += TimerAlGuardarElProveedorOSeleccionarloAñadirloAlArticulo_Tick;
            _timerAlGuardarElProveedorOSeleccionarloAñadirloAlArticulo.Interval = 1000;
            _timerAlGuardarElProveedorOSeleccionarloAñadirloAlArticulo.Enabled = true;
        }

        private void TimerAlGuardarElProveedorOSeleccionarloAñadirloAlArticulo_Tick(object sender, EventArgs e)
        {
            ((Timer)sender).Enabled = false;
            // The timer has already been stopped by the line above on its first tick, so each
            // arming sends this request once.
            _mediatorManager[MediatorEnumerator.FormProveedor].NotifyColleagues("FormProveedor.AlGuardarElProveedorOSeleccionarloAñadirloAlArticulo");
        }
    }
}
