/*
 * Declares the Recepcion repository contract, extending IRepository with one search driven by a
 * specification.
 */
using System.Collections.Generic;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.Recepciones
{
    public interface IRecepcionRepository : IRepository<Recepcion>
    {
        /// <summary>
        /// Returns a List of the Recepcion entities the given specification selects.
        /// </summary>
        List<Recepcion> BuscarRecepcion(ISpecification<Recepcion> specification);
    }
}
