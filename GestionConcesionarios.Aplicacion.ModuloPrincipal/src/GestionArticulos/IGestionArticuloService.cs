/*
 * Declares the article operations of the application layer. Adding, changing and removing are each
 * offered for a whole Articulo entity or for its separate field values, and two lookups return
 * lists of matching articles by id or by name.
 */
using System;
using System.Collections.Generic;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionArticulos
{
    public interface IGestionArticuloService
    {

        #region Métodos públicos

        void AddArticulo(Articulo articulo);

        /// <summary>
        /// Takes no Guid, unlike the field-based ChangeArticulo, so the caller cannot choose the
        /// new article's identifier through this overload.
        /// </summary>
        void AddArticulo(
                            string nombre,
                            string descripcion,
                            Guid? idProveedor,
                            string idCategoriaArticulo,
                            decimal? costeActualPorUnidad,
                            decimal? costeAnteriorPorUnidad);

        void ChangeArticulo(Articulo articulo);

        void ChangeArticulo(
                            Guid idGuid,
                            string nombre,
                            string descripcion,
                            Guid? idProveedor,
                            string idCategoriaArticulo,
                            decimal? costeActualPorUnidad,
                            decimal? costeAnteriorPorUnidad);

        void RemoveArticulo(Articulo articulo);

        void RemoveArticulo(Guid idGuid);

        /// <summary>
        /// Returns a list rather than a single article, so callers must handle a list that may hold
        /// no element.
        /// </summary>
        List<Articulo> BuscarArticuloPorId(Guid? id);

        List<Articulo> BuscarArticuloPorNombre(string nombre);
        #endregion
    }
}
