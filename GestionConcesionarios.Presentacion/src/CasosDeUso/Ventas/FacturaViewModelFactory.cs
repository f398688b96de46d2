/*
 * Builds FacturaViewModel instances in three ways: a blank new invoice, one loaded from a stored
 * sale by its id, or one converted from a budget view model. Each path gets a fresh instance from
 * the injected delegate and fills the header fields. It then sets the line list and finally calls
 * ActualizarImportes, so the amounts match the lines. New invoices get a number made from the
 * user's workshop code followed by the current tick count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionClientes;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionVentas;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.CasosDeUso.Login;
using GestionConcesionarios.Presentacion.CasosDeUso.Presupuestos;


namespace GestionConcesionarios.Presentacion.CasosDeUso.Ventas
{
    public class FacturaViewModelFactory : IModelFactory
    {
        /// <summary>
        /// Supplies a new view model on each call. It is the only dependency the constructor
        /// null-checks, so a null service or user info fails only when a path that uses it runs.
        /// </summary>
        private readonly Func<FacturaViewModel> _crearViewModel;
        private readonly IGestionVentaService _gestionFacturaService;
        private readonly IGestionClienteService _gestionClienteService;
        private readonly InformacionUsuario _informacionUsuario;

        public FacturaViewModelFactory(Func<FacturaViewModel> crearViewModel,
            IGestionVentaService gestionFacturaService, IGestionClienteService gestionClienteService,
            InformacionUsuario informacionUsuario)
        {
            if (crearViewModel == null)
                throw new ArgumentNullException("crearViewModel");

            _crearViewModel = crearViewModel;
            _gestionFacturaService = gestionFacturaService;
            _gestionClienteService = gestionClienteService;
            _informacionUsuario = informacionUsuario;
        }

        /// <summary>
        /// The blank invoice has Guid.Empty ids, a null date and zero amounts. The VAT percentage
        /// is read from the static InformacionUsuario.PorcentajeIva, not from the injected
        /// _informacionUsuario instance.
        /// </summary>
        public FacturaViewModel CrearFacturaViewModel()
        {
            FacturaViewModel viewModelFactura = _crearViewModel();
            viewModelFactura.Id = Guid.Empty;
            viewModelFactura.Numero = CrearNumeroDeVenta();
            viewModelFactura.Fecha = null;
            viewModelFactura.BaseImponible = 0;
            viewModelFactura.PorcentajeIva = InformacionUsuario.PorcentajeIva;
            viewModelFactura.ImporteIva = 0;
            viewModelFactura.ImporteTotal = 0;
            viewModelFactura.IdEmpleado = Guid.Empty;
            viewModelFactura.IdCliente = Guid.Empty;
            viewModelFactura.NombreCliente = String.Empty;
            viewModelFactura.DireccionCliente = String.Empty;
            viewModelFactura.TelefonosCliente = String.Empty;
            viewModelFactura.CodigoTaller = String.Empty;
            viewModelFactura.FormaDePago = 0;
            viewModelFactura.CuentaBancaria = String.Empty;
            // Amounts are recalculated once the empty line list is set.
            viewModelFactura.SetLineasDeLaFactura(new BindingList<FacturaViewModel.LineaFacturaViewModel>());
            viewModelFactura.ActualizarImportes();
            return viewModelFactura;
        }

        /// <summary>
        /// The service returns a list and the helper uses only its first sale. If the list is
        /// empty, the instance comes back with whatever values the delegate gave it.
        /// ActualizarImportes runs here even when the helper has already called it.
        /// </summary>
        public FacturaViewModel CrearFacturaViewModel(Guid facturaId)
        {
            List<Venta> ventas = _gestionFacturaService.BuscarVentaPorId(facturaId);
            FacturaViewModel viewModelFactura = CrearFacturaViewModelDesdeListaDeFacturas(ventas);
            viewModelFactura.ActualizarImportes();
            return viewModelFactura;
        }

        /// <summary>
        /// The budget's header and lines are copied, but the invoice gets a new number and an empty
        /// Id. ImporteIva and ImporteTotal are not copied: ActualizarImportes recomputes them from
        /// the lines. Payment method and bank account come from the client record rather than from
        /// the budget.
        /// </summary>
        public FacturaViewModel CrearFacturaViewModel(PresupuestoViewModel presupuestoViewModel)
        {
            FacturaViewModel viewModelFactura = _crearViewModel();
            viewModelFactura.Id = Guid.Empty;
            viewModelFactura.Numero = CrearNumeroDeVenta();
            viewModelFactura.Fecha = presupuestoViewModel.Fecha;
            viewModelFactura.BaseImponible = presupuestoViewModel.BaseImponible;
            viewModelFactura.PorcentajeIva = presupuestoViewModel.PorcentajeIva;
            viewModelFactura.IdEmpleado = presupuestoViewModel.IdEmpleado;
            viewModelFactura.IdCliente = presupuestoViewModel.IdCliente;
            viewModelFactura.NombreCliente = presupuestoViewModel.NombreCliente;
            viewModelFactura.DireccionCliente = presupuestoViewModel.DireccionCliente;
            viewModelFactura.TelefonosCliente = presupuestoViewModel.TelefonosCliente;
            viewModelFactura.CodigoTaller = presupuestoViewModel.CodigoTaller;
            //Información del cliente
            List<Cliente> clientes = _gestionClienteService.BuscarClientePorId(presupuestoViewModel.IdCliente);
            // A null list, an empty list or a null first entry all skip this step. FormaDePago and
            // CuentaBancaria then keep whatever the delegate's instance held.
            if (clientes != null && clientes.Count > 0 && clientes[0] != null)
            {
                viewModelFactura.FormaDePago = clientes[0].FormaDePago;
                viewModelFactura.CuentaBancaria = clientes[0].CuentaBancaria;
            }
            //Lineas de la factura serán igual que las lineas del presupuesto.
            viewModelFactura.SetLineasDeLaFactura(presupuestoViewModel.LineasDelPresupuesto);

            viewModelFactura.ActualizarImportes();

            return viewModelFactura;
        }

        /// <summary>
        /// The return inside the loop ends it on the first sale, so any further entries are
        /// ignored. When a nullable BaseImponible or PorcentajeIva is null, that field keeps its
        /// instance default. The percentage is cast to decimal. venta.Cliente is read directly, so
        /// it must not be null.
        /// </summary>
        private FacturaViewModel CrearFacturaViewModelDesdeListaDeFacturas(IEnumerable<Venta> lista)
        {
            FacturaViewModel viewModelFactura = _crearViewModel();
            foreach (Venta venta in lista)
            {
                viewModelFactura.Id = venta.Id;
                viewModelFactura.Numero = venta.Numero;
                viewModelFactura.Fecha = venta.Fecha;
                if (venta.BaseImponible != null) viewModelFactura.BaseImponible = venta.BaseImponible.Value;
                if (venta.PorcentajeIva != null) viewModelFactura.PorcentajeIva = (decimal)venta.PorcentajeIva.Value;
                viewModelFactura.IdEmpleado = venta.IdEmpleado;
                viewModelFactura.IdCliente = venta.IdCliente;
                viewModelFactura.NombreCliente = venta.Cliente.Nombre;
                viewModelFactura.DireccionCliente = venta.Cliente.Direccion;
                viewModelFactura.TelefonosCliente = venta.Cliente.Telefonos;
                viewModelFactura.CodigoTaller = venta.CodigoTaller;
                viewModelFactura.FormaDePago = venta.FormaDePago;
                viewModelFactura.CuentaBancaria = venta.CuentaBancaria;
                viewModelFactura.SetLineasDeLaFactura(ObtenerLineasDeLaFactura(venta));

                viewModelFactura.ActualizarImportes();
                return viewModelFactura;
            }
            return viewModelFactura;
        }

        /// <summary>
        /// Each VehiculoVenta row becomes one line carrying its Id, make, model, code and price.
        /// Wrapping the rows in a BindingList gives bound controls list-change notifications.
        /// </summary>
        private BindingList<FacturaViewModel.LineaFacturaViewModel> ObtenerLineasDeLaFactura(Venta factura)
        {
            return new BindingList<FacturaViewModel.LineaFacturaViewModel>(factura
                .VehiculoVenta.Select(vehiculo => new FacturaViewModel.LineaFacturaViewModel
                {
                    IdVehiculoVenta = vehiculo.Id,
                    Marca = vehiculo.Marca,
                    Modelo = vehiculo.Modelo,
                    Codigo = vehiculo.Codigo,
                    Precio = vehiculo.Precio
                }).ToList());
        }

        /// <summary>
        /// With workshop code "T01" and a tick count of 638000000000000000, the result is
        /// "T01638000000000000000". The invariant culture keeps the tick digits free of any locale
        /// formatting.
        /// </summary>
        private String CrearNumeroDeVenta()
        {
            return _informacionUsuario.CodigoTaller + DateTime.Now.Ticks.ToString(CultureInfo.InvariantCulture);
        }
    }
}
