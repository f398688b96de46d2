/*
 * Runs the invoice search screen. The constructor loads an empty view model from the factory and
 * gets the BuscarFactura mediator. Buscar builds number, date and client criteria, swaps in the
 * view model the factory returns, and notifies bound views. FacturaSeleccionado passes the chosen
 * invoice id on through that mediator.
 */
using System;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.Infraestructura.Mediator;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarVenta
{
    [RegisterInMediator(MediatorEnumerator.BuscarFactura)]
    public class BuscarFacturaPresenter : PresenterWithMediatorBase
    {
        #region Campos

        private readonly IMediator _mediator;

        private readonly BuscarFacturaViewModelFactory _buscarFacturaViewModelFactory;
        #endregion

        #region Constructores

        public BuscarFacturaPresenter(IMediatorManager mediatorManager, BuscarFacturaViewModelFactory buscarFacturaViewModelFactory)
            :base(mediatorManager)
        {
            if (mediatorManager == null)
                throw new ArgumentNullException("mediatorManager");

            _buscarFacturaViewModelFactory = buscarFacturaViewModelFactory;

            // The parameterless overload gives the screen an empty list before any search.
            Model = _buscarFacturaViewModelFactory.CrearBuscarFacturaViewModelFactory();

            _mediator = mediatorManager[MediatorEnumerator.BuscarFactura];
        }
        #endregion

        public BuscarFacturaViewModel Model { get; set; }

        public void FacturaSeleccionado(Guid facturaId)
        {
            // The key ends in "Seleccionada" while the method ends in "Seleccionado"; listeners
            // must use the string exactly as written here.
            _mediator.NotifyColleagues("BuscarFactura.FacturaSeleccionada", facturaId);
        }

        public void Buscar(string numeroFactura, DateTime? fecha, Guid? cliente)
        {
            var criteriosBusquedaFactura = new CriteriosBusquedaFactura{Numero = numeroFactura, Fecha = fecha, Cliente = cliente};

            Model = _buscarFacturaViewModelFactory.CrearBuscarFacturaViewModelFactory(criteriosBusquedaFactura);

            // Needed because Model's auto-property setter raises no notification of its own.
            this.NotifyPropertyChanged<BuscarFacturaPresenter>(t => t.Model);
        }
    }
}
