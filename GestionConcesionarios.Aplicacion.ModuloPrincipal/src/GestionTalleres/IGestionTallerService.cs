using System;
using System.Collections.Generic;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionTalleres
{
    /// <summary>
    /// Interface para gestionar las operaciones con talleres.
    /// </summary>
    public interface IGestionTallerService
    {
        #region Métodos Add

        /// <summary>
        /// Método que añade un taller.
        /// </summary>
        /// <param name="taller">Taller que se quiere añadir</param>
        void AddTaller(Taller taller);

        /// <summary>
        /// Método que añade un taller.
        /// </summary> 
        void AddTaller(string idGuid);
        #endregion
        
        #region Métodos Change

        /// <summary>
        /// Método que cambia los valores de un taller.
        /// </summary>
        /// <param name="taller">Taller que se quiere actualizar</param>
        void ChangeTaller(Taller taller);

        /// <summary>
        /// Método que cambia los valores de un taller.
        /// </summary> 
        void ChangeTaller(String idGuid);
        #endregion

        #region Métodos Remove

        /// <summary>
        /// Método que elimina un taller.
        /// </summary>
        /// <param name="taller">Taller que se quiere eliminar</param>
        void RemoveTaller(Taller taller);

        /// <summary>
        /// Método que elimina un taller.
        /// </summary> 
        void RemoveTaller(String idGuid);
        #endregion

        #region Métodos Buscar

        /// <summary>
        /// Método que lista los talleres con un id determinado.
        /// </summary>
        /// <param name="id">id por el que se buscará</param>
        List<Taller> BuscarTallerPorId(String id);

        /// <summary>
        /// Método que lista todos los talleres.
        /// </summary>
        List<Taller> BuscarTodosLosTalleres();
        #endregion
    }
}
