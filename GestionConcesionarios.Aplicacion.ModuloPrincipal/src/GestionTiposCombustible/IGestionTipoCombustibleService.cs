using System.Collections.Generic;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;


namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionTiposCombustible
{
    /// <summary>
    /// Interface para gestionar las operaciones con Tipos de combustible.
    /// </summary>
    public interface IGestionTipoCombustibleService
    {
        #region Métodos Buscar

        /// <summary>
        /// Método que devuelve los tipos de combustible en la BD.
        /// </summary>
        List<TipoCombustible> BuscarTodosLosTiposDeCombustible();
        #endregion
    }
}
