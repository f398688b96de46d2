/*
 * Builds read-only article view models that come pre-filled with lookup data. The delegate given
 * at construction supplies a fresh instance, and the instance is then filled with every article
 * category and every supplier returned by the two injected services. Each create call queries both
 * services again.
 */
using System;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionCategoriasArticulos;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionProveedores;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Presentacion.Base;


namespace GestionConcesionarios.Presentacion.CasosDeUso.Articulos
{
    public class ArticuloViewModelReadOnlyFactory : IModelFactory
    {
        #region Private Fields

        private readonly Func<ArticuloViewModelReadOnly> _createModelWithProxy;
        private readonly IGestionCategoriasArticuloService _gestionCategoriasArticuloService;
        private readonly IGestionProveedorService _gestionProveedorService;

        #endregion

        #region Constructors

        /// <summary>
        /// Only the two delegate arguments are null-checked, and a null one throws
        /// ArgumentNullException when the factory is built. The services are stored as given and
        /// are first used inside the create call.
        /// </summary>
        public ArticuloViewModelReadOnlyFactory(Func<ArticuloViewModelReadOnly> createModelWithProxy, Func<IUnitOfWork> unitofWorkFactory, IGestionCategoriasArticuloService gestionCategoriasArticuloService, IGestionProveedorService gestionProveedorService)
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
            _gestionCategoriasArticuloService = gestionCategoriasArticuloService;
            _gestionProveedorService = gestionProveedorService;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Categories are set before suppliers, and both lists replace whatever the new instance
        /// held. A null service therefore fails here rather than at construction.
        /// </summary>
        public ArticuloViewModelReadOnly CreateArticuloViewModelReadOnly()
        {
            ArticuloViewModelReadOnly result = _createModelWithProxy();
            result.SetCategoriasArticulo(_gestionCategoriasArticuloService.BuscarTodasLasCategoriasArticulo());
            result.SetProveedores(_gestionProveedorService.BuscarTodosLosProveedores());

            return result;
        }

        #endregion
    }
}
