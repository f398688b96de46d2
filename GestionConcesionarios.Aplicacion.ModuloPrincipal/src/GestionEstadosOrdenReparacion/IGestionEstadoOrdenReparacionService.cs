/*
 * Declares the read-only contract that lists every repair order state as EstadoOrdenReparacion
 * entities.
 */
using System.Collections.Generic;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionEstadosOrdenReparacion
{
    public interface IGestionEstadoOrdenReparacionService
    {
        #region Métodos públicos
        List<EstadoOrdenReparacion> BuscarTodosLosEstadosOrdenReparacion();
        #endregion

    }
}
