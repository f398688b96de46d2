/*
 * Holds the service package search screen's state: the Descripcion filter and the bound result
 * list.
 */
using System.ComponentModel;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarPaqueteDeServicio
{
    public class BuscarPaqueteDeServicioViewModel:ModelBase
    {
        /// <summary>
        /// Starts empty so bindings work before any search has run.
        /// </summary>
        private BindingList<BuscarPaqueteDeServicioListItemModel> _listaBuscarPaquetesDeServicio = new BindingList<BuscarPaqueteDeServicioListItemModel>();
        public BindingList<BuscarPaqueteDeServicioListItemModel> ListaBuscarPaquetesDeServicio
        {
            get { return _listaBuscarPaquetesDeServicio; }
            set { _listaBuscarPaquetesDeServicio = value; }
        }

        /// <summary>
        /// Virtual so a class proxy can wrap the property.
        /// </summary>
        public virtual string Descripcion { get; set; }
    }
}
