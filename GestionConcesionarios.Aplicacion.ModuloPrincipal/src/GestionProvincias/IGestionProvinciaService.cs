using System.Collections.Generic;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;


namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionProvincias
{
    /// <summary>
    /// Interface para gestionar las operaciones con provincias.
    /// </summary>
    public interface IGestionProvinciaService
    {
        #region Métodos Buscar

        /// <summary>
        /// Método que devuelve las todas las provincias en la BD.
        /// </summary>
        List<Provincia> BuscarTodasLasProvincias();
        #endregion
    }
}
