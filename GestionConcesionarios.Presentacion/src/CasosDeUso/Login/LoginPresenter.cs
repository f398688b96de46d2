/*
 * Drives the login form: it builds the editable login model and the read-only model through
 * injected factories, and checks the entered employee id and code against the employee service.
 * NuevoModeloVista must run before SubscribirAccionesACambiosEnElModelo or AutentificarUsuario,
 * because both read Model, and Model is null until then. When the employee id changes, the
 * presenter looks up that employee and copies its workshop code into the model. A successful check
 * writes the user's details into the injected InformacionUsuario.
 */
using System;
using System.Linq;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.CasosDeUso.Proveedores;
using GestionConcesionarios.Presentacion.Infraestructura;
using GestionConcesionarios.Presentacion.Infraestructura.Mediator;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Login
{
	[RegisterInMediator(MediatorEnumerator.FormLogin)]
	public class LoginPresenter : PresenterWithMediatorBase
	{
		/// <summary>
		/// Null until NuevoModeloVista runs; each call to that method replaces it with a new
		/// instance.
		/// </summary>
		private LoginViewModel _model;
		private readonly LoginViewModelFactory _modelFactory;
		/// <summary>
		/// Null until SetModelReadOnly runs.
		/// </summary>
		private LoginViewModelReadOnly _modelReadOnly;
		private readonly LoginViewModelReadOnlyFactory _modelReadOnlyFactory;
		private readonly InformacionUsuario _informacionUsuario;
		private readonly Aplicacion.ModuloPrincipal.GestionEmpleados.IGestionEmpleadoService _gestionEmpleadoService;
		public LoginPresenter(
			LoginViewModelFactory modelFactory,
			IMediatorManager mediatorManager,
			LoginViewModelReadOnlyFactory modelReadOnlyFactory,
			InformacionUsuario informacionUsuario,
			Aplicacion.ModuloPrincipal.GestionEmpleados.IGestionEmpleadoService gestionEmpleadoService)
			: base(mediatorManager)
		{
			_modelFactory = modelFactory;
			_modelReadOnlyFactory = modelReadOnlyFactory;
			_informacionUsuario = informacionUsuario;
			_gestionEmpleadoService = gestionEmpleadoService;
		}

		public LoginViewModel Model { get { return _model; } }
		public LoginViewModelReadOnly ModelReadOnly { get { return _modelReadOnly; } }

		public void SubscribirAccionesACambiosEnElModelo()
		{
			// Every change of IdEmpleado reloads the employee record, so IdTaller follows the
			// chosen employee before login.
			Model.OnChanged(c => Model.IdEmpleado).Do(x =>
				{
					// Takes the first record returned for the id.
					var i = _gestionEmpleadoService.BuscarEmpleadoPorId(Model.IdEmpleado)[0];
					if (i != null) Model.IdTaller = i.CodigoTaller;

					NotifyPropertyChanged<LoginPresenter>(t => t.Model);
				});
		}

		public void NuevoModeloVista()
		{
			_model = _modelFactory.CrearLoginViewModel();

			NotifyPropertyChanged<LoginPresenter>(t => t.Model);
		}

		public void SetModelReadOnly()
		{
			_modelReadOnly = _modelReadOnlyFactory.CreateLoginViewModelReadOnly();

			NotifyPropertyChanged<ProveedorPresenter>(t => t.ModelReadOnly);
		}

		/// <summary>
		/// Returns true only when an employee with the entered id exists and its Codigo equals the
		/// typed code. On false, InformacionUsuario keeps whatever it held before.
		/// </summary>
		public bool AutentificarUsuario()
		{
			var empleado = _gestionEmpleadoService.BuscarEmpleadoPorId(Model.IdEmpleado).FirstOrDefault();
			if ((empleado != null) && (empleado.Codigo.Equals(_model.Codigo)))
			{
				_informacionUsuario.IdEmpleado = Model.IdEmpleado;
				// The workshop comes from the model, which the IdEmpleado subscription fills, and
				// not from the employee record read here.
				_informacionUsuario.CodigoTaller = _model.IdTaller;
				_informacionUsuario.Usuario = empleado.Nombre;
				
				// If Tipo is null, TipoUsuario keeps its earlier value.
				if (empleado.Tipo != null)
				{
					_informacionUsuario.TipoUsuario = (TipoUsuario)empleado.Tipo.Value;	
				}

				return true;
			}

			return false;
		}
	}
}
