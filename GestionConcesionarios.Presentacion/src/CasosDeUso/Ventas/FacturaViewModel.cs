/*
 * Holds one invoice as edited in the form: header and payment fields, customer text copied for
 * display, and a BindingList of lines that each point to a vehicle for sale by Id. Lines come from
 * a budget, from a chosen vehicle, or as a whole list, and adding or removing a single line
 * recomputes the amounts. For saving, ObtenerLineasDeLaFactura turns the lines back into
 * VehiculoVenta entities through IGestionVehiculoVentaService.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionVehiculosVenta;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.CasosDeUso.Clientes;
using GestionConcesionarios.Presentacion.CasosDeUso.Presupuestos;
using GestionConcesionarios.Presentacion.CasosDeUso.VehiculosDeVenta;
using System.Text;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Ventas
{
    public class FacturaViewModel : ModelBase, IPersistentModel
    {
        private readonly IGestionVehiculoVentaService _gestionVehiculoVentaService;

        /// <summary>
        /// Starts empty so a new invoice has no lines, and SetLineasDeLaFactura replaces this
        /// reference rather than filling it.
        /// </summary>
        private BindingList<LineaFacturaViewModel> _lineasDeLaFactura = new BindingList<LineaFacturaViewModel>();

        public FacturaViewModel(IGestionVehiculoVentaService gestionVehiculoVentaService)
        {
            _gestionVehiculoVentaService = gestionVehiculoVentaService;
        }

        public virtual Guid Id { get; set; }

        public virtual string Numero { get; set; }

        public virtual DateTime? Fecha { get; set; }

        public virtual decimal BaseImponible { get; set; }

        public virtual decimal PorcentajeIva { get; set; }

        public virtual decimal ImporteIva { get; set; }

        public virtual decimal ImporteTotal { get; set; }

        public virtual Guid? IdEmpleado { get; set; }

        public virtual Guid? IdCliente { get; set; }

        public virtual String NombreCliente { get; set; }

        public virtual String DireccionCliente { get; set; }

        public virtual String TelefonosCliente { get; set; }

        public virtual String CodigoTaller { get; set; }

        public virtual String CuentaBancaria { get; set; }

        public virtual int? FormaDePago { get; set; }

        public BindingList<LineaFacturaViewModel> LineasDeLaFactura
        {
            get { return _lineasDeLaFactura; }
        }

        /// <summary>
        /// Each line costs one service lookup by IdVehiculoVenta, and First throws when a lookup
        /// returns nothing.
        /// </summary>
        public List<VehiculoVenta> ObtenerLineasDeLaFactura(
            IEnumerable<LineaFacturaViewModel> lineasDeLaFacturaViewModel)
        {
            return lineasDeLaFacturaViewModel.Select(lineaFacturaViewModel =>
            _gestionVehiculoVentaService.BuscarVehiculoVentaPorId(lineaFacturaViewModel.IdVehiculoVenta).First())
                .ToList();
        }

        /// <summary>
        /// The given list is kept by reference, so later edits through either reference change the
        /// same lines; the amounts are left as they are.
        /// </summary>
        public void SetLineasDeLaFactura(BindingList<LineaFacturaViewModel> lineasDeLaFactura)
        {
            _lineasDeLaFactura = lineasDeLaFactura;
        }

        public void SetLineasDeLaFactura(BindingList<PresupuestoViewModel.LineaPresupuestoViewModel> lineasDeLaFactura)
        {
            // A new list is built, so the budget's own lines are not shared; only Id, code, make,
            // model and price are copied, and the amounts are left as they are.
            _lineasDeLaFactura = new BindingList<LineaFacturaViewModel>();

            foreach (var item in lineasDeLaFactura
                .Select(linea => new LineaFacturaViewModel
                {
                    IdVehiculoVenta = linea.IdVehiculoVenta,
                    Codigo = linea.Codigo,
                    Marca = linea.Marca,
                    Modelo = linea.Modelo,
                    Precio = linea.Precio
                }))
            {
                _lineasDeLaFactura.Add(item);
            }
        }

        public void EliminarLineaFactura(LineaFacturaViewModel lineaFacturaViewModel)
        {
            LineasDeLaFactura.Remove(lineaFacturaViewModel);
            ActualizarImportes();
        }

        /// <summary>
        /// Copies the chosen vehicle's Id and display fields into a new line, and adding the same
        /// vehicle twice yields two lines.
        /// </summary>
        public void AñadirLineaFactura(VehiculoVentaViewModel lineaFacturaViewModel)
        {
            var item = new LineaFacturaViewModel
            {
                IdVehiculoVenta = lineaFacturaViewModel.Id,
                Codigo = lineaFacturaViewModel.Codigo,
                Marca = lineaFacturaViewModel.Marca,
                Modelo = lineaFacturaViewModel.Modelo,
                Precio = lineaFacturaViewModel.Precio
            };

            _lineasDeLaFactura.Add(item);
            ActualizarImportes();
        }

        public void AñadirCliente(ClienteViewModel clienteViewModel)
        {
            IdCliente = clienteViewModel.Id;
            // Joins the first name and both surnames with single spaces; a null part adds nothing,
            // but the space before it stays.
            NombreCliente = new StringBuilder(clienteViewModel.Nombre).Append(" ").Append(clienteViewModel.PrimerApellido).Append(" ").Append(clienteViewModel.SegundoApellido).ToString();
            DireccionCliente = clienteViewModel.Direccion;
            TelefonosCliente = clienteViewModel.ListaTelefonos;
        }

        public bool HasBeenPersisted()
        {
            return !Id.Equals(Guid.Empty);
        }

        public void ActualizarImportes()
        {
            // Null prices count as zero. For example, prices 1000, null and 500 with PorcentajeIva
            // 21 give BaseImponible 1500, ImporteIva 315 and ImporteTotal 1815.
            var baseImponible = _lineasDeLaFactura.Sum(lineaFacturaViewModel => lineaFacturaViewModel.Precio ?? 0);

            BaseImponible = baseImponible;
            // PorcentajeIva is held as a percentage rather than a fraction, hence the division by
            // 100, and no rounding is applied.
            ImporteIva = baseImponible * PorcentajeIva / 100;
            ImporteTotal = baseImponible + ImporteIva;
        }

        /// <summary>
        /// Display copy of a vehicle for sale on the invoice, where only IdVehiculoVenta is used to
        /// find the entity when saving.
        /// </summary>
        public class LineaFacturaViewModel : ModelBase
        {
            public Guid IdVehiculoVenta { get; set; }

            public string Codigo { get; set; }

            public string Marca { get; set; }

            public string Modelo { get; set; }

            public decimal? Precio { get; set; }
        }
    }
}
