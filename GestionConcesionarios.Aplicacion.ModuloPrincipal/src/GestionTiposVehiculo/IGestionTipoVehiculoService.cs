using System.Collections.Generic;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;


namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionTiposVehiculo
{
    /// <summary>
    /// Interface para gestionar las operaciones con Tipos de vehiculo.
    /// </summary>
    public interface IGestionTipoVehiculoService
    {
        #region Métodos Buscar

        /// <summary>
        /// Método que devuelve los tipos de vehiculo en la BD.
        /// </summary>
        List<TipoVehiculo> BuscarTodosLosTiposDeVehiculo();
        #endregion
    }
}
