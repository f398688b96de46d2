/*
 * Declares the VehiculoVenta repository contract, extending IRepository with one search driven by
 * a specification.
 */
using System.Collections.Generic;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.VehiculosVenta
{
    public interface IVehiculoVentaRepository : IRepository<VehiculoVenta>
    {
        /// <summary>
        /// Returns a List of the VehiculoVenta entities the given specification selects.
        /// </summary>
        List<VehiculoVenta> BuscarVehiculoVenta(ISpecification<VehiculoVenta> specification);
    }
}
