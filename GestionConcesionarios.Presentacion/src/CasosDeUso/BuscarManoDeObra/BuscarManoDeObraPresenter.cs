/*
 * Drives the labour search picker. The constructor seeds an empty view model. Each search builds a
 * new Model from the factory and raises a change notification for Model. Choosing a row, or asking
 * for a new labour item, is announced through the BuscarManoDeObra mediator.
 */
using System;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.CasosDeUso.ManosDeObra;
using GestionConcesionarios.Presentacion.Infraestructura.Mediator;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarManoDeObra
{
    /// <summary>
    /// Register uses this attribute to join the presenter to the BuscarManoDeObra mediator, on
    /// which it also sends its messages.
    /// </summary>
    [RegisterInMediator(MediatorEnumerator.BuscarManoDeObra)]
    public class BuscarManoDeObraPresenter:PresenterWithMediatorBase
    {
        private readonly IMediator _mediator;
        private readonly BuscarManoDeObraViewModelFactory _buscarManoDeObraViewModelFactory;

        public BuscarManoDeObraPresenter(IMediatorManager mediatorManager
            , BuscarManoDeObraViewModelFactory buscarManoDeObraViewModelFactory)
            : base(mediatorManager)
        {
            if (mediatorManager == null) throw new ArgumentNullException("mediatorManager");
            _buscarManoDeObraViewModelFactory = buscarManoDeObraViewModelFactory;
            Model = _buscarManoDeObraViewModelFactory.CrearBuscarManoDeObraViewModelFactory();
            _mediator = mediatorManager[MediatorEnumerator.BuscarManoDeObra];
        }

        public BuscarManoDeObraViewModel Model { get; set; }

        /// <summary>
        /// Sends the full row, so listeners get the description, duration and hourly price without
        /// another lookup.
        /// </summary>
        public void AsignarManoDeObra(BuscarManoDeObraListItemModel manoDeObraSeleccionada)
        {
            _mediator.NotifyColleagues("BuscarManoDeObra.ManoDeObraSeleccionada", manoDeObraSeleccionada);
        }

        /// <summary>
        /// Reads the criterion from the current Model, so the view must have written its text into
        /// Model.Descripcion before calling this.
        /// </summary>
        public void Buscar()
        {
            Buscar(Model.Descripcion);
        }

        public void Buscar(string descripcion)
        {
            // Replacing Model and then notifying is how the view learns of the new results.
            // Without the notification, bindings would stay on the old instance.
            Model = _buscarManoDeObraViewModelFactory.CrearBuscarManoDeObraViewModelFactory(descripcion);
            NotifyPropertyChanged(t => t.Model);
        }

        public void MostrarFormManoDeObra()
        {
            // Tells the screen that opened the picker, then asks the FormManager mediator to open
            // the labour item entry form.
            _mediator.NotifyColleagues("BuscarManoDeObra.MostrarFormManoDeObra");
            _mediatorManager[MediatorEnumerator.FormManager].NotifyColleagues("OpenForm", typeof(FormManoDeObra));
        }
    }
}
