/*
 * Carries the three text filters used to search for vehicles to sell.
 */
namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarVehiculoVenta
{
    public class CriteriosBusquedaVehiculoVenta
    {
        #region Propiedades

        public string Matricula { get; set; }
        public string Marca { get; set; }
        public string Modelo { get; set; }
        #endregion

    }
}
