using System;
using System.Linq.Expressions;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.Infraestructura.Mediator;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarOrdenDeReparacion
{
    /// <summary>
    /// The attribute registers this presenter with the BuscarOrdenDeReparacion mediator, the same
    /// key used to fetch _mediator.
    /// </summary>
    [RegisterInMediator(MediatorEnumerator.BuscarOrdenDeReparacion)]
    public class BuscarOrdenDeReparacionPresenter : PresenterWithMediatorBase
    {
        private readonly IMediator _mediator;
        private readonly BuscarOrdenDeReparacionViewModelFactory _buscarOrdenDeReparacionViewModelFactory;
        
        /// <summary>
        /// Construir una nueva instancia del BuscarOrdenDeReparacionPresenter
        /// </summary>
        /// <param name="mediatorManager">El MediatorManager para registrada el mediator para comunicacion entre presenters (si procede)</param>
        /// <param name="buscarOrdenDeReparacionViewModelFactory">La fabrica para crear el BuscarOrdenDeReparacionViewModel</param>
        public BuscarOrdenDeReparacionPresenter(IMediatorManager mediatorManager, BuscarOrdenDeReparacionViewModelFactory buscarOrdenDeReparacionViewModelFactory)
            : base(mediatorManager)
        {
            // This check runs after the base constructor has already received mediatorManager.
            if (mediatorManager == null)
            {
                throw new ArgumentNullException("mediatorManager");
            }

            _buscarOrdenDeReparacionViewModelFactory = buscarOrdenDeReparacionViewModelFactory;
            // The model starts as an empty result so the view has something to bind to before the
            // first search.
            Model = _buscarOrdenDeReparacionViewModelFactory.CrearBuscarOrdenDeReparacionViewModelFactory();            
            _mediator = mediatorManager[MediatorEnumerator.BuscarOrdenDeReparacion];
        }

        public BuscarOrdenDeReparacionViewModel Model { get; set; }

        public void OrdenDeReparacionSeleccionada(Guid ordenReparacionId)
        {
            // Subscribers must use exactly this message key and a Guid payload to receive the
            // selection.
            _mediator.NotifyColleagues<Guid>("BuscarOrdenDeReparacion.OrdenDeReparacionSeleccionada",
                ordenReparacionId);
        }

        /// <summary>
        /// Buscar las Orden de reparacion por los criterios de Busqueda
        /// </summary>
        /// <param name="matricula">La matricula del vehiculo de la orden de reparacion</param>
        /// <param name="numeroOrden">El numero de la orden de reparacion</param>
        /// <param name="nombreCliente">El nombre del cliente de la orden de reparacion</param>
        public void Buscar(string matricula, string numeroOrden, string nombreCliente)
        {
            var criteriosBusquedaOrdenDeReparacion = new CriteriosBusquedaOrdenDeReparacion
                                        {
                                            Matricula = matricula,
                                            NumeroOrden = numeroOrden,
                                            NombreCliente = nombreCliente
                                        };

            // The whole Model is replaced rather than its list refilled, so the view only
            // refreshes through the notification below.
            Model = _buscarOrdenDeReparacionViewModelFactory.CrearBuscarOrdenDeReparacionViewModelFactory(criteriosBusquedaOrdenDeReparacion);
            NotifyPropertyChanged((Expression<Func<BuscarOrdenDeReparacionPresenter, object>>)(x => x.Model));
        }        
    }
}
