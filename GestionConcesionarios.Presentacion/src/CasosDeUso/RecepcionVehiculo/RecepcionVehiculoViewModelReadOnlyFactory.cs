/*
 * Builds the read-only vehicle-reception view model. An injected delegate creates the instance,
 * and the employee, brand and model services then fill its lookup lists. Every call to
 * CreateRecepcionVehiculoViewModelReadOnly queries all three services again. The lists therefore
 * reflect the data at the moment the view model is created and are not shared between instances.
 */
using System;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionEmpleados;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionModelos;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionMarcas;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.RecepcionVehiculo
{
    public class RecepcionVehiculoViewModelReadOnlyFactory : IModelFactory
    {
        private readonly Func<RecepcionVehiculoViewModelReadOnly> _createModelWithProxy;
        private readonly IGestionEmpleadoService _gestionEmpleadoService;
        private readonly IGestionMarcaService _gestionMarcaService;
        private readonly IGestionModeloService _gestionModeloService;

        public RecepcionVehiculoViewModelReadOnlyFactory(Func<RecepcionVehiculoViewModelReadOnly> createModelWithProxy, Func<IUnitOfWork> unitofWorkFactory,
            IGestionEmpleadoService gestionEmpleadoService, IGestionMarcaService gestionMarcaService, IGestionModeloService gestionModeloService)
        {
            // Both delegates are checked before any field is assigned, so a failed check leaves no
            // partly built factory.
            if (unitofWorkFactory == null)
                throw new ArgumentNullException("unitofWorkFactory");

            if (createModelWithProxy == null)
                throw new ArgumentNullException("createModelWithProxy");

            _createModelWithProxy = createModelWithProxy;
            _gestionEmpleadoService = gestionEmpleadoService;
            _gestionMarcaService = gestionMarcaService;
            _gestionModeloService = gestionModeloService;
        }

        /// <summary>
        /// The instance comes from the delegate first; only then are the employees, brands and
        /// models loaded into it, in that order. An exception from any service stops creation
        /// before the view model is returned.
        /// </summary>
        public RecepcionVehiculoViewModelReadOnly CreateRecepcionVehiculoViewModelReadOnly()
        {
            var viewModel = _createModelWithProxy();
            viewModel.SetEmpleados(_gestionEmpleadoService.BuscarTodosLosEmpleados());
            viewModel.SetMarcas(_gestionMarcaService.BuscarTodasLasMarcas());
            viewModel.SetModelos(_gestionModeloService.BuscarTodosLosModelos());

            return viewModel; 
        }
    }
}
