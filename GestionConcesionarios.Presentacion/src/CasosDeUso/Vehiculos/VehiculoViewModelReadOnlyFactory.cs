/*
 * Produces read-only vehicle view models preloaded with all brands and all models returned by the
 * brand and model services. Each call takes a fresh instance from the injected delegate and fills
 * both lookup lists before handing it back.
 */
using System;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionMarcas;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionModelos;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Vehiculos
{
    public class VehiculoViewModelReadOnlyFactory : IModelFactory
    {
        private readonly Func<VehiculoViewModelReadOnly> _createModelWithProxy;
        private readonly IGestionMarcaService _gestionMarcaService;
        private readonly IGestionModeloService _gestionModeloService;

        /// <summary>
        /// unitofWorkFactory and then createModelWithProxy are checked for null, each throwing
        /// ArgumentNullException. The two services are stored as given.
        /// </summary>
        public VehiculoViewModelReadOnlyFactory(Func<VehiculoViewModelReadOnly> createModelWithProxy, 
            Func<IUnitOfWork> unitofWorkFactory, IGestionMarcaService gestionMarcaService,
            IGestionModeloService gestionModeloService)
        {
            if (unitofWorkFactory == null)
            {
                throw new ArgumentNullException("unitofWorkFactory");
            }
            if (createModelWithProxy == null)
            {
                throw new ArgumentNullException("createModelWithProxy");
            }
            _createModelWithProxy = createModelWithProxy;
            _gestionMarcaService = gestionMarcaService;
            _gestionModeloService = gestionModeloService;
        }
        public VehiculoViewModelReadOnly CreateVehiculoViewModelReadOnly()
        {
            // Every call runs two service queries, and the brand list is set before the full model
            // list.
            var vehiculoViewModelReadOnly = _createModelWithProxy();
            vehiculoViewModelReadOnly.SetMarcas(_gestionMarcaService.BuscarTodasLasMarcas());
            vehiculoViewModelReadOnly.SetTodosLosModelos(_gestionModeloService.BuscarTodosLosModelos());
            return vehiculoViewModelReadOnly;
        }
    }
}
