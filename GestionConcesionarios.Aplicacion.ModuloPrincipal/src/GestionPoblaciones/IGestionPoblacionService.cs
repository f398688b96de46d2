/*
 * Declares the lookup that returns the towns (Poblacion) of one province, identified by a string
 * id.
 */
using System.Collections.Generic;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionPoblaciones
{
    public interface IGestionPoblacionService
    {
        #region Métodos públicos
        List<Poblacion> BuscarListaPoblacionPorIdProvincia(string idProvincia);
        #endregion
    }
}
