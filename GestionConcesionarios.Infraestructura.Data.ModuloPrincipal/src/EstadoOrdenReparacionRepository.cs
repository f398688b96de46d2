/*
 * Reads repair order states from the main module's unit of work, either filtered by a
 * specification or in full. Both methods recover the unit of work by casting the base repository's
 * UnitOfWork property. Both throw the same InvalidOperationException when that cast yields null.
 */
namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Repositorios
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using GestionConcesionarios.Dominio.Core.Specification;
    using GestionConcesionarios.Dominio.ModuloPrincipal.EstadosOrdenReparacion;
    using GestionConcesionarios.Infraestructura.Data.Core;
    using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Resources;
    using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.UnitOfWork;

    public class EstadoOrdenReparacionRepository : Repository<Modelo.EstadoOrdenReparacion>, IEstadoOrdenReparacionRepository
    {
        public EstadoOrdenReparacionRepository(IMainModuleUnitOfWork unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Checks the specification first, so a null argument is reported as ArgumentNullException
        /// even when the unit of work is also unusable; otherwise the result is a list of matching
        /// states, empty if none match.
        /// </summary>
        public List<Modelo.EstadoOrdenReparacion> BuscarEstadoOrdenReparacion(ISpecification<Modelo.EstadoOrdenReparacion> specification)
        {
            if (specification == null)
            {
                throw new ArgumentNullException("specification");
            }

            var uow = this.UnitOfWork as IMainModuleUnitOfWork;
            if (uow != null)
            {
                var items = uow.EstadosOrdenReparacion.Where(specification.SatisfiedBy());
                return items.ToList();
            }

            throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, Messages.exception_InvalidStoreContext, GetType().Name));
        }

        /// <summary>
        /// Follows the same path as BuscarEstadoOrdenReparacion minus the Where step, so an empty
        /// set gives an empty list rather than an error.
        /// </summary>
        public List<Modelo.EstadoOrdenReparacion> BuscarTodosLosEstadosOrdenReparacion()
        {
            var uow = this.UnitOfWork as IMainModuleUnitOfWork;
            if (uow != null)
            {
                return uow.EstadosOrdenReparacion.ToList();
            }

            throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, Messages.exception_InvalidStoreContext, GetType().Name));
        }
    }
}
