/*
 * Declares the read-only contract that returns every brand as a list of Marca entities.
 */
using System.Collections.Generic;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionMarcas
{
    public interface IGestionMarcaService
    {
        #region Métodos públicos

        List<Marca> BuscarTodasLasMarcas();
        #endregion
    }
}
