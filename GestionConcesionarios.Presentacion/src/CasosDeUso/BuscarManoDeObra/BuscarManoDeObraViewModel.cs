/*
 * Holds the labour search screen's state: the Descripcion filter and the result list the view
 * binds to.
 */
using System.ComponentModel;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarManoDeObra
{
    public class BuscarManoDeObraViewModel : ModelBase
    {
        /// <summary>
        /// Initialised empty so the view has a list to bind before the first search.
        /// </summary>
        private BindingList<BuscarManoDeObraListItemModel> _listaBuscarManosDeObra = new BindingList<BuscarManoDeObraListItemModel>();
        public BindingList<BuscarManoDeObraListItemModel> ListaBuscarManosDeObra
        {
            get { return _listaBuscarManosDeObra; }
            set { _listaBuscarManosDeObra = value; }
        }

        /// <summary>
        /// Virtual so a class proxy can intercept its getter and setter.
        /// </summary>
        public virtual string Descripcion { get; set; }
    }
}
