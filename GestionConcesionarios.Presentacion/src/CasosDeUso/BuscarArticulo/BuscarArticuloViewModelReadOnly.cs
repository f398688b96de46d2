/*
 * Holds the two lookup lists that an article search screen binds to: suppliers keyed by Guid and
 * categories keyed by string. Each setter turns domain entities into code/description pairs and
 * swaps in a new list.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.Infraestructura.Helpers;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarArticulo
{
    public class BuscarArticuloViewModelReadOnly:ModelBase
    {
        #region PrivateFields

        /// <summary>
        /// Both lists start as empty BindingLists, so a view can bind before any setter runs. After
        /// a setter runs, the field holds a plain List instead.
        /// </summary>
        private IList<LookUpItem<System.Guid>> _proveedores = new BindingList<LookUpItem<System.Guid>>();
        private IList<LookUpItem<string>> _categoriasArticulo = new BindingList<LookUpItem<string>>();

        #endregion

        #region Properties

        public IEnumerable<LookUpItem<System.Guid>> Proveedores
        {
            get { return _proveedores; }
        }

        public IEnumerable<LookUpItem<string>> CategoriasArticulo
        {
            get { return _categoriasArticulo; }
        }
 
        #endregion

        #region Methods
        /// <summary>
        /// The setter replaces the whole list and raises no notification itself. A null argument
        /// makes Select throw ArgumentNullException.
        /// </summary>
        public void SetProveedores(IList<Proveedor> proveedores)
        {
            _proveedores = proveedores.Select(proveedor => new LookUpItem<System.Guid>
            {
                Codigo = proveedor.Id,
                Descripcion = proveedor.RazonSocial
            })
            .ToList();
        }
        /// <summary>
        /// Uses the category's string Id as the code, so two categories with the same Id appear as
        /// two separate entries.
        /// </summary>
        public void SetCategoriasArticulo(IList<CategoriaArticulo> categoriasArticulo)
        {
            _categoriasArticulo = categoriasArticulo.Select(categoriaArticulo => new LookUpItem<string>
            {
                Codigo = categoriaArticulo.Id,
                Descripcion = categoriaArticulo.Descripcion
            })
            .ToList();
        }
        #endregion
    }
}
