using System;
using System.Collections.Generic;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionReparaciones
{
    /// <summary>
    /// Interface para gestionar las operaciones con reparaciones.
    /// </summary>
    public interface IGestionReparacionService
    {
        #region Métodos Add

        /// <summary>
        /// Método que añade una reparacion.
        /// </summary>
        /// <param name="reparacion">Reparacion que se quiere añadir</param>
        void AddReparacion(Reparacion reparacion);

        /// <summary>
        /// Método que añade una reparacion.
        /// </summary>
        void AddReparacion(Guid idGuid);
        #endregion
        
        #region Métodos Change

        /// <summary>
        /// Método que cambia los valores de una reparacion.
        /// </summary>
        /// <param name="reparacion">Reparacion que se quiere actualizar</param>
        void ChangeReparacion(Reparacion reparacion);

        /// <summary>
        /// Método que cambia los valores de una reparacion.
        /// </summary> 
        void ChangeReparacion(Guid idReparacion, decimal? duracionSugerida, decimal? duracionReal, int? estado,
            Guid? idEmpleado, Guid idOrdenDeReparacion);
        #endregion

        #region Métodos Remove

        /// <summary>
        /// Método que elimina una reparacion.
        /// </summary>
        /// <param name="reparacion">Reparacion que se quiere eliminar</param>
        void RemoveReparacion(Reparacion reparacion);

        /// <summary>
        /// Método que elimina una reparacion.
        /// </summary> 
        void RemoveReparacion(Guid idGuid);
        #endregion

        #region Métodos Buscar

        /// <summary>
        /// Método que lista las reparaciones con un id determinado.
        /// </summary>
        /// <param name="id">id por el que se buscará</param>
        List<Reparacion> BuscarReparacionPorId(Guid? id);
        #endregion
    }
}
