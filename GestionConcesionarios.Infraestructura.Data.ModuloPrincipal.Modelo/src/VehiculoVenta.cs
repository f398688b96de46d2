/*
 * Derives a read-only sold flag for the vehicle from its sale key.
 */
namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo
{
    using System;

    public partial class VehiculoVenta
    {
        #region Propiedades de Readonly

        public bool EstaVendido
        {
            // A null or empty-Guid IdVenta yields false, and any other key yields true.
            get { return this.IdVenta == null || this.IdVenta == Guid.Empty ? false : this.IdVenta.HasValue; }
        }

        #endregion
    }
}
