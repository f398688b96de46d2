/*
 * Exposes employees as lookup items with a Guid code and a name for selection lists. The list
 * starts empty and is replaced as a whole by SetEmpleados.
 */
using System.Collections.Generic;
using System.Linq;
using ML = GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Almacen
{
    public class EntradaAlAlmacenViewModelReadOnly: Base.ModelBase
    {
        #region Atributos
        
        private IList<Infraestructura.Helpers.LookUpItem<System.Guid>> _empleados = new System.ComponentModel.BindingList<Infraestructura.Helpers.LookUpItem<System.Guid>>();

       
        #endregion

        #region Propiedades

        public IEnumerable<Infraestructura.Helpers.LookUpItem<System.Guid>> Empleados
        {
            get { return _empleados; }
        }

        /// <summary>
        /// Each employee becomes one item, with Id as Codigo and Nombre as Descripcion. The new
        /// list replaces the field, so a sequence read earlier from Empleados keeps the old items.
        /// A null argument makes Select throw.
        /// </summary>
        public void SetEmpleados(IList<ML.Empleado> empleados)
        {
            _empleados = empleados.Select(empleado => new Infraestructura.Helpers.LookUpItem<System.Guid>{Codigo = empleado.Id,Descripcion = empleado.Nombre}).ToList();
        }

        #endregion
    }
}
