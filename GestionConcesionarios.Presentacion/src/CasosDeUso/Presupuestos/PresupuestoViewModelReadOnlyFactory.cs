/*
 * Builds the read-only lookup model for the budget screen. Each call gets a fresh instance from
 * the injected delegate and fills it with the full lists of payment methods, employees, brands and
 * models that the services return. The unit-of-work factory is checked for null but never stored
 * or used after that.
 */
using System;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionEmpleados;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionFormasDePago;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionMarcas;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionModelos;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Presupuestos
{
	public class PresupuestoViewModelReadOnlyFactory : IModelFactory
	{
		private readonly Func<PresupuestoViewModelReadOnly> _createModelWithProxy;
		private readonly IGestionFormaDePagoService _gestionFormaDePagoService;
		private readonly IGestionEmpleadoService _gestionEmpleadoService;
		private readonly IGestionMarcaService _gestionMarcaService;
		private readonly IGestionModeloService _gestionModeloService;

		public PresupuestoViewModelReadOnlyFactory(
			Func<PresupuestoViewModelReadOnly> createModelWithProxy,
			Func<IUnitOfWork> unitofWorkFactory,
			IGestionFormaDePagoService gestionFormaDePagoService,
			IGestionEmpleadoService gestionEmpleadoService,
			IGestionMarcaService gestionMarcaService,
			IGestionModeloService gestionModeloService)
		{
			// Only the two delegates are checked here. A null service is not caught until
			// CreatePresupuestoViewModelReadOnly calls it.
			if (unitofWorkFactory == null) throw new ArgumentNullException("unitofWorkFactory");
			if (createModelWithProxy == null) throw new ArgumentNullException("createModelWithProxy");

			_createModelWithProxy = createModelWithProxy;
			_gestionFormaDePagoService = gestionFormaDePagoService;
			_gestionEmpleadoService = gestionEmpleadoService;
			_gestionMarcaService = gestionMarcaService;
			_gestionModeloService = gestionModeloService;
		}

		/// <summary>
		/// Nothing is cached between calls: every call queries all four services again and returns
		/// a new model.
		/// </summary>
		public PresupuestoViewModelReadOnly CreatePresupuestoViewModelReadOnly()
		{
			var viewModel = _createModelWithProxy();
			
			viewModel.SetFormasDePago(_gestionFormaDePagoService.BuscarTodasLasFormasDePago());
			viewModel.SetEmpleados(_gestionEmpleadoService.BuscarTodosLosEmpleados());
			viewModel.SetMarcas(_gestionMarcaService.BuscarTodasLasMarcas());
			viewModel.SetModelos(_gestionModeloService.BuscarTodosLosModelos());
			return viewModel;
		}
	}
}
