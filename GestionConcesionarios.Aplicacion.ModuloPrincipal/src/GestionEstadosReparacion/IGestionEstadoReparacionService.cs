/*
 * Declares the read-only contract that lists every repair state as EstadoReparacion entities.
 */
using System.Collections.Generic;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionEstadosReparacion
{
    public interface IGestionEstadoReparacionService
    {
        #region Métodos públicos

        List<EstadoReparacion> BuscarTodosLosEstadosReparacion();
        #endregion
    }
}
