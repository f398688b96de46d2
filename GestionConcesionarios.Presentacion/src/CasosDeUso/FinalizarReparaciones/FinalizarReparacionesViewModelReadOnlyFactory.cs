/*
 * Builds the read-only view model for finishing repairs. It takes an instance from the injected
 * delegate, then fills it from three application services: the repair orders of one employee that
 * are in the Iniciado state, every repair state, and every repair-order state. The lists are set
 * through the view model's setter methods before the instance is returned, so callers receive it
 * already loaded.
 */
using System;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionEstadosOrdenReparacion;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionEstadosReparacion;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionOrdenesReparacion;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Infraestructura.EntidadesHelper.ModuloPrincipal;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.Infraestructura.Mediator;

namespace GestionConcesionarios.Presentacion.CasosDeUso.FinalizarReparaciones
{
    public class FinalizarReparacionesViewModelReadOnlyFactory : IModelFactory
    {
        private readonly Func<FinalizarReparacionesViewModelReadOnly>
            _createModelWithProxy;

        private readonly IGestionOrdenDeReparacionService _gestionOrdenDeReparacionService;
        private readonly IGestionEstadoReparacionService _gestionEstadoReparacionService;
        private readonly IGestionEstadoOrdenReparacionService _gestionEstadoOrdenReparacionService;

        /// <summary>
        /// Throws ArgumentNullException when the unit-of-work factory or the creation delegate is
        /// null; the three services are stored as given.
        /// </summary>
        public FinalizarReparacionesViewModelReadOnlyFactory(Func<FinalizarReparacionesViewModelReadOnly> createModelWithProxy, Func<IUnitOfWork> unitofWorkFactory, IGestionOrdenDeReparacionService gestionOrdenDeReparacionService, IGestionEstadoReparacionService gestionEstadoReparacionService, IGestionEstadoOrdenReparacionService gestionEstadoOrdenReparacionService)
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
            _gestionOrdenDeReparacionService = gestionOrdenDeReparacionService;
            _gestionEstadoReparacionService = gestionEstadoReparacionService;
            _gestionEstadoOrdenReparacionService = gestionEstadoOrdenReparacionService;
        }

        /// <summary>
        /// idEmpleado is passed unchanged to the order search, so a null id reaches the service as
        /// null.
        /// </summary>
        public FinalizarReparacionesViewModelReadOnly CreateFinalizarReparacionesViewModelReadOnly(Guid? idEmpleado)
        {
            // The instance comes from the delegate first, so each setter below loads data into
            // that same object.
            var viewModel = _createModelWithProxy();
            // Only orders in the Iniciado state are listed.
            viewModel.SetOrdenesDeReparacion(_gestionOrdenDeReparacionService.BuscarPorEmpleadoYEstado(idEmpleado, Estado.EstadoReparacion.Iniciado));
            viewModel.SetEstadosReparacion(_gestionEstadoReparacionService.BuscarTodosLosEstadosReparacion());
            viewModel.SetEstadosOrdenReparacion(_gestionEstadoOrdenReparacionService.BuscarTodosLosEstadosOrdenReparacion());
            return viewModel;
        }
    }
}
