/*
 * Declares the Presupuesto repository contract, extending IRepository with one search by
 * specification.
 */
using System.Collections.Generic;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.Presupuestos
{
    public interface IPresupuestoRepository : IRepository<Presupuesto>
    {
        /// <summary>
        /// Returns a List of the Presupuesto entities selected by the given specification.
        /// </summary>
        List<Presupuesto> BuscarPresupuesto(ISpecification<Presupuesto> specification);
    }
}
