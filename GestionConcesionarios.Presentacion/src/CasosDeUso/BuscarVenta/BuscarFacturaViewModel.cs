/*
 * Defines the invoice search data: a bindable result list, one row per invoice with net, tax and
 * total amounts, and the criteria passed to the factory.
 */
using System;
using System.ComponentModel;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarVenta
{
    public class BuscarFacturaViewModel : ModelBase
    {
        /// <summary>
        /// Starts empty so binding works before the first search.
        /// </summary>
        private BindingList<BuscarFacturaListItemModel> _listaBuscarFacturas = new BindingList<BuscarFacturaListItemModel>();

        public BindingList<BuscarFacturaListItemModel> ListaBuscarFacturas
        {
            get { return _listaBuscarFacturas; }
            set { _listaBuscarFacturas = value; }
        }
    }

    public class BuscarFacturaListItemModel
    {
        public Guid FacturaId { get; set; }
        public DateTime? Fecha { get; set; }
        public string Cliente { get; set; }
        public string Empleado { get; set; }
        public string NumeroFactura { get; set; }
        public decimal? Subtotal { get; set; }
        public decimal? ImporteIva { get; set; }
        public decimal? ImporteTotal { get; set; }
    }

    /// <summary>
    /// Cliente is a client id, unlike the display-name Cliente on result rows; Numero takes
    /// precedence over the other two in the factory.
    /// </summary>
    public class CriteriosBusquedaFactura
    {
        public string Numero { get; set; }
        public Guid? Cliente { get; set; }
        public DateTime? Fecha { get; set; }
    }
}
