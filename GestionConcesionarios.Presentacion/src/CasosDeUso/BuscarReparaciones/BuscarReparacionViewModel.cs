/*
 * Holds the repair search rows in a BindingList, which raises list-change notifications, so a
 * bound grid refreshes when rows are added or removed.
 */
using System.ComponentModel;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarReparaciones
{
    public class BuscarReparacionViewModel : ModelBase
    {
        private BindingList<BuscarReparacionListItemModel> _listaBuscarReparaciones =
            new BindingList<BuscarReparacionListItemModel>();
        public BindingList<BuscarReparacionListItemModel> ListaBuscarReparaciones
        {
            get { return _listaBuscarReparaciones; }
            set { _listaBuscarReparaciones = value; }
        }
    }
}
