/*
 * Presenter for the vehicle reception search. It creates an empty model when constructed and
 * rebuilds that model from the criteria on each Buscar call. Because the model is replaced rather
 * than changed in place, it then raises a change notification for Model. When a reception is
 * chosen, its id goes out to other colleagues through the mediator registered under
 * BuscarRecepcionVehiculo.
 */
using System;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.Infraestructura.Mediator;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarRecepcionVehiculo
{
    [RegisterInMediator(MediatorEnumerator.BuscarRecepcionVehiculo)]
    public class BuscarRecepcionVehiculoPresenter : PresenterWithMediatorBase
    {

        private readonly IMediator _mediator;
        private readonly BuscarRecepcionVehiculoViewModelFactory _buscarRecepcionVehiculoViewModelFactory;

        public BuscarRecepcionVehiculoPresenter(IMediatorManager mediatorManager, BuscarRecepcionVehiculoViewModelFactory buscarRecepcionVehiculoViewModelFactory)
            : base(mediatorManager)
        {
            // The base constructor has already received mediatorManager before this check runs.
            if (mediatorManager == null) throw new ArgumentNullException("mediatorManager");
            

            _buscarRecepcionVehiculoViewModelFactory = buscarRecepcionVehiculoViewModelFactory;

            // Model gets an initial value here so a view can bind before any search has run.
            Model = _buscarRecepcionVehiculoViewModelFactory.CrearBuscarRecepcionVehiculoViewModelFactory();
            _mediator = mediatorManager[MediatorEnumerator.BuscarRecepcionVehiculo];
        }

        public BuscarRecepcionVehiculoViewModel Model { get; set; }

        public void RecepcionVehiculoSeleccionada(Guid recepcionVehiculoId)
        {
            // Colleagues receive this only if they listen for exactly this message name, with the
            // reception id as the payload.
            _mediator.NotifyColleagues("BuscarRecepcionVehiculo.RecepcionVehiculoSeleccionada", recepcionVehiculoId);
        }

        public void Buscar(string matricula, string nifCif, string nombreCliente)
        {
            var criterios = new CriteriosBusquedaRecepcionVehiculo()
                            {
                                Matricula = matricula, 
                                NifCif = nifCif, 
                                NombreCliente= nombreCliente
                            };

            Model = _buscarRecepcionVehiculoViewModelFactory.CrearBuscarRecepcionVehiculoViewModelFactory(criterios);
            // The view sees the new results only through this notification, because Model now
            // points to a different object.
            this.NotifyPropertyChanged(t => t.Model);
        }

    }
}
