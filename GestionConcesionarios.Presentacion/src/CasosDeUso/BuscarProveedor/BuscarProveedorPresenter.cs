/*
 * Runs the supplier search screen. The constructor loads an empty view model through the factory
 * and gets the BuscarProveedor mediator. Buscar replaces the model with one built from code,
 * company name and tax id criteria, then announces it. ProveedorSeleccionado sends the chosen
 * supplier id to the mediator's other colleagues.
 */
using System;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.Infraestructura.Mediator;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarProveedor
{
    [RegisterInMediator(MediatorEnumerator.BuscarProveedor)]
    public class BuscarProveedorPresenter : PresenterWithMediatorBase
    {
        #region Campos

        private readonly IMediator _mediator;

        private readonly BuscarProveedorViewModelFactory _buscarProveedorViewModelFactory;
        #endregion

        #region Constructores

        public BuscarProveedorPresenter(IMediatorManager mediatorManager, BuscarProveedorViewModelFactory buscarProveedorViewModelFactory)
            :base(mediatorManager)
        {
            if (mediatorManager == null)
                throw new ArgumentNullException("mediatorManager");

            _buscarProveedorViewModelFactory = buscarProveedorViewModelFactory;

            // The parameterless overload gives views an empty result list before the first search.
            Model = _buscarProveedorViewModelFactory.CrearBuscarProveedorViewModelFactory();

            _mediator = mediatorManager[MediatorEnumerator.BuscarProveedor];
        }
        #endregion

        public BuscarProveedorViewModel Model { get; set; }

        public void ProveedorSeleccionado(Guid proveedorId)
        {
            // Subscribers must match this key string exactly; the payload is the supplier Guid.
            _mediator.NotifyColleagues("BuscarProveedor.ProveedorSeleccionado", proveedorId);
        }

        public void Buscar(string codigo, string razonSocial, string cifDni)
        {
            var criteriosBusquedaProveedor = new CriteriosBusquedaProveedor { Codigo = codigo, RazonSocial = razonSocial, CifDni = cifDni};

            Model = _buscarProveedorViewModelFactory.CrearBuscarProveedorViewModelFactory(criteriosBusquedaProveedor);

            // The auto-property setter notifies nobody, so this explicit call is what tells bound
            // views that Model is a new instance.
            this.NotifyPropertyChanged<BuscarProveedorPresenter>(t => t.Model);
        }
    }
}
