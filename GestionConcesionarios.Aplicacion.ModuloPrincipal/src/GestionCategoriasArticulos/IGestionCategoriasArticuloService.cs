/*
 * Declares the read-only contract that returns every article category as a list of
 * CategoriaArticulo entities.
 */
using System.Collections.Generic;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionCategoriasArticulos
{
    public interface IGestionCategoriasArticuloService
    {

        #region Métodos públicos

        List<CategoriaArticulo> BuscarTodasLasCategoriasArticulo();
        #endregion
    }
}
