/*
 * Declares the repository contract for Modelo entities, naming the type through the partial path
 * Infraestructura.Data.ModuloPrincipal.Modelo.Modelo, which resolves via the enclosing
 * GestionConcesionarios namespace since no using imports it.
 */
using System.Collections.Generic;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Dominio.Core.Specification;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.Modelos
{
    public interface IModeloRepository : IRepository<Infraestructura.Data.ModuloPrincipal.Modelo.Modelo>
    {
        /// <summary>
        /// Returns a List of the Modelo entities the given specification selects.
        /// </summary>
        List<Infraestructura.Data.ModuloPrincipal.Modelo.Modelo> BuscarModelo(ISpecification<Infraestructura.Data.ModuloPrincipal.Modelo.Modelo> specification);
        /// <summary>
        /// Parameterless counterpart of BuscarModelo, with no caller-side filtering.
        /// </summary>
        List<Infraestructura.Data.ModuloPrincipal.Modelo.Modelo> BuscarModelos();
    }
}
