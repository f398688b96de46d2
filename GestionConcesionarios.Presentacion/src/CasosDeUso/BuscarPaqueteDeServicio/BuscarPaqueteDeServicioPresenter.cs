/*
 * Drives the service package search picker. The constructor seeds an empty view model. Each search
 * rebuilds Model through the factory and raises a change notification for Model. The picked
 * packages are handed out through the BuscarPaqueteDeServicio mediator.
 */
using System;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.CasosDeUso.PaquetesDeServicio;
using GestionConcesionarios.Presentacion.Infraestructura.Mediator;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarPaqueteDeServicio
{
    /// <summary>
    /// MediatorManager.Register uses this attribute to add the presenter to the
    /// BuscarPaqueteDeServicio mediator.
    /// </summary>
    [RegisterInMediator(MediatorEnumerator.BuscarPaqueteDeServicio)]
    public class BuscarPaqueteDeServicioPresenter : PresenterWithMediatorBase
    {
        private readonly IMediator _mediator;
        private readonly BuscarPaqueteDeServicioViewModelFactory _buscarPaqueteDeServicioViewModelFactory;

        public BuscarPaqueteDeServicioPresenter(IMediatorManager mediatorManager
            , BuscarPaqueteDeServicioViewModelFactory buscarPaqueteDeServicioViewModelFactory)
            : base(mediatorManager)
        {
            if (mediatorManager == null) throw new ArgumentNullException("mediatorManager");
            _buscarPaqueteDeServicioViewModelFactory = buscarPaqueteDeServicioViewModelFactory;
            Model = _buscarPaqueteDeServicioViewModelFactory.CrearBuscarPaqueteDeServicioViewModelFactory();
            _mediator = mediatorManager[MediatorEnumerator.BuscarPaqueteDeServicio];
        }

        public BuscarPaqueteDeServicioViewModel Model { get; set; }

        public void AsignarPaquetesDeServicio()
        {
            // Sends the entire view model rather than one row, so listeners see every listed
            // package and its Seleccionar flag.
            _mediator.NotifyColleagues("BuscarPaqueteDeServicio.PaqueteDeServicioSeleccionado", Model);
        }

        public void Buscar()
        {
            // Uses the filter text already held by the current Model, so the view must have
            // updated Model.Descripcion first.
            Buscar(Model.Descripcion);
        }

        public void Buscar(string descripcion)
        {
            Model = _buscarPaqueteDeServicioViewModelFactory.CrearBuscarPaqueteDeServicioViewModelFactory(descripcion);
            NotifyPropertyChanged(t => t.Model);
        }

        public void MostrarFormPaqueteDeServicio()
        {
            // Only the FormManager is told. Unlike the labour picker, nothing is sent on this
            // presenter's own mediator before the form opens.
            _mediatorManager[MediatorEnumerator.FormManager].NotifyColleagues("OpenForm", typeof(FormPaqueteDeServicio));
        }
    }
}
