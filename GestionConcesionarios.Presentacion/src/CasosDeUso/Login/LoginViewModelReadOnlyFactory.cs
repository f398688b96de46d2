/*
 * Creates a read-only login model by invoking the injected creation delegate, then loads it with
 * every workshop and every employee returned by the two services before handing it back.
 */
using System;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionEmpleados;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionTalleres;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Login
{
    public class LoginViewModelReadOnlyFactory : IModelFactory
    {
        private readonly Func<LoginViewModelReadOnly> _createModelWithProxy;

        private readonly IGestionTallerService _gestionTallerService;
        private readonly IGestionEmpleadoService _gestionEmpleadoService;

        public LoginViewModelReadOnlyFactory(Func<LoginViewModelReadOnly> createModelWithProxy,
            Func<IUnitOfWork> unitofWorkFactory, IGestionTallerService gestionTallerService,
            IGestionEmpleadoService gestionEmpleadoService)
        {
            // Both null checks run before any field is assigned, so a null delegate or
            // unit-of-work factory fails at construction rather than on the first model request.
            if (unitofWorkFactory == null) { throw new ArgumentNullException("unitofWorkFactory"); }
            if (createModelWithProxy == null) { throw new ArgumentNullException("createModelWithProxy"); }

            _createModelWithProxy = createModelWithProxy;
            _gestionTallerService = gestionTallerService;
            _gestionEmpleadoService = gestionEmpleadoService;
        }

        public LoginViewModelReadOnly CreateLoginViewModelReadOnly()
        {
            // The delegate is invoked on every call and both service queries run again each time,
            // so the lists reflect the data at the moment of the call.
            var model = _createModelWithProxy();

            model.SetTalleres(_gestionTallerService.BuscarTodosLosTalleres());
            model.SetEmpleados(_gestionEmpleadoService.BuscarTodosLosEmpleados());

            return model;
        }
    }
}
