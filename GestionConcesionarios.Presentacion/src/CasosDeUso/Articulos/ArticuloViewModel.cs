/*
 * Holds an article's editable fields for the presentation layer and decides whether it was already
 * saved by looking only at its Id; the properties are virtual so a proxy can override them.
 */
using System;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Articulos
{
    public class ArticuloViewModel : ModelBase, IPersistentModel
    {
        public virtual Guid Id { get; set; }
        public virtual string Nombre { get; set; }
        public virtual string Descripcion { get; set; }
        public virtual Guid? IdProveedor { get; set; }
        public virtual string IdCategoriaArticulo { get; set; }
        public virtual decimal? CosteActualPorUnidad { get; set; }
        public virtual decimal? CosteActualBuffer { get; set; }
        public virtual decimal? CosteAnteriorPorUnidad { get; set; }

        public bool HasBeenPersisted()
        {
            // A new model keeps Guid.Empty as its Id, so only a nonempty Id counts as persisted;
            // for example, Guid.Empty returns false.
            return !Id.Equals(Guid.Empty);
        }
    }
}
