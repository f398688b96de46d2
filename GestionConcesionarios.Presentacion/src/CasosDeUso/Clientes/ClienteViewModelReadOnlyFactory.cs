/*
 * Builds the read-only client model and fills it with the full lookup lists it needs: payment
 * methods, provinces, makes, models and postal codes. Each list is fetched from its own service.
 * Every call queries all five services again, so each returned model carries its own fresh lists.
 */
using System;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.CodigosPostales;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionFormasDePago;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionMarcas;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionModelos;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionProvincias;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Clientes
{
    public class ClienteViewModelReadOnlyFactory : IModelFactory
    {
        /// <summary>
        /// Creation delegate whose result each CreateClienteViewModelReadOnly call fills with
        /// lookup data.
        /// </summary>
        private readonly Func<ClienteViewModelReadOnly> _createModelWithProxy;
        private readonly IGestionFormaDePagoService _gestionFormaDePagoService;
        private readonly IGestionCodigoPostalService _gestionCodigoPostalService;
        private readonly IGestionProvinciaService _gestionProvinciaService;
        private readonly IGestionMarcaService _gestionMarcaService;
        private readonly IGestionModeloService _gestionModeloService;

        public ClienteViewModelReadOnlyFactory(Func<ClienteViewModelReadOnly> createModelWithProxy, Func<IUnitOfWork> unitofWorkFactory, IGestionFormaDePagoService gestionFormaDePagoService, IGestionProvinciaService gestionProvinciaService, IGestionMarcaService gestionMarcaService, IGestionModeloService gestionModeloService, IGestionCodigoPostalService gestionCodigoPostalService)
        {
            // Both delegates must be non-null or construction fails; the services are stored as
            // given.
            if (unitofWorkFactory == null) throw new ArgumentNullException("unitofWorkFactory");
            if (createModelWithProxy == null) throw new ArgumentNullException("createModelWithProxy");

            _createModelWithProxy = createModelWithProxy;
            _gestionFormaDePagoService = gestionFormaDePagoService;
            _gestionProvinciaService = gestionProvinciaService;
            _gestionMarcaService = gestionMarcaService;
            _gestionModeloService = gestionModeloService;
            _gestionCodigoPostalService = gestionCodigoPostalService;
        }

        /// <summary>
        /// Five Set calls fill the delegate's model before it is returned. No filtering is applied,
        /// so every payment method, province, make, model and postal code the services return is
        /// included.
        /// </summary>
        public ClienteViewModelReadOnly CreateClienteViewModelReadOnly()
        {
            var viewModel = _createModelWithProxy();
            viewModel.SetFormasDePago(_gestionFormaDePagoService.BuscarTodasLasFormasDePago());
            viewModel.SetProvincias(_gestionProvinciaService.BuscarTodasLasProvincias());
            viewModel.SetMarcas(_gestionMarcaService.BuscarTodasLasMarcas());
            viewModel.SetModelos(_gestionModeloService.BuscarTodosLosModelos());
            viewModel.SetCodigosPostales(_gestionCodigoPostalService.BuscarTodosLosCodigosPostales());
            return viewModel;
        }
    }
}
