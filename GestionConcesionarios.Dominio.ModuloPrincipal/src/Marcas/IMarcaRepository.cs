/*
 * Declares the Marca repository contract: IRepository plus one parameterless search.
 */
using System.Collections.Generic;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.Marcas
{
    public interface IMarcaRepository : IRepository<Marca>
    {
        /// <summary>
        /// Takes no filter; callers simply receive a List.
        /// </summary>
        List<Marca> BuscarMarcas();
    }
}
