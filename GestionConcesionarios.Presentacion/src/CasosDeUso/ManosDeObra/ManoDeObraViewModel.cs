using System;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.ManosDeObra
{
    /// <summary>
    /// Editable labour item bound to the labour form; an empty Id means it has not been saved yet.
    /// </summary>
    public class ManoDeObraViewModel : ModelBase, IPersistentModel
    {
        public virtual Guid Id { get; set; }

        public virtual string Descripcion { get; set; }

        public virtual decimal? Duracion { get; set; }

        public virtual decimal? PrecioPorHora { get; set; }

        public bool HasBeenPersisted()
        {
            return !Id.Equals(Guid.Empty);
        }
    }
}
