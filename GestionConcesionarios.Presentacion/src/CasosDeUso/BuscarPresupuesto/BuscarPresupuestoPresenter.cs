/*
 * Runs the budget search screen. The constructor loads an empty view model from the factory and
 * gets the BuscarPresupuesto mediator. Buscar puts in a view model filled from the criteria and
 * announces the change. PresupuestoSeleccionado passes the chosen budget id to the other
 * colleagues on that mediator.
 */
using System;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.Infraestructura.Mediator;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarPresupuesto
{
    [RegisterInMediator(MediatorEnumerator.BuscarPresupuesto)]
    public class BuscarPresupuestoPresenter : PresenterWithMediatorBase
    {
        #region Campos

        private readonly IMediator _mediator;

        private readonly BuscarPresupuestoViewModelFactory _buscarPresupuestoViewModelFactory;
        #endregion

        #region Constructores

        public BuscarPresupuestoPresenter(IMediatorManager mediatorManager, BuscarPresupuestoViewModelFactory buscarPresupuestoViewModelFactory)
            :base(mediatorManager)
        {
            if (mediatorManager == null)
                throw new ArgumentNullException("mediatorManager");

            _buscarPresupuestoViewModelFactory = buscarPresupuestoViewModelFactory;

            // Starting from the parameterless factory overload lets bound views see an empty list,
            // not null, before any search runs.
            Model = _buscarPresupuestoViewModelFactory.CrearBuscarPresupuestoViewModelFactory();

            _mediator = mediatorManager[MediatorEnumerator.BuscarPresupuesto];
        }
        #endregion

        public BuscarPresupuestoViewModel Model { get; set; }

        public void PresupuestoSeleccionado(Guid presupuestoId)
        {
            // Listeners must use this exact message key; the payload is the budget Guid.
            _mediator.NotifyColleagues("BuscarPresupuesto.PresupuestoSeleccionado", presupuestoId);
        }

        public void Buscar(string numeroPresupuesto, DateTime? fecha, Guid? cliente)
        {
            var criteriosBusquedaPresupuesto = new CriteriosBusquedaPresupuesto{Numero = numeroPresupuesto, Fecha = fecha, Cliente = cliente};

            Model = _buscarPresupuestoViewModelFactory.CrearBuscarPresupuestoViewModelFactory(criteriosBusquedaPresupuesto);

            // Model is an auto-property whose setter raises nothing, so without this call bound
            // views would keep showing the previous results.
            this.NotifyPropertyChanged<BuscarPresupuestoPresenter>(t => t.Model);
        }
    }
}
