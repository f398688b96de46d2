/*
 * Declares model lookups: the models of one brand given its string id, and every model as an
 * IList.
 */
using System.Collections.Generic;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionModelos
{
    public interface IGestionModeloService
    {
        #region Métodos públicos

        List<Modelo> BuscarListaModeloPorIdMarca(string idMarca);
        IList<Modelo> BuscarTodosLosModelos();
        #endregion
    }
}
