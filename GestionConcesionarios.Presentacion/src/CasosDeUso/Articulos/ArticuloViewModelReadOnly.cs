/*
 * Holds lookup lists of suppliers and article categories for read-only controls; each entry pairs
 * a key with display text. Both lists start as empty BindingLists, so anything that binds before a
 * setter runs sees no items. Each setter replaces the whole list rather than adding to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.Infraestructura.Helpers;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Articulos
{
    public class ArticuloViewModelReadOnly : ModelBase
    {
        private IList<LookUpItem<Guid>> _proveedores = new BindingList<LookUpItem<Guid>>();
        private IList<LookUpItem<string>> _categoriasArticulo = new BindingList<LookUpItem<string>>();

        public IEnumerable<LookUpItem<Guid>> Proveedores
        {
            get { return _proveedores; }
        }

        public IEnumerable<LookUpItem<string>> CategoriasArticulo
        {
            get { return _categoriasArticulo; }
        }

        /// <summary>
        /// Maps each supplier's Id to Codigo and its RazonSocial to Descripcion. The new list is a
        /// plain List, and nothing here announces the replacement, so views must read Proveedores
        /// again to see it.
        /// </summary>
        public void SetProveedores(IList<Proveedor> proveedores)
        {
            _proveedores = proveedores.Select(proveedor => new LookUpItem<Guid>()
                                                                {Codigo = proveedor.Id, 
                                                                    Descripcion = proveedor.RazonSocial}).ToList();
        }

        public void SetCategoriasArticulo(IList<CategoriaArticulo> categoriasArticulo)
        {
            // Category keys are strings taken from Id, with Descripcion as the display text; a
            // null argument throws from Select.
            _categoriasArticulo = categoriasArticulo.Select(categoriaArticulo => new LookUpItem<string>()
                                                                {
                                                                    Codigo = categoriaArticulo.Id, 
                                                                    Descripcion = categoriaArticulo.Descripcion
                                                                }).ToList();
        }
    }
}
