/*
 * Reads Presupuesto entities that satisfy a domain specification from the main module's unit of
 * work. Each result also asks for its VehiculoVenta, Cliente and Empleado to be loaded. The
 * Repository base holds the unit of work given to the constructor, and the query method casts it
 * back before querying.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GestionConcesionarios.Dominio.ModuloPrincipal.Presupuestos;
using GestionConcesionarios.Infraestructura.Data.Core;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.UnitOfWork;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.Core.Extensiones;
using System.Globalization;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Resources;

namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Repositorios
{
    public class PresupuestoRepository : Repository<Presupuesto>, IPresupuestoRepository
    {
		
        #region Constructors & Destructor

        public PresupuestoRepository(IMainModuleUnitOfWork unitOfWork)
            : base(unitOfWork)
        {
        }

        #endregion
                
        #region IPresupuestoRepository Members

        /// <summary>
        /// A null specification throws before any query is built.
        /// </summary>
        public List<Presupuesto> BuscarPresupuesto(ISpecification<Presupuesto> specification)
         {
            if (specification == null)
            {
                throw new ArgumentNullException("specification");
            }

            IMainModuleUnitOfWork unitOfWorkStore = this.UnitOfWork as IMainModuleUnitOfWork;
            if (unitOfWorkStore != null)
            {
                // The three Include calls come before Where, so the eager-loading request is part
                // of the query that the specification filters. ToList then runs it once and
                // returns a materialized list, empty when nothing matches.
                return unitOfWorkStore.Presupuestos

                .Include(c => c.VehiculoVenta)
                .Include(c => c.Cliente)
                .Include(c => c.Empleado)
                .Where(specification.SatisfiedBy())
                .ToList();
            }

            throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, Messages.exception_InvalidStoreContext, this.GetType().Name));
        }

        #endregion
    }
}
