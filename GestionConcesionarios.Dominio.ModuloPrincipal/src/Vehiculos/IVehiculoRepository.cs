/*
 * Declares the Vehiculo repository contract, extending IRepository with one search driven by a
 * specification.
 */
using System.Collections.Generic;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.Vehiculos
{
    public interface IVehiculoRepository : IRepository<Vehiculo>
    {
        /// <summary>
        /// Returns a List of the Vehiculo entities the given specification selects.
        /// </summary>
        List<Vehiculo> BuscarVehiculo(ISpecification<Vehiculo> specification);
    }
}
