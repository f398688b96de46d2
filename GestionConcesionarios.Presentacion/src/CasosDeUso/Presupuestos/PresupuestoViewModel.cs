/*
 * Holds the editable state of one quote: header values, client details copied from a client model,
 * and a bindable list of lines taken from sale vehicles. Adding or removing a line recalculates
 * base, VAT and total from the line prices. When saving, the lines are turned back into vehicle
 * entities by looking each one up by id through the vehicle service.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionVehiculosVenta;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.CasosDeUso.Clientes;
using GestionConcesionarios.Presentacion.CasosDeUso.VehiculosDeVenta;
using System.Windows.Forms;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionPresupuestos;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionPoblaciones;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Presupuestos
{
    public class PresupuestoViewModel:ModelBase, IPersistentModel
    {
        private readonly IGestionVehiculoVentaService _gestionVehiculoVentaService;
        /// <summary>
        /// A BindingList, so controls bound to LineasDelPresupuesto see additions and removals.
        /// </summary>
        private BindingList<LineaPresupuestoViewModel> _lineasDelPresupuesto = new BindingList<LineaPresupuestoViewModel>();

        public PresupuestoViewModel(IGestionVehiculoVentaService gestionVehiculoVentaService)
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

        public virtual string NombreCliente { get; set; }

        public virtual string DireccionCliente { get; set; }

        public virtual string TelefonosCliente { get; set; }


        public virtual string CodigoTaller { get; set; }

        /// <summary>
        /// A copy of the sale vehicle's fields at the time it was added. A null Precio counts as 0
        /// in the totals.
        /// </summary>
        public class LineaPresupuestoViewModel : ModelBase
        {
            public Guid IdVehiculoVenta{ get; set; }

            public string Codigo { get; set; }

            public string Marca { get; set; }

            public string Modelo { get; set; }

            public decimal? Precio { get; set; }
        }


        public BindingList<LineaPresupuestoViewModel> LineasDelPresupuesto
        {
            get
            {
                return _lineasDelPresupuesto;
            }
        }

        public List<GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo.VehiculoVenta> ObtenerLineasDelPresupuesto(IEnumerable<LineaPresupuestoViewModel> lineasDelPresupuestoViewModel)
        {
            // Looks up each line's vehicle by IdVehiculoVenta and keeps the first match, in line
            // order. First throws if the service returns nothing for an id, and a vehicle listed
            // twice appears twice.
            return lineasDelPresupuestoViewModel.Select(
                lineaPresupuestoViewModel => _gestionVehiculoVentaService
                    .BuscarVehiculoVentaPorId(lineaPresupuestoViewModel.IdVehiculoVenta).First())
                .ToList();
        }

        public void SetLineasDelPresupuesto(BindingList<LineaPresupuestoViewModel> lineasDelPresupuesto)
        {
            // Replaces the list reference without recalculating totals or raising a notification.
            _lineasDelPresupuesto = lineasDelPresupuesto;
        }

        public void EliminarLineaPresupuesto(LineaPresupuestoViewModel lineaPresupuestoViewModel)
        {
            // Removes the first item equal to the argument. If it is not in the list, nothing is
            // removed but the totals are still recalculated.
            LineasDelPresupuesto.Remove(lineaPresupuestoViewModel);
            ActualizarImportes();
        }

        public void AñadirLineaPresupuesto(VehiculoVentaViewModel lineaPresupuestoViewModel)
        {
            var newLineaPresupuesto = new LineaPresupuestoViewModel
                                          {
                                              IdVehiculoVenta = lineaPresupuestoViewModel.Id,
                                              Codigo = lineaPresupuestoViewModel.Codigo,
                                              Marca = lineaPresupuestoViewModel.Marca,
                                              Modelo = lineaPresupuestoViewModel.Modelo,
                                              Precio = lineaPresupuestoViewModel.Precio,
                                          };
            // There is no duplicate check, so the same vehicle can be added as two lines.
            _lineasDelPresupuesto.Add(newLineaPresupuesto);
            ActualizarImportes();
        }

        public void AñadirCliente(ClienteViewModel clienteViewModel)
        {
            IdCliente = clienteViewModel.Id;
            // Joins the name and both surnames with single spaces. A null part adds nothing, so
            // "Ana", "Ruiz", null gives "Ana Ruiz " with a trailing space.
            NombreCliente = new System.Text.StringBuilder(clienteViewModel.Nombre).Append(" ").Append(
                clienteViewModel.PrimerApellido).Append(" ").Append(clienteViewModel.SegundoApellido).ToString();
            DireccionCliente = clienteViewModel.Direccion;
            TelefonosCliente = clienteViewModel.ListaTelefonos;
        }

        public bool HasBeenPersisted()
        {
            // Guid.Empty marks a quote that has not been saved; the presenter assigns a new Guid
            // on its first save.
            return !Id.Equals(Guid.Empty);
        }

        public void ActualizarImportes()
        {
            // PorcentajeIva is a percentage, not a fraction. Prices 1000, 500 and null at 21 give
            // a base of 1500, VAT of 315 and a total of 1815. Any BaseImponible set by hand is
            // overwritten.
            var importe = _lineasDelPresupuesto.Sum(lineaPresupuestoViewModel => lineaPresupuestoViewModel.Precio ?? 0);
            BaseImponible = importe;
            ImporteIva = importe*PorcentajeIva/(decimal) 100;
            ImporteTotal = importe + ImporteIva;
        }


    }
}
