/*
 * Declares the Empleado repository contract, adding to IRepository a filtered search and a
 * parameterless one.
 */
using System.Collections.Generic;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.Empleados
{
    public interface IEmpleadoRepository : IRepository<Empleado>
    {
        /// <summary>
        /// Returns a List of the Empleado entities the given specification selects.
        /// </summary>
        List<Empleado> BuscarEmpleado(ISpecification<Empleado> specification);
        /// <summary>
        /// Needs no specification, so callers wanting an unfiltered List need not build one.
        /// </summary>
        List<Empleado> BuscarTodosLosEmpleados();
    }
}
