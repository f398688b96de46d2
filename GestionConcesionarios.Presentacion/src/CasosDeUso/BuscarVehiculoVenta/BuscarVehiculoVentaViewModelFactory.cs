/*
 * Builds the view model for the for-sale vehicle search screen. One overload returns an empty
 * result list. The other queries the sale-vehicle service with the search criteria. It then copies
 * each returned vehicle into a list item inside a BindingList the screen can bind to. The search
 * runs by plate when one is given, and otherwise by make and model.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionVehiculosVenta;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarVehiculoVenta
{
    public class BuscarVehiculoVentaViewModelFactory : IModelFactory
    {
        private readonly IGestionVehiculoVentaService _gestionVehiculoVentaService;
       
        public BuscarVehiculoVentaViewModelFactory(IGestionVehiculoVentaService gestionVehiculoVentaService)
        {
            _gestionVehiculoVentaService = gestionVehiculoVentaService;
        }

        /// <summary>
        /// Initial state of the search screen: it has no service call and an empty result list, so
        /// the grid has something to bind to before any search.
        /// </summary>
        public BuscarVehiculoVentaViewModel CrearBuscarVehiculoVentaViewModelFactory()
        {
            var viewModel = new BuscarVehiculoVentaViewModel();
            viewModel.ListaBuscarVehiculosVenta = new BindingList<BuscarVehiculoVentaListItemModel>();
            return viewModel;
        }

        public BuscarVehiculoVentaViewModel CrearBuscarVehiculoVentaViewModelFactory(
            CriteriosBusquedaVehiculoVenta criteriosBusquedaVehiculoVenta)
        {
            // The plate takes precedence: if Matricula holds any non-blank text, Marca and Modelo
            // are ignored. For example, Matricula "1234ABC" with Marca set still searches only by
            // plate. Matricula "   " falls through to the make-and-model search.
            var vehiculosVenta = HayMatricula(criteriosBusquedaVehiculoVenta)
                                  ? _gestionVehiculoVentaService.BuscarVehiculoVentaPorMatricula(criteriosBusquedaVehiculoVenta.Matricula)
                                  : _gestionVehiculoVentaService.BuscarVehiculoVentaPorMarcaYModelo(criteriosBusquedaVehiculoVenta.Marca,
                                                                                                    criteriosBusquedaVehiculoVenta.Modelo);

            var viewModel = new BuscarVehiculoVentaViewModel
                                {
                                    ListaBuscarVehiculosVenta = CrearListaBuscarVehiculosVenta(vehiculosVenta)
                                };
            return viewModel;
        }

        /// <summary>
        /// Null, empty and whitespace-only plates all count as absent, so they route to the
        /// make-and-model search.
        /// </summary>
        private bool HayMatricula(CriteriosBusquedaVehiculoVenta criteriosBusquedaVehiculoVenta)
        {
            return !string.IsNullOrWhiteSpace(criteriosBusquedaVehiculoVenta.Matricula);
        }

        /// <summary>
        /// Maps each service vehicle to a list item, keeping the service's order. Año is filled
        /// from FechaDeEntrada. An empty input gives an empty BindingList.
        /// </summary>
        private BindingList<BuscarVehiculoVentaListItemModel> CrearListaBuscarVehiculosVenta(
               IEnumerable<GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo.VehiculoVenta> listaVehiculosVenta)
        {
            var buscarVehiculoVentaListItemModels = new BindingList<BuscarVehiculoVentaListItemModel>();
            foreach (var vehiculoVenta in
                listaVehiculosVenta.Select(vehiculoVenta => new BuscarVehiculoVentaListItemModel
                {
                    VehiculoId = vehiculoVenta.Id,
                    Matricula = vehiculoVenta.Matricula,
                    Marca = vehiculoVenta.Marca,
                    Modelo = vehiculoVenta.Modelo,
                    Color = vehiculoVenta.Color,
                    Año = vehiculoVenta.FechaDeEntrada
                }))
            {
                // Items are added one by one into a BindingList, which raises ListChanged events
                // for data-bound controls.
                buscarVehiculoVentaListItemModels.Add(vehiculoVenta);
            }
            
            return buscarVehiculoVentaListItemModels;
        }
    }
}
