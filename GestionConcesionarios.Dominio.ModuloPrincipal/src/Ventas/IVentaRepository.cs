/*
 * Declares the Venta repository contract, extending IRepository with one search driven by a
 * specification.
 */
using System.Collections.Generic;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.Ventas
{
    public interface IVentaRepository : IRepository<Venta>
    {
        /// <summary>
        /// Returns a List of the Venta entities the given specification selects.
        /// </summary>
        List<Venta> BuscarVenta(ISpecification<Venta> specification);
    }
}
