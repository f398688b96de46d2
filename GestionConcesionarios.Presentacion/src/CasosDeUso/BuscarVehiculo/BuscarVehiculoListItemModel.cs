/*
 * One row of the vehicle search results. Año is nullable, so a vehicle with no date can still be
 * shown.
 */
using System;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarVehiculo
{
    public class BuscarVehiculoListItemModel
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
