/*
 * Builds the view model of the budget search screen. The parameterless method returns an empty
 * list for the first display. The criteria overload runs one service query: by number when a
 * number is given, otherwise by client and date. It then maps each Presupuesto entity into a row
 * with names flattened and VAT amounts computed.
 */
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionPresupuestos;
using GestionConcesionarios.Presentacion.Base;
using System.Collections.Generic;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using System.Linq;
using System.ComponentModel;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarPresupuesto
{
    public class BuscarPresupuestoViewModelFactory : IModelFactory
    {
        /// <summary>
        /// Service used for the two budget queries; it is stored as given, with no null check.
        /// </summary>
        private readonly IGestionPresupuestoService _gestionPresupuestoService;

        public BuscarPresupuestoViewModelFactory(IGestionPresupuestoService gestionPresupuestoService)
        {
            _gestionPresupuestoService = gestionPresupuestoService;
        }

        /// <summary>
        /// Crear una nueva instancia del BuscarPresupuestoViewModel
        /// </summary>
        /// <returns>La nueva instancia del BuscarPresupuestoViewModel</returns>
        public BuscarPresupuestoViewModel CrearBuscarPresupuestoViewModelFactory()
        {            
            // Gives the screen an empty, non-null list before any search, so the bound grid has
            // something to show.
            var buscarPresupuestoViewModel = new BuscarPresupuestoViewModel
                                                {                                                    
                                                    ListaBuscarPresupuestos = new BindingList<BuscarPresupuestoListItemModel>()
                                                };

            return buscarPresupuestoViewModel;
        }

        /// <summary>
        /// Crear una nueva instancia del BuscarPresupuestoViewModel desde unos criterios de busqueda
        /// </summary>
        /// <param name="criteriosBusquedaPresupuesto">Entidad con los criterios de busqueda para un presupuesto</param>
        /// <returns>La nueva instancia del BuscarPresupuestoViewModel</returns>
        public BuscarPresupuestoViewModel CrearBuscarPresupuestoViewModelFactory(CriteriosBusquedaPresupuesto criteriosBusquedaPresupuesto)
        {
            List<Presupuesto> listaPresupuestos;

            // A number takes precedence: when it holds any non-whitespace text, client and date
            // are ignored entirely.
            if (HayNumeroPresupuesto(criteriosBusquedaPresupuesto))
            {
                listaPresupuestos = _gestionPresupuestoService.BuscarPresupuestoPorNumero(criteriosBusquedaPresupuesto.Numero);
            }
            else
            {
                // Reached when the number is null, empty or whitespace only, for example "  ".
                listaPresupuestos = _gestionPresupuestoService.BuscarPresupuestoPorClienteYFecha(criteriosBusquedaPresupuesto.Cliente, criteriosBusquedaPresupuesto.Fecha);
            }

            
            var buscarPresupuestoViewModel = new BuscarPresupuestoViewModel
                                                { 
                                                    ListaBuscarPresupuestos = CrearListaBuscarPresupuestos(listaPresupuestos)
                                                };

            return buscarPresupuestoViewModel;
        }


        /// <summary>
        /// Treats "" and "   " as no number, the same whitespace rule the order criteria use in
        /// HayNumeroOrden.
        /// </summary>
        private bool HayNumeroPresupuesto(CriteriosBusquedaPresupuesto criteriosBusquedaPresupuesto)
        {
            return !string.IsNullOrWhiteSpace(criteriosBusquedaPresupuesto.Numero);
        }

        /// <summary>
        /// Copies the query results in order into a fresh BindingList; an empty result gives an
        /// empty list.
        /// </summary>
        private BindingList<BuscarPresupuestoListItemModel> CrearListaBuscarPresupuestos(IEnumerable<Presupuesto> listaPresupuestos)
        {
            var listaBuscarPresupuestos = new BindingList<BuscarPresupuestoListItemModel>();

            // A missing Cliente or Empleado gives an empty name instead of failing. VAT and total
            // are computed only when both BaseImponible and PorcentajeIva are present, and are 0
            // otherwise. For example, base 200 at 21 percent gives ImporteIva 200 * 21 / 100 = 42
            // and ImporteTotal 200 + 42 = 242. Subtotal is copied as is, even when absent.
            foreach (var buscarPresupuesto in listaPresupuestos.Select(presupuesto => new BuscarPresupuestoListItemModel
                                                                                {
                                                                                    PresupuestoId = presupuesto.Id,
                                                                                    NumeroPresupuesto = presupuesto.Numero,
                                                                                    Fecha = presupuesto.Fecha,
                                                                                    Cliente = presupuesto.Cliente != null ? presupuesto.Cliente.Nombre : string.Empty,
                                                                                    Empleado = presupuesto.Empleado != null ? presupuesto.Empleado.Nombre : string.Empty,
                                                                                    Subtotal = presupuesto.BaseImponible,
                                                                                    ImporteIva = (presupuesto.BaseImponible != null && presupuesto.PorcentajeIva != null) ? (presupuesto.BaseImponible * presupuesto.PorcentajeIva) / 100 : 0,
                                                                                    ImporteTotal = (presupuesto.BaseImponible != null && presupuesto.PorcentajeIva != null) ? presupuesto.BaseImponible + ((presupuesto.BaseImponible * presupuesto.PorcentajeIva) / 100) : 0,
                                                                                }))
            {
                // Rows are added one by one into the BindingList, keeping the order the service
                // returned.
                listaBuscarPresupuestos.Add(buscarPresupuesto);
            }

            return listaBuscarPresupuestos;
        }
    }
}
