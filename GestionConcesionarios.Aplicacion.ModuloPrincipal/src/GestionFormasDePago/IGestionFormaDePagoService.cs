/*
 * Declares the read-only contract that returns every payment method as a list of FormaDePago
 * entities.
 */
using System.Collections.Generic;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionFormasDePago
{
    public interface IGestionFormaDePagoService
    {
        #region Métodos públicos
        List<FormaDePago> BuscarTodasLasFormasDePago();
        #endregion
    }
}
