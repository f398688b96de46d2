/*
 * Holds the vehicle reception search data. It has a bindable result list, one row per reception
 * with client and vehicle details, and criteria for plate, tax id and client name. Two of those
 * criteria have Hay flags that treat blank text as not given.
 */
using System;
using System.ComponentModel;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarRecepcionVehiculo
{
    public class BuscarRecepcionVehiculoViewModel : ModelBase
    {
        /// <summary>
        /// Starts empty, so the view can be bound before any search fills it.
        /// </summary>
        private BindingList<BuscarRecepcionVehiculoListItemModel> _listaBuscarRecepcionVehiculos =
            new BindingList<BuscarRecepcionVehiculoListItemModel>();

        public BindingList<BuscarRecepcionVehiculoListItemModel> ListaBuscarRecepcionVehiculos
        {
            get { return _listaBuscarRecepcionVehiculos; }
            set { _listaBuscarRecepcionVehiculos = value; }
        }
    }

    public class BuscarRecepcionVehiculoListItemModel
    {
        public Guid RecepcionVehiculoId { get; set; }
        /// <summary>
        /// Nullable, unlike RecepcionVehiculoId, so a row can lack a client id while Cliente holds
        /// display text.
        /// </summary>
        public Guid? IdCliente { get; set; }
        public string Cliente { get; set; }
        public string Matricula { get; set; }
        public string Marca { get; set; }
        public string Modelo { get; set; }
        public string Color { get; set; }
        public DateTime? Fecha { get; set; }
    }

    /// <summary>
    /// NombreCliente has no Hay flag, so only plate and tax id have a blank-text check here.
    /// </summary>
    public class CriteriosBusquedaRecepcionVehiculo
    {
        public string Matricula { get; set; }
        public string NifCif { get; set; }
        public string NombreCliente { get; set; }

        /// <summary>
        /// Null, empty or whitespace-only Matricula gives false; "1234ABC" gives true. HayNifCif
        /// follows the same rule.
        /// </summary>
        public bool HayMatricula
        {
            get { return !string.IsNullOrWhiteSpace(Matricula); }
        }

        public bool HayNifCif
        {
            get { return !string.IsNullOrWhiteSpace(NifCif); }
        }
    }
}
