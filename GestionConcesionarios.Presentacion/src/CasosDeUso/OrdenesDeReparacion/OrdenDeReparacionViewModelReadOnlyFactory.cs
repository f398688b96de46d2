/*
 * Builds the read-only repair order view model. The injected delegate supplies the instance, then
 * four services fill its state, employee, brand and model lists in that order. Every list is
 * fetched whole from its service on each build, and nothing is cached between calls.
 */
using System;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionEmpleados;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionEstadosOrdenReparacion;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionMarcas;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionModelos;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.OrdenesDeReparacion
{
    /// <summary>
    /// Builds the read-only repair order view model with its lookup lists (states, employees,
    /// brands, models) already loaded.
    /// </summary>
    public class OrdenDeReparacionViewModelReadOnlyFactory : IModelFactory
    {
        /// <summary>
        /// This delegate is invoked once per CreateOrdenDeReparacionViewModelReadOnly call.
        /// </summary>
        private readonly Func<OrdenDeReparacionViewModelReadOnly> _createModelWithProxy;
        private readonly IGestionEstadoOrdenReparacionService _gestionEstadoOrdenReparacionService;
        private readonly IGestionEmpleadoService _gestionEmpleadoService;
        private readonly IGestionMarcaService _gestionMarcaService;
        private readonly IGestionModeloService _gestionModeloService;

        public OrdenDeReparacionViewModelReadOnlyFactory(Func<OrdenDeReparacionViewModelReadOnly> createModelWithProxy, Func<IUnitOfWork> unitofWorkFactory,
            IGestionEstadoOrdenReparacionService gestionEstadoOrdenReparacionService, IGestionEmpleadoService gestionEmpleadoService,
            IGestionMarcaService gestionMarcaService, IGestionModeloService gestionModeloService)
        {
            if (unitofWorkFactory == null)
                throw new ArgumentNullException("unitofWorkFactory");

            // A null delegate is rejected here rather than at the first build. The four services
            // are not checked, so a null service only fails when Create calls it.
            if (createModelWithProxy == null)
                throw new ArgumentNullException("createModelWithProxy");

            _createModelWithProxy = createModelWithProxy;
            _gestionEstadoOrdenReparacionService = gestionEstadoOrdenReparacionService;
            _gestionEmpleadoService = gestionEmpleadoService;
            _gestionMarcaService = gestionMarcaService;
            _gestionModeloService = gestionModeloService;
        }

        /// <summary>
        /// Each call runs four full lookups, so callers that build often pay for all four queries
        /// every time.
        /// </summary>
        public OrdenDeReparacionViewModelReadOnly CreateOrdenDeReparacionViewModelReadOnly()
        {
            var viewModel = _createModelWithProxy();
            // The lists are set on the instance the delegate returned, so whatever that delegate
            // adds to the model also sees these calls.
            viewModel.SetEstados(_gestionEstadoOrdenReparacionService.BuscarTodosLosEstadosOrdenReparacion());
            viewModel.SetEmpleados(_gestionEmpleadoService.BuscarTodosLosEmpleados());
            viewModel.SetMarcas(_gestionMarcaService.BuscarTodasLasMarcas());
            viewModel.SetModelos(_gestionModeloService.BuscarTodosLosModelos());

            return viewModel;
        }
    }
}
