/*
 * Drives the warehouse entry screen. NuevaEntradaAlAlmacen builds an editable model and
 * SetModelReadOnly a read-only one. Each replacement or edit is announced through
 * NotifyPropertyChanged. Article lines reach the model through two mediator sinks, one taking the
 * selected rows of an article search and one taking a single article. They leave it through
 * EliminarArticuloDeLasEntradasAlAlmacen. GuardarEntradaAlAlmacen turns each line into an add,
 * change or remove call on the warehouse service.
 */
namespace GestionConcesionarios.Presentacion.CasosDeUso.Almacen
{
    using System;
    using Aplicacion.ModuloPrincipal.GestionArticulosAlmacen;
    using Base;
    using Infraestructura.Mediator;
    using BuscarArticulo;
    using System.Windows.Forms;
    using Login;
    using Properties;

    /// <summary>
    /// The two registration keys match the prefixes of the MediatorMessageSink names below,
    /// BuscarArticulo and FormEntradaAlAlmacen.
    /// </summary>
    [RegisterInMediator(MediatorEnumerator.BuscarArticulo)]
    [RegisterInMediator(MediatorEnumerator.FormEntradaAlAlmacen)]
    public class EntradaAlAlmacenPresenter : PresenterWithMediatorBase
    {
        private readonly EntradaAlAlmacenViewModelFactory _modelFactory;
        private readonly EntradaAlAlmacenViewModelReadOnlyFactory _modelReadOnlyFactory;
        private readonly IGestionArticuloAlmacenService _gestionArticuloAlmacenService;
        private readonly InformacionUsuario _informacionUsuario;
        private Timer _timerAlAsignarArticuloDesdeFormArticulosAñadirloALasEntradasAlAlmacen = new Timer();
        /// <summary>
        /// Starts null, so saving, adding or removing lines throws until NuevaEntradaAlAlmacen has
        /// created the model.
        /// </summary>
        private EntradaAlAlmacenViewModel _model;
        private EntradaAlAlmacenViewModelReadOnly _modelReadOnly;

        public EntradaAlAlmacenPresenter(EntradaAlAlmacenViewModelFactory modelFactory, EntradaAlAlmacenViewModelReadOnlyFactory modelReadOnlyFactory, IMediatorManager mediatorManager, IGestionArticuloAlmacenService gestionArticuloAlmacenService, InformacionUsuario informacionUsuario) : base(mediatorManager)
        {
            _modelFactory = modelFactory;
            _modelReadOnlyFactory = modelReadOnlyFactory;
            _gestionArticuloAlmacenService = gestionArticuloAlmacenService;
            _informacionUsuario = informacionUsuario;
        }

        public EntradaAlAlmacenViewModel Model
        {
            get { return _model; }
        }

        public EntradaAlAlmacenViewModelReadOnly ModelReadOnly
        {
            get { return _modelReadOnly; }
        }

        public void SubscribirAccionesACambiosEnElModelo()
        {

        }

        public void SetModelReadOnly()
        {
            _modelReadOnly = _modelReadOnlyFactory.CreateEntradaAlAlmacenViewModelReadOnly();
            this.NotifyPropertyChanged<EntradaAlAlmacenPresenter>(t => t.ModelReadOnly);
        }

        public void NuevaEntradaAlAlmacen()
        {
            // Replaces the whole model, so lines added to a previous entry are dropped without
            // being saved.
            _model = _modelFactory.CrearEntradaAlAlmacenViewModel();
            this.NotifyPropertyChanged<EntradaAlAlmacenPresenter>(t => t.Model);
        }

        public void GuardarEntradaAlAlmacen()
        {
            foreach (var linea in _model.LineasDeLaEntradaAlAlmacen)
            {
                // Persisted lines are either removed or changed; lines without a stored record
                // that are marked Borrar are skipped.
                if (!linea.HasBeenPersisted() && linea.Borrar)
                    continue;
                if (!linea.HasBeenPersisted())
                {
                    // The new id is written back onto the line as well as sent to the service.
                    var idArticuloAlmacen = linea.IdArticuloAlmacen = Guid.NewGuid();
                    // The stored stock is the current stock, taken as 0 when null, plus the
                    // quantity entered. For example, null and 5 store 5, while 10 and 3 store 13.
                    _gestionArticuloAlmacenService.AddArticuloAlmacen(idArticuloAlmacen, _model.IdEmpleado, _model.FechaEntrada, linea.StockMinimo, linea.StockMaximo, (linea.StockActual ?? 0) + linea.CantidadEntrada, linea.Ubicacion, linea.IdArticulo, _informacionUsuario.CodigoTaller);
                }
                else
                {
                    // A persisted line keeps its existing id, whether it is removed or updated.
                    var idArticuloAlmacen = linea.IdArticuloAlmacen;
                    if (linea.Borrar)
                    {
                        _gestionArticuloAlmacenService.RemoveArticuloAlmacen(idArticuloAlmacen);
                    }
                    else
                        _gestionArticuloAlmacenService.ChangeArticuloAlmacen(idArticuloAlmacen, _model.IdEmpleado, _model.FechaEntrada, linea.StockMinimo, linea.StockMaximo, (linea.StockActual ?? 0) + linea.CantidadEntrada, linea.Ubicacion, linea.IdArticulo, _informacionUsuario.CodigoTaller);
                }
            }
            // Shown only after the loop finishes, so a service call that throws skips the
            // confirmation, and earlier lines stay applied.
            MessageBox.Show(Resources.EntradaAlAlmacenPresenter_GuardarEntradaAlAlmacen_Entradas_al_almacén_guardadas_con_éxito, Resources.EntradaAlAlmacenPresenter_GuardarEntradaAlAlmacen_Guardar_entradas_al_almacén, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public void MostrarFormArticulos()
        {
            // The timer is armed before the open request, so the FormArticulos message goes out
            // about a second after the form has been asked to open.
            AlAsignarArticuloDesdeFormArticulosAñadirloALasEntradasAlAlmacen();
            _mediatorManager[MediatorEnumerator.FormManager].NotifyColleagues("OpenForm", typeof (FormArticulos));
        }

        [MediatorMessageSink("BuscarArticulo.ArticuloSeleccionado", ParameterType = typeof(BuscarArticuloViewModel))]
        public void AñadirLineasArticuloALaOrdenDeReparacion(BuscarArticuloViewModel buscarArticuloViewModel)
        {
            foreach (var linea in buscarArticuloViewModel.ListaBuscarArticulos)
            {
                // Only rows marked Seleccionar are added; with none selected, the Model
                // notification still fires.
                if (linea.Seleccionar)
                {
                    _model.AñadirLineaEntradaAlAlmacen(linea);
                }
            }

            this.NotifyPropertyChanged<EntradaAlAlmacenPresenter>(t => t.Model);
        }

        [MediatorMessageSink("FormEntradaAlAlmacen.AñadirArticuloALasEntradasAlAlmacen", ParameterType = typeof(BuscarArticuloListItemModel))]
        public void AñadirArticuloALasEntradasAlAlmacen(BuscarArticuloListItemModel buscarArticuloListItemModel)
        {
            // Every line-changing sink re-announces Model so bound views pick up the edited line
            // list.
            _model.AñadirLineaEntradaAlAlmacen(buscarArticuloListItemModel);
            this.NotifyPropertyChanged<EntradaAlAlmacenPresenter>(t => t.Model);
        }

        public void EliminarArticuloDeLasEntradasAlAlmacen(EntradaAlAlmacenViewModel.LineaEntradaAlAlmacenViewModel lineaEntradaAlAlmacenViewModel)
        {
            _model.EliminarLineaEntradaAlAlmacen(lineaEntradaAlAlmacenViewModel);
            this.NotifyPropertyChanged<EntradaAlAlmacenPresenter>(t => t.Model);
        }

        private void AlAsignarArticuloDesdeFormArticulosAñadirloALasEntradasAlAlmacen()
        {
            // Each call builds a fresh one-second timer and hooks the tick handler to it.
            _timerAlAsignarArticuloDesdeFormArticulosAñadirloALasEntradasAlAlmacen = new Timer();
            _timerAlAsignarArticuloDesdeFormArticulosAñadirloALasEntradasAlAlmacen.Tick += TimerAlAsignarArticuloAñadirloALasEntradasAlAlmacen_Tick;
            _timerAlAsignarArticuloDesdeFormArticulosAñadirloALasEntradasAlAlmacen.Interval = 1000;
            _timerAlAsignarArticuloDesdeFormArticulosAñadirloALasEntradasAlAlmacen.Enabled = true;
        }

        private void TimerAlAsignarArticuloAñadirloALasEntradasAlAlmacen_Tick(object sender, EventArgs e)
        {
            ((Timer)sender).Enabled = false;
            // The tick disables its own timer first, so each timer sends this message only once.
            _mediatorManager[MediatorEnumerator.FormArticulos].NotifyColleagues("FormArticulos.AlAsignarArticuloDesdeFormArticulosAñadirloALasEntradasAlAlmacen");
        }
    }
}
