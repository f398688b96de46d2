/*
 * Drives the customer search screen. The constructor seeds an empty view model. Each search
 * replaces Model with a new instance from the factory and raises a change notification for Model,
 * so the bound view picks up the new object. A chosen customer is announced through the
 * BuscarCliente mediator, and the customer form is opened through the FormManager mediator.
 */
using System;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.CasosDeUso.Clientes;
using GestionConcesionarios.Presentacion.Infraestructura;
using GestionConcesionarios.Presentacion.Infraestructura.Mediator;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarCliente
{
    /// <summary>
    /// MediatorManager.Register reads this attribute to add the presenter as a colleague of the
    /// BuscarCliente mediator.
    /// </summary>
    [RegisterInMediator(MediatorEnumerator.BuscarCliente)]
    public class BuscarClientePresenter:PresenterWithMediatorBase
    {
        private readonly IMediator _mediator;
        private readonly BuscarClienteViewModelFactory _buscarClienteViewModelFactory;

        public BuscarClientePresenter(IMediatorManager mediatorManager
            , BuscarClienteViewModelFactory buscarClienteViewModelFactory)
            : base(mediatorManager)
        {
            if (mediatorManager == null) throw new ArgumentNullException("mediatorManager");
            _buscarClienteViewModelFactory = buscarClienteViewModelFactory;
            Model = _buscarClienteViewModelFactory.CrearBuscarClienteViewModelFactory();
            _mediator = mediatorManager[MediatorEnumerator.BuscarCliente];
        }

        public BuscarClienteViewModel Model { get; set; }

        /// <summary>
        /// Only Nombre triggers a search, and both surnames are passed as empty strings. The
        /// handler is attached to the instance held in Model at call time, while Buscar later
        /// assigns a new instance to Model.
        /// </summary>
        public void SubscribirAccionesACambiosEnElModelo()
        {
            Model
                .OnChanged(c => c.Nombre)
                .Do(x => Buscar(Model.Nombre, string.Empty, string.Empty));
        }

        public void ClienteSeleccionado(BuscarClienteListItemModel buscarClienteListItemModel)
        {
            // Listeners match on this exact message string and receive the whole row, not just
            // ClienteId.
            _mediator.NotifyColleagues("BuscarCliente.ClienteSeleccionado", buscarClienteListItemModel);
        }

        public void MostrarFormCliente()
        {
            // The customer saved or picked there is sent back to the reception, which opens this search.
            _mediatorManager[MediatorEnumerator.FormManager].NotifyColleagues("OpenFormWithParameter", new FormWithParameterAndMediator
            {
                FormType = typeof(FormClientes),
                Mediator = _mediatorManager[MediatorEnumerator.FormCliente],
                MediatorMessage = "FormCliente.AlGuardarElClienteOSeleccionarloAñadirloALaRecepcion"
            });
        }

        public void Buscar(string nombre, string primerApellido, string segundoApellido)
        {
            // The model is swapped rather than refilled, so the Model notification on the next
            // line is what makes bound controls reload.
            Model = _buscarClienteViewModelFactory.CrearBuscarClienteViewModelFactory(nombre, primerApellido, segundoApellido);
            NotifyPropertyChanged(t => t.Model);
        }
    }
}
