/*
 * Holds the state of the customer search screen: the name and surname criteria, plus the result
 * rows the view binds to.
 */
using System.ComponentModel;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarCliente
{
    public class BuscarClienteViewModel : ModelBase
    {
        /// <summary>
        /// Starts as an empty list, so the view can bind before any search runs. BindingList raises
        /// list-change events for bound controls.
        /// </summary>
        private BindingList<BuscarClienteListItemModel> _listaBuscarClientes = new BindingList<BuscarClienteListItemModel>();
        public BindingList<BuscarClienteListItemModel> ListaBuscarClientes
        {
            get { return _listaBuscarClientes; }
            set { _listaBuscarClientes = value; }
        }

        /// <summary>
        /// Virtual because a Castle class proxy can only intercept virtual members.
        /// </summary>
        public virtual string Nombre { get; set; }
        public virtual string PrimerApellido { get; set; }
        public virtual string SegundoApellido { get; set; }
    }
}
