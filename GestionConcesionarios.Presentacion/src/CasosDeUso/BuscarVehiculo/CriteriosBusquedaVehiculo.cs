/*
 * Carries the three text filters of a vehicle search from the presenter to the view model factory.
 */
namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarVehiculo
{
    public class CriteriosBusquedaVehiculo
    {
        #region Propiedades

        public string Matricula { get; set; }

        public string Marca { get; set; }

        public string Modelo { get; set; }

        #endregion

    }
}
