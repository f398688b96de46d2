/*
 * Holds the rows of the search for vehicles to sell in a BindingList, so bound grids follow row
 * changes. Assigning the property swaps the list without notifying anyone.
 */
using GestionConcesionarios.Presentacion.Base;
using System.ComponentModel;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarVehiculoVenta
{
    public class BuscarVehiculoVentaViewModel:ModelBase
    {
        #region Atributos

        private BindingList<BuscarVehiculoVentaListItemModel> _listaBuscarVehiculosVenta = new BindingList<BuscarVehiculoVentaListItemModel>();
        #endregion

        #region Propiedades

        public BindingList<BuscarVehiculoVentaListItemModel> ListaBuscarVehiculosVenta
        {
            get { return _listaBuscarVehiculosVenta; }
            set { _listaBuscarVehiculosVenta = value; }
        }

        #endregion

    }
}
