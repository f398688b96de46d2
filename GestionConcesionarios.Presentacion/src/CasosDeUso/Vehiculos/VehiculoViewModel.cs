/*
 * Plain bindable holder for a vehicle's registration, make, model, chassis number, year and
 * colour, identified by a Guid.
 */
using System;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Vehiculos
{
    public class VehiculoViewModel : ModelBase, IPersistentModel
    {
        public virtual Guid Id { get; set; }

        public virtual string Matricula { get; set; }

        public virtual string Marca { get; set; }

        public virtual string Modelo { get; set; }

        public virtual string Bastidor { get; set; }

        public virtual DateTime? Año { get; set; }

        public virtual string Color { get; set; }

        public bool HasBeenPersisted()
        {
            // An empty Guid marks a vehicle that has not been stored yet, and any other Id counts
            // as saved.
            return !Id.Equals(Guid.Empty);
        }
    }
}
