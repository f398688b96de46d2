/*
 * Declares the Cliente repository contract: the generic IRepository operations plus a search by
 * specification.
 */
using System.Collections.Generic;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.Clientes
{
    public interface IClienteRepository : IRepository<Cliente>
    {
        /// <summary>
        /// Returns a List of the Cliente entities the given specification selects.
        /// </summary>
        List<Cliente> BuscarCliente(ISpecification<Cliente> specification);
    }
}
