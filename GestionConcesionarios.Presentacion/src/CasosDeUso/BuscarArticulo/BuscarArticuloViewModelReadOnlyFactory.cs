/*
 * Builds a BuscarArticuloViewModelReadOnly through an injected creation delegate, then fills its
 * category and supplier lookups from the two management services. Each call to
 * CreateArticuloViewModelReadOnly makes a new instance and queries both services again, so the
 * lookups hold the data current at creation.
 */
using System;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionCategoriasArticulos;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionProveedores;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarArticulo
{
    /// <summary>
    /// Builds the read-only article search view model with the category and supplier lookups filled.
    /// </summary>
    public class BuscarArticuloViewModelReadOnlyFactory : IModelFactory
    {
        private readonly Func<BuscarArticuloViewModelReadOnly> _createModelWithProxy;
        private readonly IGestionCategoriasArticuloService _gestionCategoriasArticuloService;
        private readonly IGestionProveedorService _gestionProveedorService;

        public BuscarArticuloViewModelReadOnlyFactory(Func<BuscarArticuloViewModelReadOnly> createModelWithProxy, Func<IUnitOfWork> unitofWorkFactory,
            IGestionCategoriasArticuloService gestionCategoriasArticuloService, IGestionProveedorService gestionProveedorService)
        {
            // The unit of work factory and the creation delegate must be non-null; a null one
            // throws ArgumentNullException naming that parameter before any field is set.
            if (unitofWorkFactory == null)
                throw new ArgumentNullException("unitofWorkFactory");

            if (createModelWithProxy == null)
                throw new ArgumentNullException("createModelWithProxy");

            _createModelWithProxy = createModelWithProxy;
            _gestionCategoriasArticuloService = gestionCategoriasArticuloService;
            _gestionProveedorService = gestionProveedorService;
        }

        public BuscarArticuloViewModelReadOnly CreateArticuloViewModelReadOnly()
        {
            var viewModel = _createModelWithProxy();
            // Categories are set before suppliers, each from a full listing:
            // BuscarTodasLasCategoriasArticulo and BuscarTodosLosProveedores take no filter.
            viewModel.SetCategoriasArticulo(_gestionCategoriasArticuloService.BuscarTodasLasCategoriasArticulo());
            viewModel.SetProveedores(_gestionProveedorService.BuscarTodosLosProveedores());

            return viewModel;
        }
    }
}
