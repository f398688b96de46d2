/*
 * Keeps the article search view model and rebuilds it through the factories, raising a change
 * notification for Model or ModelReadOnly each time so bound views pick up the new object. Once
 * subscribed, edits to Nombre trigger a fresh search, and AsignarArticulos hands the whole model
 * to mediator colleagues. Opening the article form also arms a one-shot timer whose tick, about a
 * second later, sends a message through the FormArticulo mediator.
 */
using System.Linq.Expressions;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.Infraestructura;
using GestionConcesionarios.Presentacion.Infraestructura.Mediator;
using System;
using System.Windows.Forms;
using GestionConcesionarios.Presentacion.CasosDeUso.Articulos;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarArticulo
{
    [RegisterInMediator(MediatorEnumerator.BuscarArticulo)]
    public class BuscarArticuloPresenter : PresenterWithMediatorBase
    {
        private readonly IMediator _mediator;
        private readonly BuscarArticuloViewModelFactory _buscarArticuloViewModelFactory;
        private readonly BuscarArticuloViewModelReadOnlyFactory _buscarArticuloViewModelReadOnlyFactory;

        /// <summary>
        /// Replaced by a fresh Timer each time MostrarFormArticulo runs.
        /// </summary>
        private Timer _timerAlGuardarElArticuloOSeleccionarloAñadirloALaOrdenDeReparacion = new Timer();

        public BuscarArticuloPresenter(IMediatorManager mediatorManager,
            BuscarArticuloViewModelFactory buscarArticuloViewModelFactory,
            BuscarArticuloViewModelReadOnlyFactory buscarArticuloViewModelReadOnlyFactory)
            : base(mediatorManager)
        {
            // Only the mediator manager is checked for null; a null view model factory instead
            // fails on the Model assignment below with NullReferenceException.
            if (mediatorManager == null) throw new ArgumentNullException("mediatorManager");
            _buscarArticuloViewModelFactory = buscarArticuloViewModelFactory;
            _buscarArticuloViewModelReadOnlyFactory = buscarArticuloViewModelReadOnlyFactory;
            Model = _buscarArticuloViewModelFactory.CrearBuscarArticuloViewModelFactory();
            // Messages for this screen go through the BuscarArticulo mediator, while other forms
            // are reached through _mediatorManager with their own key.
            _mediator = mediatorManager[MediatorEnumerator.BuscarArticulo];
        }

        public BuscarArticuloViewModel Model { get; set; }
        public BuscarArticuloViewModelReadOnly ModelReadOnly { get; set; }

        public void NuevaBusqueda()
        {
            Model = _buscarArticuloViewModelFactory.CrearBuscarArticuloViewModelFactory();
            // Notification is needed because Model now points at a new object, and views still
            // bound to the old instance would not show the reset.
            NotifyPropertyChanged(t => t.Model);
        }

        public void SubscribirAccionesACambiosEnElModelo()
        {
            // Each reported change of Nombre reruns Buscar with the new text; Buscar already
            // notifies, so Model is announced twice per change.
            Model.OnChanged(c => Model.Nombre).Do(x =>
                {
                    Buscar(Model.Nombre);
                    NotifyPropertyChanged(t => t.Model);
                }
                );

        }
        public void SetModelReadOnly()
        {
            ModelReadOnly = _buscarArticuloViewModelReadOnlyFactory.CreateArticuloViewModelReadOnly();
            NotifyPropertyChanged(t => t.ModelReadOnly);
        }
        public void MostrarFormArticulo()
        {
            // The timer is armed before the form is requested, so its tick, roughly 1000 ms later,
            // reaches FormArticulo after the OpenForm request has been issued.
            AlGuardarElArticuloOSeleccionarloDesdeFormArticuloAñadirloALaOrdenDeReparacion();
            _mediator.NotifyColleagues("BuscarArticulo.MostrarFormArticulo");
            _mediatorManager[MediatorEnumerator.FormManager].NotifyColleagues("OpenForm", typeof(FormArticulo));
        }

        public void AsignarArticulos()
        {
            // The whole view model is sent, so receivers get every row with its Seleccionar flag
            // rather than a filtered list.
            _mediator.NotifyColleagues("BuscarArticulo.ArticuloSeleccionado", Model);
        }

        public void Buscar(string nombre)
        {
            // Replaces the model instead of filling the current one; whatever nombre holds, empty
            // or null included, is passed straight to the factory.
            Model = _buscarArticuloViewModelFactory.CrearBuscarArticuloViewModelFactory(nombre);
            NotifyPropertyChanged(t => t.Model);
        }
        private void AlGuardarElArticuloOSeleccionarloDesdeFormArticuloAñadirloALaOrdenDeReparacion()
        {
            _timerAlGuardarElArticuloOSeleccionarloAñadirloALaOrdenDeReparacion = new Timer();
            _timerAlGuardarElArticuloOSeleccionarloAñadirloALaOrdenDeReparacion.Tick +=
                new EventHandler(TimerAlGuardarElArticuloOSeleccionarloAñadirloALaOrdenDeReparacion_Tick);
            _timerAlGuardarElArticuloOSeleccionarloAñadirloALaOrdenDeReparacion.Interval = 1000; // in miliseconds
            _timerAlGuardarElArticuloOSeleccionarloAñadirloALaOrdenDeReparacion.Enabled = true;
        }

        /// <summary>
        /// Disabling the sender turns the repeating WinForms timer into a one-shot; without it the
        /// FormArticulo message would be sent again every second.
        /// </summary>
        private void TimerAlGuardarElArticuloOSeleccionarloAñadirloALaOrdenDeReparacion_Tick(object sender, EventArgs e)
        {
            ((Timer)sender).Enabled = false;
            _mediatorManager[MediatorEnumerator.FormArticulo].NotifyColleagues(
                "FormArticulos.AlGuardarElArticuloOSeleccionarloAñadirloALaOrdenDeReparacion");
        }
    }
}
