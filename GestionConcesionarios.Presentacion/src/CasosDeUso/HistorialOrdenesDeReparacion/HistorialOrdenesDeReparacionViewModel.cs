/*
 * Holds the data for the history screen: a view model with a BindingList of rows, the row type
 * shown for each repair order, and the search criteria, which currently hold only a plate.
 */
using System;
using System.ComponentModel;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.HistorialOrdenesDeReparacion
{
    public class HistorialOrdenesDeReparacionViewModel : ModelBase
    {
        /// <summary>
        /// Starts as an empty list, so the getter returns a non-null list until the setter assigns
        /// something else.
        /// </summary>
        private BindingList<HistorialOrdenesDeReparacionListItemModel> _listaHistorialOrdenesDeReparacion = new BindingList<HistorialOrdenesDeReparacionListItemModel>();

        public BindingList<HistorialOrdenesDeReparacionListItemModel> ListaHistorialOrdenesDeReparacion
        {
            get { return _listaHistorialOrdenesDeReparacion; }
            // The setter swaps the list without raising any change notification itself.
            set { _listaHistorialOrdenesDeReparacion = value; }
        }
    }

    public class HistorialOrdenesDeReparacionListItemModel
    {
        public Guid OrdenDeReparacionId { get; set; }
        public string Taller { get; set; }
        /// <summary>
        /// Nullable, so a row can have no date.
        /// </summary>
        public DateTime? Fecha { get; set; }
        public string Prediagnostico { get; set; }
        public string ObservacionesDelCliente { get; set; }
        public string Estado { get; set; }
        public string Responsable { get; set; }
    }

    public class CriteriosBusquedaOrdenDeReparacion
    {
        public string Matricula { get; set; }
    }
}
