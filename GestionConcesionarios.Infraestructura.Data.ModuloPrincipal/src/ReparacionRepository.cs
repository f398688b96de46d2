/*
 * Looks up Reparacion entities that satisfy a caller-supplied specification, using the main
 * module's unit of work to reach the Reparaciones set.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Dominio.ModuloPrincipal.Reparaciones;
using GestionConcesionarios.Infraestructura.Data.Core;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Resources;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.UnitOfWork;

namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Repositorios
{
    public class ReparacionRepository : Repository<Reparacion>, IReparacionRepository
    {
        public ReparacionRepository(IMainModuleUnitOfWork unitOfWork) : base(unitOfWork) { }
        
        #region IReparacionRepository Implementation

        /// <summary>
        /// Turns the specification into a predicate with SatisfiedBy and returns every matching
        /// repair as a list.
        /// </summary>
        public List<Reparacion> BuscarReparacion(ISpecification<Reparacion> specification)
        {
            if (specification == null)
            {
                throw new ArgumentNullException("specification");
            }

            // The base class holds a more general unit of work, and the as cast yields null when
            // it is not the main module's one.
            var context = UnitOfWork as IMainModuleUnitOfWork;
            if (context != null)
            {
                // ToList runs the query at once, so no deferred query escapes the context, and no
                // match gives an empty list.
                return context.Reparaciones.Where(specification.SatisfiedBy()).ToList();
            }
            
            // Reached only when the cast fails; the message names the concrete repository class.
            throw new InvalidOperationException(
                string.Format(CultureInfo.InvariantCulture, Messages.exception_InvalidStoreContext, GetType().Name));
        }

        #endregion
    }
}
