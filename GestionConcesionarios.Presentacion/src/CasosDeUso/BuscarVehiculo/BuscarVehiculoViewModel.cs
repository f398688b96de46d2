/*
 * Holds the vehicle search rows in a BindingList so bound controls see rows added or removed. The
 * setter swaps the whole list and raises no change notification itself.
 */
using System.ComponentModel;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarVehiculo
{
    public class BuscarVehiculoViewModel:ModelBase
    {
        #region Atributos

        private BindingList<BuscarVehiculoListItemModel> _listaBuscarVehiculos = new BindingList<BuscarVehiculoListItemModel>();
        #endregion

        #region Propiedades

        public BindingList<BuscarVehiculoListItemModel> ListaBuscarVehiculos
        {
            get { return _listaBuscarVehiculos; }
            set { _listaBuscarVehiculos = value; }
        }

        #endregion

    }
}
