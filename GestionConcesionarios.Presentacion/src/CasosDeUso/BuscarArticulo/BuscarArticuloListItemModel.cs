/*
 * Holds one row of an article search result: the article's id, name, description, supplier,
 * category, current cost and a Seleccionar flag, with supplier and cost allowed to be null.
 */
using System;
using System.Linq.Expressions;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarArticulo
{
    public class BuscarArticuloListItemModel
    {
        public Guid ArticuloId { get; set; }
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
        public Guid? IdProveedor { get; set; }
        public string IdCategoria { get; set; }
        public bool Seleccionar { get; set; }
      
        public decimal? CosteActual { get; set; }
    }
}
