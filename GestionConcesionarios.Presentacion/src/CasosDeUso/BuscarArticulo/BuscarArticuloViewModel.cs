/*
 * Holds the state of the article search screen: name, supplier and category criteria plus a
 * bindable list of result rows.
 */
using System;
using System.ComponentModel;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarArticulo
{
    public class BuscarArticuloViewModel : ModelBase
    {

        /// <summary>
        /// Starts as an empty list so bindings have a non-null source before any search.
        /// </summary>
        private BindingList<BuscarArticuloListItemModel> _listaBuscarArticulos = new BindingList<BuscarArticuloListItemModel>();

        public BindingList<BuscarArticuloListItemModel> ListaBuscarArticulos
        {
            get { return _listaBuscarArticulos; }
            set { _listaBuscarArticulos = value; }
        }
        public virtual string Nombre { get; set; }
        public virtual Guid IdProveedor { get; set; }
        public virtual string IdCategoria { get; set; }
    }
}
