/*
 * Builds the view model for the article search screen: a delegate supplied by the caller creates
 * each BuscarArticuloViewModel, and the factory then fills its ListaBuscarArticulos. Without a
 * name the list is an empty BindingList. With a name, the articles returned by the article service
 * are copied into list items. Callers get a view model whose list is always set and ready for
 * binding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionArticulos;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarArticulo
{
    public class BuscarArticuloViewModelFactory : IModelFactory
    {
        #region Campos

        /// <summary>
        /// Creates each view model; the constructor requires it to be non-null.
        /// </summary>
        private readonly Func<BuscarArticuloViewModel> _crearViewModel;
        private readonly IGestionArticuloService _gestionArticuloService;

        #endregion

        #region Constructor

        /// <summary>
        /// Only crearViewModel is checked for null; gestionArticuloService is stored as given and
        /// is used only by the overload that takes a name.
        /// </summary>
        public BuscarArticuloViewModelFactory(Func<BuscarArticuloViewModel> crearViewModel,
                                              IGestionArticuloService gestionArticuloService)
        {
            if (crearViewModel == null)
            {
                throw new ArgumentNullException("crearViewModel");
            }

            _crearViewModel = crearViewModel;
            _gestionArticuloService = gestionArticuloService;
        }

        #endregion

        #region Interface

        /// <summary>
        /// Gives the new view model an empty BindingList, so a grid bound to ListaBuscarArticulos
        /// starts with no rows and the list is never left unset.
        /// </summary>
        public BuscarArticuloViewModel CrearBuscarArticuloViewModelFactory()
        {
            BuscarArticuloViewModel buscarArticuloViewModel = _crearViewModel.Invoke();

            buscarArticuloViewModel.ListaBuscarArticulos = new BindingList<BuscarArticuloListItemModel>();

            return
                buscarArticuloViewModel;
        }

        public BuscarArticuloViewModel CrearBuscarArticuloViewModelFactory(string nombre)
        {
            BuscarArticuloViewModel buscarArticuloViewModel = _crearViewModel.Invoke();

            // The article service searches by the given name; its result is read once, during the
            // mapping below.
            var listaArticulos = _gestionArticuloService.BuscarArticuloPorNombre(nombre);

            buscarArticuloViewModel.ListaBuscarArticulos = CrearListaBuscarArticulos(listaArticulos);

            return buscarArticuloViewModel;
        }

        #endregion

        #region Métodos privados

        /// <summary>
        /// Copies six fields of each article into a list item and adds the items in the order the
        /// service returned them. Seleccionar is not set, so every item starts unselected. An empty
        /// result gives an empty list.
        /// </summary>
        private BindingList<BuscarArticuloListItemModel> CrearListaBuscarArticulos(
            IEnumerable<GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo.Articulo> listaArticulos)
        {
            var listaModelsArticulos = new BindingList<BuscarArticuloListItemModel>();

            foreach (var model in listaArticulos.Select(articulo => new BuscarArticuloListItemModel 
            {
                ArticuloId = articulo.Id, Nombre = articulo.Nombre, Descripcion = articulo.Descripcion, IdCategoria = articulo.IdCategoria, 
                IdProveedor = articulo.IdProveedor, CosteActual = articulo.CosteActual
            }))
            {
                listaModelsArticulos.Add(model);
            }

            return listaModelsArticulos;
        }

        #endregion
    
    }
}
