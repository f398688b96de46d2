/*
 * Creates the login screen's view model through an injected delegate. It resets the employee name,
 * employee id, code and workshop id to empty values before handing the model out.
 */
using System;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionEmpleados;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Login
{
    public class LoginViewModelFactory : IModelFactory
    {
        private readonly Func<LoginViewModel> _crearViewModel;
        private readonly IGestionEmpleadoService _gestionEmpleadoService;

        public LoginViewModelFactory(Func<LoginViewModel> crearViewModel, IGestionEmpleadoService gestionEmpleadoService)
        {
            // The delegate is required because CrearLoginViewModel depends on it; the employee
            // service is stored without such a check.
            if (crearViewModel == null)
            {
                throw new ArgumentNullException("crearViewModel");
            }

            _crearViewModel = crearViewModel;
            _gestionEmpleadoService = gestionEmpleadoService;
        }

        /// <summary>
        /// Crear una nueva instancia del LoginViewModel
        /// </summary>
        /// <returns>La nueva instancia del LoginViewModel</returns>
        public LoginViewModel CrearLoginViewModel()
        {
            var loginViewModel = _crearViewModel();
            
            // Blanks every field so the login form starts empty, with Guid.Empty as the employee
            // id.
            loginViewModel.NombreEmpleado = string.Empty;
            loginViewModel.IdEmpleado = Guid.Empty;
            loginViewModel.Codigo = string.Empty;
            loginViewModel.IdTaller = string.Empty;

            return loginViewModel;
        }        
    }
}
