/*
 * One row of the search for vehicles to sell. Año is nullable, so a vehicle with no date can still
 * be listed.
 */
using System;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarVehiculoVenta
{
    public class BuscarVehiculoVentaListItemModel
    {
        #region Propiedades del ML

        public Guid VehiculoId { get; set; }

        public string Matricula { get; set; }

        public string Marca { get; set; }

        public string Modelo { get; set; }

        public string Color { get; set; }

        public DateTime? Año { get; set; }

        #endregion

    }
}
