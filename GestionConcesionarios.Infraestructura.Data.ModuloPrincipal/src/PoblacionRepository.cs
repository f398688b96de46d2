/*
 * Returns the towns that satisfy a given specification, read from the Poblaciones set of the main
 * module's unit of work and copied into a new list.
 */
using GestionConcesionarios.Dominio.ModuloPrincipal.Poblaciones;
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
    public class PoblacionRepository : Repository<Poblacion>, IPoblacionRepository
    {
        public PoblacionRepository(IMainModuleUnitOfWork unitOfWork)
            : base(unitOfWork)
        {

        }

        public List<Poblacion> BuscarPoblacion(ISpecification<Poblacion> specification)
        {
            // A null specification raises ArgumentNullException before the unit of work is cast or
            // queried.
            if (specification == null)
            {
                throw new ArgumentNullException("specification");
            }

            var mainModuleUnitOfWork = UnitOfWork as IMainModuleUnitOfWork;
            if (mainModuleUnitOfWork != null)
                return mainModuleUnitOfWork.Poblaciones.Where(specification.SatisfiedBy()).ToList();

            // The resource message is formatted with InvariantCulture, so the text holding the
            // type name does not depend on the current thread's culture.
            throw new InvalidOperationException(
                    string.Format(
                        CultureInfo.InvariantCulture,
                        Resources.Messages.exception_InvalidStoreContext, GetType().Name));
        }

    }
}
