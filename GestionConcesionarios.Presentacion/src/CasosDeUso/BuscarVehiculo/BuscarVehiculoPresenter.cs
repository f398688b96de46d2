/*
 * Runs the vehicle search screen, registered under the BuscarVehiculo mediator key. Its model
 * comes from the factory at construction, before any search. Each Buscar packs the three filters
 * into criteria, asks the factory for a new model and raises a change for Model so bindings read
 * it again. VehiculoSeleccionado sends the chosen id through the same mediator entry, which the
 * constructor looks up once and keeps.
 */
using System;
using GestionConcesionarios.Presentacion.Base;
using ML = GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Presentacion.Infraestructura.Mediator;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarVehiculo
{
    [RegisterInMediator(MediatorEnumerator.BuscarVehiculo)]
    public class BuscarVehiculoPresenter : PresenterWithMediatorBase
    {
        #region Atributos

        private readonly IMediator _mediator;
        private readonly BuscarVehiculoViewModelFactory _buscarVehiculoViewModelFactory;

        #endregion

        #region Constructor

        public BuscarVehiculoPresenter(IMediatorManager mediatorManager, BuscarVehiculoViewModelFactory buscarVehiculoViewModelFactory)
            : base(mediatorManager)
        {
            // This check comes after the base constructor has already received the argument, so it
            // only protects the indexer lookup below.
            if (mediatorManager == null)
            {
                throw new ArgumentNullException("mediatorManager");
            }

            _buscarVehiculoViewModelFactory = buscarVehiculoViewModelFactory;
            Model = _buscarVehiculoViewModelFactory.CrearBuscarVehiculoViewModelFactory();
            _mediator = mediatorManager[MediatorEnumerator.BuscarVehiculo];
        }

        #endregion

        #region Propiedades

        public BuscarVehiculoViewModel Model { get; set; }

        #endregion
        
        #region Métodos

        public void VehiculoSeleccionado(Guid vehiculoId)
        {
            // The message is a plain string key, so whoever handles it must use exactly the same
            // text.
            _mediator.NotifyColleagues("BuscarVehiculo.VehiculoSeleccionado", vehiculoId);
        }

        public void Buscar(string matricula, string marca, string modelo)
        {
            var criterios = new CriteriosBusquedaVehiculo
            {
                Matricula = matricula,
                Marca = marca,
                Modelo = modelo
            };

            // Model is replaced rather than changed in place, so the notification on the next line
            // is what lets bound views pick up the new results.
            Model = _buscarVehiculoViewModelFactory.CrearBuscarVehiculoViewModelFactory(criterios);
            this.NotifyPropertyChanged<BuscarVehiculoPresenter>(t => t.Model);
        }

        #endregion
    }
}
