/*
 * Holds the supplier search data: a bindable result list, one row per supplier, and criteria whose
 * Hay flags report whether a code or tax id was really entered.
 */
using System;
using System.ComponentModel;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarProveedor
{
    public class BuscarProveedorViewModel : ModelBase
    {
        private BindingList<BuscarProveedorListItemModel> _listaBuscarProveedores =
            new BindingList<BuscarProveedorListItemModel>();

        public BindingList<BuscarProveedorListItemModel> ListaBuscarProveedores
        {
            get { return _listaBuscarProveedores; }
            // Replacing the list raises no change notification; views bound to the old instance
            // keep it.
            set { _listaBuscarProveedores = value; }
        }
    }

    public class BuscarProveedorListItemModel
    {
        public Guid ProveedorId { get; set; }
        public string Codigo { get; set; }
        public string RazonSocial { get; set; }
        public string CifDni { get; set; }
    }

    public class CriteriosBusquedaProveedor
    {
        public string Codigo { get; set; }
        public string RazonSocial { get; set; }
        public string CifDni { get; set; }

        /// <summary>
        /// Whitespace-only input counts as absent: a Codigo of "  " gives false, and "P01" gives
        /// true.
        /// </summary>
        public bool HayCodigo
        {
            get { return !string.IsNullOrWhiteSpace(Codigo); }
        }

        /// <summary>
        /// Same rule as HayCodigo; RazonSocial has no matching flag.
        /// </summary>
        public bool HayCifDni
        {
            get { return !string.IsNullOrWhiteSpace(CifDni); }
        }
    }
}
