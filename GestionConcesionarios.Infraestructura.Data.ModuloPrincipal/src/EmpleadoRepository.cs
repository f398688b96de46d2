/*
 * Reads employees from the main module's unit of work, filtered by a specification or unfiltered,
 * and turns each query into a list with ToList. The constructor passes the unit of work to the
 * base Repository. Both query methods read it back through the UnitOfWork property and, if it is
 * not an IMainModuleUnitOfWork, throw an InvalidOperationException naming the concrete repository
 * type via GetType().Name.
 */
using GestionConcesionarios.Dominio.ModuloPrincipal.Empleados;
using GestionConcesionarios.Infraestructura.Data.Core;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.UnitOfWork;
using System;
using System.Collections.Generic;
using System.Linq;
using GestionConcesionarios.Dominio.Core.Specification;
using Resources = GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Resources;
using System.Globalization;

namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Repositorios
{
    public class EmpleadoRepository : Repository<Empleado>, IEmpleadoRepository
    {
        public EmpleadoRepository(IMainModuleUnitOfWork unitOfWork)
            : base(unitOfWork)
        {
        }

        public List<Empleado> BuscarEmpleado(ISpecification<Empleado> specification)
        {
            if (specification == null)
            {
                throw new ArgumentNullException("specification");
            }

            var mainModuleUnitOfWork = UnitOfWork as IMainModuleUnitOfWork;
            if (mainModuleUnitOfWork != null)
                return mainModuleUnitOfWork.Empleados.Where(specification.SatisfiedBy()).ToList();

            throw new InvalidOperationException(
                    string.Format(
                        CultureInfo.InvariantCulture,
                        Resources.Messages.exception_InvalidStoreContext, GetType().Name));
        }

        public List<Empleado> BuscarTodosLosEmpleados()
        {
            var mainModuleUnitOfWork = UnitOfWork as IMainModuleUnitOfWork;
            if (mainModuleUnitOfWork != null)
                return mainModuleUnitOfWork.Empleados.ToList();

            throw new InvalidOperationException(
                   string.Format(
                       CultureInfo.InvariantCulture,
                       Resources.Messages.exception_InvalidStoreContext, GetType().Name));
        }
    }
}
