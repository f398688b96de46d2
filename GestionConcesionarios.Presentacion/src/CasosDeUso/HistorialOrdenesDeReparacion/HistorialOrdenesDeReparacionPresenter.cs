/*
 * Presenter for the repair-order history screen, registered with the mediator under the
 * HistorialOrdenesDeReparacion key. On construction it builds an initial model through the
 * factory's parameterless overload. When the mediator delivers a
 * "BuscarOrdenesDeReparacionDelVehiculo" message carrying a plate string, it rebuilds the model
 * filtered by that plate and raises a change notification so bound views refresh. Selecting an
 * order publishes that order's id to the other colleagues.
 */
using System;
using System.Linq.Expressions;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.Infraestructura.Mediator;

namespace GestionConcesionarios.Presentacion.CasosDeUso.HistorialOrdenesDeReparacion
{
    [RegisterInMediator(MediatorEnumerator.HistorialOrdenesDeReparacion)]
    public class HistorialOrdenesDeReparacionPresenter : PresenterWithMediatorBase
    {
        private readonly IMediator _mediator;
        private readonly HistorialOrdenesDeReparacionViewModelFactory _historialOrdenesDeReparacionViewModelFactory;

        public HistorialOrdenesDeReparacionPresenter(IMediatorManager mediatorManager, HistorialOrdenesDeReparacionViewModelFactory historialOrdenesDeReparacionViewModelFactory) : base (mediatorManager)
        {
            if (mediatorManager == null)
            {
                throw new ArgumentNullException("mediatorManager");
            }
            _historialOrdenesDeReparacionViewModelFactory = historialOrdenesDeReparacionViewModelFactory;
            Model = _historialOrdenesDeReparacionViewModelFactory.CrearHistorialOrdenesDeReparacionViewModelFactory();
            _mediator = mediatorManager[MediatorEnumerator.HistorialOrdenesDeReparacion];
        }

        public HistorialOrdenesDeReparacionViewModel Model { get; set; }

        public void OrdenDeReparacionSeleccionada(Guid ordenReparacionId)
        {
            // Subscribers must listen for this exact message key to receive the selected order id.
            _mediator.NotifyColleagues("HistorialOrdenesDeReparacion.OrdenDeReparacionSeleccionada", ordenReparacionId);
        }

        /// <summary>
        /// The sender must use this message name and pass a string, matching ParameterType.
        /// </summary>
        [MediatorMessageSink("BuscarOrdenesDeReparacionDelVehiculo", ParameterType = typeof(string))]
        public void Buscar(string matricula)
        {
            var criteriosBusquedaOrdenDeReparacion = new CriteriosBusquedaOrdenDeReparacion
            {
                Matricula = matricula
            };
            // Model is replaced by a new instance rather than updated in place, so the
            // notification on the next line is what lets bindings see the new rows.
            Model = _historialOrdenesDeReparacionViewModelFactory.CrearHistorialOrdenesDeReparacionViewModelFactory(criteriosBusquedaOrdenDeReparacion);
            NotifyPropertyChanged<HistorialOrdenesDeReparacionPresenter>(t => t.Model);
        }
    }
}
