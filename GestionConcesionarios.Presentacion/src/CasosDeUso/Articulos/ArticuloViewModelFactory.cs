/*
 * Builds ArticuloViewModel instances, either blank for a new article or filled from the article
 * the service returns for an id. Both public paths start from a fresh instance produced by the
 * injected _crearViewModel delegate. The id path asks IGestionArticuloService for matching
 * articles and copies the first one into that instance.
 */
using System;
using System.Collections.Generic;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionArticulos;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Articulos
{
    public class ArticuloViewModelFactory : IModelFactory
    { 
        private readonly Func<ArticuloViewModel> _crearViewModel;
        private readonly IGestionArticuloService _gestionArticuloService;
 
        /// <summary>
        /// Only crearViewModel is checked for null; a null delegate throws ArgumentNullException
        /// before any field is assigned.
        /// </summary>
        public ArticuloViewModelFactory(Func<ArticuloViewModel> crearViewModel, IGestionArticuloService gestionArticuloService)
        {
            if (crearViewModel == null)
            {
                throw new ArgumentNullException("crearViewModel");
            }
            _crearViewModel = crearViewModel;
            _gestionArticuloService = gestionArticuloService;
        }

        /// <summary>
        /// Every field is set explicitly to an empty Guid, an empty string or zero, so the result
        /// does not depend on the values _crearViewModel starts with.
        /// </summary>
        public ArticuloViewModel CrearArticuloViewModel()
        {
            var articuloViewModel = _crearViewModel();
            articuloViewModel.Id = Guid.Empty;
            articuloViewModel.Nombre = String.Empty;
            articuloViewModel.Descripcion = String.Empty;
            articuloViewModel.IdProveedor = Guid.Empty;
            articuloViewModel.IdCategoriaArticulo = String.Empty;
            articuloViewModel.CosteActualPorUnidad = 0;
            articuloViewModel.CosteActualBuffer = 0;
            articuloViewModel.CosteAnteriorPorUnidad = 0;
            return articuloViewModel;
        }
        public ArticuloViewModel CrearArticuloViewModel(Guid articuloId)
        {
            var lista = _gestionArticuloService.BuscarArticuloPorId(articuloId);
            var articuloViewModel = CrearArticuloViewModelDesdeListaDeArticulos(lista);
            return articuloViewModel;
        }
        /// <summary>
        /// Copies only the first article of the sequence and returns at once, ignoring any later
        /// entries. With an empty sequence the instance comes straight from _crearViewModel,
        /// without the resets that the parameterless overload applies.
        /// </summary>
        private ArticuloViewModel CrearArticuloViewModelDesdeListaDeArticulos(IEnumerable<Articulo> lista)
        {
            var articuloViewModel = _crearViewModel();
            foreach (Articulo articuloModel in lista)
            {
                articuloViewModel.Id = articuloModel.Id;
                articuloViewModel.Nombre = articuloModel.Nombre;
                articuloViewModel.Descripcion = articuloModel.Descripcion;
                articuloViewModel.IdProveedor = articuloModel.IdProveedor;
                articuloViewModel.IdCategoriaArticulo = articuloModel.IdCategoria;
                articuloViewModel.CosteActualPorUnidad = articuloModel.CosteActual;
                // The buffer starts equal to the current unit cost, because both are read from the
                // same CosteActual value.
                articuloViewModel.CosteActualBuffer = articuloModel.CosteActual;
                articuloViewModel.CosteAnteriorPorUnidad = articuloModel.CosteAnterior;
                return articuloViewModel;
            }
            return articuloViewModel;
        }
    }
}
