/*
 * Builds the invoice search view models. The parameterless overload returns an empty list, and the
 * criteria overload queries the sales service. It searches by number when a number was typed and
 * by client and date otherwise. It then maps each returned sale to a display row with client and
 * employee names and computed tax and total amounts.
 */
using System.ComponentModel;
using System.Linq;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionVentas;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarVenta
{
    public class BuscarFacturaViewModelFactory : IModelFactory
    {
        /// <summary>
        /// Source of the sales that fill the result rows.
        /// </summary>
        private readonly IGestionVentaService _gestionFacturaService;

        public BuscarFacturaViewModelFactory(IGestionVentaService gestionFacturaService)
        {
            _gestionFacturaService = gestionFacturaService;
        }

        /// <summary>
        /// Used for the initial screen state; no service call is made.
        /// </summary>
        public BuscarFacturaViewModel CrearBuscarFacturaViewModelFactory()
        {
            return new BuscarFacturaViewModel
            {
                ListaBuscarFacturas = new BindingList<BuscarFacturaListItemModel>()
            };
        }

        public BuscarFacturaViewModel CrearBuscarFacturaViewModelFactory(
            CriteriosBusquedaFactura criteriosBusquedaFactura)
        {
            // A non-blank number wins and Cliente and Fecha are ignored, so number "F-10" with any
            // client searches only by number. A blank number sends client and date, either
            // possibly null, to the other query.
            var listaFacturasModelo = HayNumeroFactura(criteriosBusquedaFactura)
                                          ? _gestionFacturaService.BuscarVentaPorNumero(
                                              criteriosBusquedaFactura.Numero)
                                          : _gestionFacturaService.BuscarVentaPorClienteYFecha(
                                              criteriosBusquedaFactura.Cliente, criteriosBusquedaFactura.Fecha);

            var facturaViewModel = new BuscarFacturaViewModel
            {
                ListaBuscarFacturas = CrearListaBuscarFacturas(listaFacturasModelo)
            };

            return facturaViewModel;
        }

        /// <summary>
        /// Whitespace-only numbers count as absent, so "   " falls through to the client and date
        /// search.
        /// </summary>
        private bool HayNumeroFactura(CriteriosBusquedaFactura criteriosBusquedaFactura)
        {
            return !string.IsNullOrWhiteSpace(criteriosBusquedaFactura.Numero);
        }

        /// <summary>
        /// Rows keep the order the service returned them in, and a missing client or employee shows
        /// as an empty string.
        /// </summary>
        private BindingList<BuscarFacturaListItemModel>
            CrearListaBuscarFacturas(
            System.Collections.Generic.IEnumerable<GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo.Venta> listaFacturas)
        {
            var listaBuscarFacturaModelos = new BindingList<BuscarFacturaListItemModel>();

            // Tax is BaseImponible times PorcentajeIva over 100: a base of 1000 at 21 gives 210
            // tax and 1210 total. If either value is missing, both amounts become 0, while
            // Subtotal keeps the possibly null base.
            foreach (var buscarFacturaModelo in from factura in listaFacturas
                                                let buscarFacturaModelo = new BuscarFacturaListItemModel
                                                {
                                                    FacturaId = factura.Id,
                                                    NumeroFactura = factura.Numero,
                                                    Fecha = factura.Fecha,
                                                    Cliente = factura.Cliente != null ? factura.Cliente.Nombre : string.Empty,
                                                    Empleado = factura.Empleado != null ? factura.Empleado.Nombre : string.Empty,
                                                    Subtotal = factura.BaseImponible,
                                                    ImporteIva = factura.BaseImponible.HasValue && factura.PorcentajeIva.HasValue
                                                        ? factura.BaseImponible * (decimal)factura.PorcentajeIva / 100
                                                        : 0,
                                                    ImporteTotal = factura.BaseImponible.HasValue && factura.PorcentajeIva.HasValue
                                                        ? factura.BaseImponible + factura.BaseImponible * (decimal)factura.PorcentajeIva / 100
                                                        : 0

                                                } select buscarFacturaModelo)
            {
                listaBuscarFacturaModelos.Add(buscarFacturaModelo);
            }

            return listaBuscarFacturaModelos;
        }
    }
}
