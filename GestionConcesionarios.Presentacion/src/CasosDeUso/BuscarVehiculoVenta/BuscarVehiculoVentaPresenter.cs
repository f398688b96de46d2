/*
 * Runs the search for vehicles to sell, registered under the BuscarVehiculoVenta mediator key. The
 * constructor gets the first model from the factory with no criteria and keeps that mediator
 * entry. Buscar turns the three filters into criteria, swaps in a model built for them and raises
 * a change on Model. VehiculoVentaSeleccionado sends the picked vehicle id to the other colleagues
 * through the stored mediator.
 */
using System;
using GestionConcesionarios.Presentacion.Base;
using ML = GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Presentacion.Infraestructura.Mediator;


namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarVehiculoVenta           
{
    [RegisterInMediator(MediatorEnumerator.BuscarVehiculoVenta)]
    public class BuscarVehiculoVentaPresenter : PresenterWithMediatorBase
    {
        #region Atributos

        private readonly IMediator _mediator;
        private readonly BuscarVehiculoVentaViewModelFactory _buscarVehiculoVentaViewModelFactory;

        #endregion

        #region Constructor

        public BuscarVehiculoVentaPresenter(IMediatorManager mediatorManager, BuscarVehiculoVentaViewModelFactory buscarVehiculoVentaViewModelFactory)
            : base(mediatorManager)
        {
            // The base constructor has already received mediatorManager when this runs, so the
            // check only guards the indexer use a few lines below.
            if (mediatorManager == null)
            {
                throw new ArgumentNullException("mediatorManager");
            }

            _buscarVehiculoVentaViewModelFactory = buscarVehiculoVentaViewModelFactory;
            Model = _buscarVehiculoVentaViewModelFactory.CrearBuscarVehiculoVentaViewModelFactory();
            _mediator = mediatorManager[MediatorEnumerator.BuscarVehiculoVenta];
        }

        #endregion

        #region Propiedades

        public BuscarVehiculoVentaViewModel Model { get; set; }

        #endregion
        
        #region Métodos

        public void VehiculoVentaSeleccionado(Guid vehiculoVentaId)
        {
            // Sender and listeners share only this literal key, so changing it on one side alone
            // breaks the link.
            _mediator.NotifyColleagues("BuscarVehiculoVenta.VehiculoVentaSeleccionado", vehiculoVentaId);
        }

        public void Buscar(string matricula, string marca, string modelo)
        {
            var criterios = new CriteriosBusquedaVehiculoVenta
            {
                Matricula = matricula,
                Marca = marca,
                Modelo = modelo
            };

            // Bindings keep the old model until the notification that follows, so these two steps
            // must stay together and in this order.
            Model = _buscarVehiculoVentaViewModelFactory.CrearBuscarVehiculoVentaViewModelFactory(criterios);
            this.NotifyPropertyChanged<BuscarVehiculoVentaPresenter>(t => t.Model);
        }

        #endregion
    }
}
