/*
 * Holds the fields of a vehicle for sale, mostly as nullable values so empty form fields can stay
 * unset, and declares them virtual so a generated class proxy can intercept their accessors;
 * HasBeenPersisted tells stored records from new ones by the Id alone.
 */
using System;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.VehiculosDeVenta
{
    /// <summary>
    /// ViewModel de un vehículo de venta
    /// </summary>
    public class VehiculoVentaViewModel : ModelBase, IPersistentModel
    {
        /// <summary>
        /// Stays at its default Guid.Empty until a value is assigned, and HasBeenPersisted relies
        /// on that default.
        /// </summary>
        public virtual Guid Id { get; set; }

        public virtual string Codigo { get; set; }

        public virtual DateTime? FechaDeEntrada { get; set; }

        public virtual int? Estado { get; set; }

        public virtual string Matricula { get; set; }

        public virtual string Marca { get; set; }

        public virtual string Modelo { get; set; }

        public virtual decimal? Kilometros { get; set; }

        public virtual string Bastidor { get; set; }

        public virtual string Color { get; set; }

        public virtual string Tipo { get; set; }

        public virtual DateTime? FechaMatriculacion { get; set; }

        public virtual decimal? Cilindrada { get; set; }

        public virtual decimal? Potencia { get; set; }

        public virtual string Combustible { get; set; }

        public virtual int? Itv { get; set; }

        public virtual DateTime? UltimaInspeccion { get; set; }

        public virtual DateTime? ProximaInspeccion { get; set; }

        public virtual string Observaciones { get; set; }

        public virtual decimal? Precio { get; set; }

        public virtual DateTime? FechaInicioGarantia { get; set; }

        public virtual int? MesesGarantia { get; set; }

        public virtual DateTime? FechaFinGarantia { get; set; }

        public virtual string CodigoTaller { get; set; }

        public virtual Guid? IdVenta { get; set; }

        public virtual string VendidoPor { get; set; }

        public virtual string NumeroFactura { get; set; }

        public virtual DateTime? FechaVenta { get; set; }

        /// <summary>
        /// A new instance has Id equal to Guid.Empty and returns false; once any other Guid is
        /// assigned it returns true, whatever the other fields hold.
        /// </summary>
        public bool HasBeenPersisted()
        {
            return Id.Equals(Guid.Empty) == false;
        }
    }
}
