/*
 * Declares the read-only contract that fetches every postal code record as a list of CodigoPostal
 * entities.
 */
using System.Collections.Generic;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.CodigosPostales
{
    public interface IGestionCodigoPostalService
    {
        #region Métodos públicos

        List<CodigoPostal> BuscarTodosLosCodigosPostales();

        #endregion
    }
}
