/*
 * Holds the result list for the repair-order search screen as a BindingList of row models, so a
 * bound list control sees items added or removed.
 */
using System.ComponentModel;
using System.Linq.Expressions;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarOrdenDeReparacion
{
    public class BuscarOrdenDeReparacionViewModel : ModelBase
    {
        /// <summary>
        /// Starts as an empty list, so the getter returns null only if a caller assigns null.
        /// </summary>
        private BindingList<BuscarOrdenDeReparacionListItemModel> _listaBuscarOrdenesDeReparacion = new BindingList<BuscarOrdenDeReparacionListItemModel>();

        /// <summary>
        /// Obtener o establecer el BuscarOrdenDeReparacionListItemModel
        /// </summary>
        public BindingList<BuscarOrdenDeReparacionListItemModel> ListaBuscarOrdenesDeReparacion
        {
            get { return _listaBuscarOrdenesDeReparacion; }
            set { _listaBuscarOrdenesDeReparacion = value; }
        }
    }
}
