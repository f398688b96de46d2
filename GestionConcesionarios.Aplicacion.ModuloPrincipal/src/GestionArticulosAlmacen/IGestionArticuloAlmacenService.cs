/*
 * Declares the contract for warehouse stock records of articles. Each record links an article
 * (idArticulo) to a workshop code, a location, an employee, an entry date and minimum, maximum and
 * current stock quantities. Add, change and remove come in an entity form and a field-by-field
 * form. Two lookups search by the record's own id or by the article it stocks.
 */
using System;
using System.Collections.Generic;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionArticulosAlmacen
{
    public interface IGestionArticuloAlmacenService
    {

        #region Métodos públicos

        void AddArticuloAlmacen(ArticuloAlmacen articuloAlmacen);

        /// <summary>
        /// The caller supplies the record's own Guid here. idArticulo is a non-nullable Guid, while
        /// the stock figures, the employee and the date may be null.
        /// </summary>
        void AddArticuloAlmacen(
                                Guid idArticuloAlmacen,
                                Guid? idEmpleado,
                                DateTime? fechaEntrada,
                                decimal? stockMinimo,
                                decimal? stockMaximo,
                                decimal? stockActual,
                                string ubicacion,
                                Guid idArticulo,
                                string codigoTaller);

        void ChangeArticuloAlmacen(ArticuloAlmacen articuloAlmacen);

        void ChangeArticuloAlmacen(
                                    Guid idArticuloAlmacen,
                                    Guid? idEmpleado,
                                    DateTime? fechaEntrada,
                                    decimal? stockMinimo,
                                    decimal? stockMaximo,
                                    decimal? stockActual,
                                    string ubicacion,
                                    Guid idArticulo,
                                    string codigoTaller);

        void RemoveArticuloAlmacen(ArticuloAlmacen articuloAlmacen);

        void RemoveArticuloAlmacen(Guid idGuid);

        List<ArticuloAlmacen> BuscarArticuloAlmacenPorId(Guid? id);
        /// <summary>
        /// Looks up by the stocked article rather than by the record's own id, so one article may
        /// yield several records.
        /// </summary>
        List<ArticuloAlmacen> BuscarArticuloAlmacenPorIdArticulo(Guid? idArticulo);
        #endregion
    }
}
