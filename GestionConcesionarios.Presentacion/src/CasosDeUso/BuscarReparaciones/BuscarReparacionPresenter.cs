/*
 * Drives the repair order search. The constructor seeds an empty view model. Buscar packs its
 * filters into CriteriosBusquedaReparacion, rebuilds Model through the factory and raises a change
 * notification for Model. A selected order's id is announced through the BuscarReparaciones
 * mediator.
 */
using System;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.Infraestructura.Mediator;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarReparaciones
{
    /// <summary>
    /// Register uses this attribute to add the presenter to the BuscarReparaciones mediator.
    /// </summary>
    [RegisterInMediator(MediatorEnumerator.BuscarReparaciones)]
    public class BuscarReparacionPresenter:PresenterWithMediatorBase
    {
        private readonly IMediator _mediator;
        private readonly BuscarReparacionViewModelFactory _buscarReparacionViewModelFactory;

        public BuscarReparacionPresenter(IMediatorManager mediatorManager
            , BuscarReparacionViewModelFactory buscarReparacionViewModelFactory)
            : base(mediatorManager)
        {
            if (mediatorManager == null) throw new ArgumentNullException("mediatorManager");
            _buscarReparacionViewModelFactory = buscarReparacionViewModelFactory;
            Model = _buscarReparacionViewModelFactory.CrearBuscarReparacionViewModelFactory();
            _mediator = mediatorManager[MediatorEnumerator.BuscarReparaciones];
        }

        public BuscarReparacionViewModel Model { get; set; }

        /// <summary>
        /// Only the order's Guid is sent, so listeners have to load any further details themselves.
        /// </summary>
        public void OrdenDeReparacionSeleccionada(Guid ordenReparacionId)
        {
            _mediator.NotifyColleagues("BuscarReparaciones.OrdenDeReparacionSeleccionada", ordenReparacionId);
        }

        /// <summary>
        /// Per CriteriosBusquedaReparacion, Guid.Empty means no order filter (HayOrdenDeReparacion
        /// false), and a null, empty or whitespace matricula means no plate filter (HayMatricula
        /// false). IdEmpleado has no such flag; null is its unset value.
        /// </summary>
        public void Buscar(string matricula, Guid idOrdenDeReparacion, Guid? idEmpleado)
        {
            var criteriosBusquedaReparacion = new CriteriosBusquedaReparacion
            {
                Matricula = matricula,
                IdOrdenDeReparacion = idOrdenDeReparacion,
                IdEmpleado = idEmpleado
            };

            // The view rebinds through the Model change notification that follows, not through
            // changes to the list.
            Model = _buscarReparacionViewModelFactory.CrearBuscarReparacionViewModelFactory(criteriosBusquedaReparacion);
            NotifyPropertyChanged(t=>t.Model);
        }
    }
}
