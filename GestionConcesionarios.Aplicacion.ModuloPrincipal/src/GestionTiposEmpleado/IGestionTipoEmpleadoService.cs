using System.Collections.Generic;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;


namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionTiposEmpleado
{
    /// <summary>
    /// Interface para gestionar las operaciones con Tipos de empleado.
    /// </summary>
    public interface IGestionTipoEmpleadoService
    {
        #region Métodos Buscar

        /// <summary>
        /// Método que devuelve todos los tipos de empleado en la BD.
        /// </summary>
        List<TipoEmpleado> BuscarTodosLosTiposDeEmpleado();
        #endregion
    }
}
