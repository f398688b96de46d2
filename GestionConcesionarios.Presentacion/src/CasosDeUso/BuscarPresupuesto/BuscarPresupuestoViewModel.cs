/*
 * Defines the data shapes for the budget search: a bindable result list, one row per budget, and
 * the criteria the presenter hands to the factory.
 */
using System;
using System.ComponentModel;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarPresupuesto
{
    public class BuscarPresupuestoViewModel : ModelBase
    {
        /// <summary>
        /// Starts as an empty list, so a new view model can be bound before any search without null
        /// checks.
        /// </summary>
        private BindingList<BuscarPresupuestoListItemModel> _listaBuscarPresupuestos = new BindingList<BuscarPresupuestoListItemModel>();

        public BindingList<BuscarPresupuestoListItemModel> ListaBuscarPresupuestos
        {
            get { return _listaBuscarPresupuestos; }
            // Assigning a new list raises no notification, which is why the presenters replace the
            // whole view model and notify instead.
            set { _listaBuscarPresupuestos = value; }
        }
    }

    public class BuscarPresupuestoListItemModel
    {
        public Guid PresupuestoId { get; set; }
        public DateTime? Fecha { get; set; }
        public string Cliente { get; set; }
        public string Empleado { get; set; }
        public string NumeroPresupuesto { get; set; }
        public decimal? Subtotal { get; set; }
        public decimal? ImporteIva { get; set; }
        public decimal? ImporteTotal { get; set; }
    }

    /// <summary>
    /// Cliente here is a client id, while result rows carry the client as display text.
    /// </summary>
    public class CriteriosBusquedaPresupuesto
    {
        public string Numero { get; set; }
        public Guid? Cliente { get; set; }
        public DateTime? Fecha { get; set; }
    }
}
