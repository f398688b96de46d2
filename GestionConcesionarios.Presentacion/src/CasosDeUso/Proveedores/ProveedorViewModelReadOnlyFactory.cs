/*
 * Builds the read-only lookup model for the supplier screen. Each call creates a fresh instance
 * through the injected delegate and loads it with every province and every postal code from the
 * services. The unit-of-work factory is only checked for null; it is not kept.
 */
using System;
using Autofac;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.CodigosPostales;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionMarcas;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionProvincias;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Proveedores
{
	public class ProveedorViewModelReadOnlyFactory : IModelFactory
	{
		private readonly Func<ProveedorViewModelReadOnly> _createModelWithProxy;
		private readonly IGestionCodigoPostalService _gestionCodigoPostalService;
		private readonly IGestionProvinciaService _gestionProvinciaService;

		public ProveedorViewModelReadOnlyFactory(
			Func<ProveedorViewModelReadOnly> createModelWithProxy,
			Func<IUnitOfWork> unitofWorkFactory,
			IGestionCodigoPostalService gestionCodigoPostalService,
			IGestionProvinciaService gestionProvinciaService)
		{
			// The services are not checked, so a null one only fails when
			// CreateProveedorViewModelReadOnly runs.
			if (unitofWorkFactory == null) throw new ArgumentNullException("unitofWorkFactory");
			if (createModelWithProxy == null) throw new ArgumentNullException("createModelWithProxy");

			_createModelWithProxy = createModelWithProxy;
			_gestionCodigoPostalService = gestionCodigoPostalService;
			_gestionProvinciaService = gestionProvinciaService;
		}

		public ProveedorViewModelReadOnly CreateProveedorViewModelReadOnly()
		{
			// Each call returns a new instance and queries both services again.
			var viewModel = _createModelWithProxy();
			
			viewModel.SetProvincias(_gestionProvinciaService.BuscarTodasLasProvincias());
			viewModel.SetCodigosPostales(_gestionCodigoPostalService.BuscarTodosLosCodigosPostales());
			
			return viewModel;
		}
	}
}
