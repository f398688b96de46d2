/*
 * Reads EstadoReparacion entities from the main module's unit of work, either filtered by a domain
 * specification or all of them. The unit of work given to the constructor is kept by the
 * Repository base. Both query methods cast it back to reach the EstadoReparacion set and fail the
 * same way when that cast yields null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GestionConcesionarios.Dominio.ModuloPrincipal.EstadosReparacion;
using GestionConcesionarios.Infraestructura.Data.Core;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.UnitOfWork;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.Core.Extensiones;
using System.Globalization;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Resources;

namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Repositorios
{
    public class EstadoReparacionRepository : Repository<EstadoReparacion>, IEstadoReparacionRepository
    {

        #region Constructors & Destructor

        public EstadoReparacionRepository(IMainModuleUnitOfWork unitOfWork)
            : base(unitOfWork)
        {
        }

        #endregion

                
        #region IEstadoReparacionRepository Members

        /// <summary>
        /// Null specifications are rejected before the unit of work is touched. ToList then runs
        /// the filter immediately and returns a materialized list.
        /// </summary>
        public List<EstadoReparacion> BuscarEstadoReparacion(ISpecification<EstadoReparacion> specification)
         {
            if (specification == null)
            {
                throw new ArgumentNullException("specification");
            }

            IMainModuleUnitOfWork unitOfWorkStore = this.UnitOfWork as IMainModuleUnitOfWork;
            if (unitOfWorkStore != null)
            {
                return unitOfWorkStore.EstadoReparacion

				.Where(specification.SatisfiedBy())
                .ToList();
            }

            throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, Messages.exception_InvalidStoreContext, this.GetType().Name));
        }

        #endregion

        /// <summary>
        /// Takes no specification, so there is no null check. It returns every row of the set as a
        /// list, which is empty only when the set has none.
        /// </summary>
        public List<EstadoReparacion> BuscarTodosLosEstadosReparacion()
        {
            // This uses the same cast-and-throw guard as the filtered query, so a unit of work of
            // another type fails here as well.
            IMainModuleUnitOfWork unitOfWorkStore = this.UnitOfWork as IMainModuleUnitOfWork;
            if (unitOfWorkStore != null)
            {
                return unitOfWorkStore.EstadoReparacion.ToList();
            }

            throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, Messages.exception_InvalidStoreContext, this.GetType().Name));
        }
    }
}
