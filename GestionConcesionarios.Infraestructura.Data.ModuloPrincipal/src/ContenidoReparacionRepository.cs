/*
 * Reads ContenidoReparacion entities that satisfy a domain specification from the main module's
 * unit of work. The constructor passes the unit of work to the generic Repository base. The query
 * method reads it back through the base's UnitOfWork property and casts it to reach the
 * ContenidoReparaciones set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GestionConcesionarios.Dominio.ModuloPrincipal.ContenidosReparaciones;
using GestionConcesionarios.Infraestructura.Data.Core;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.UnitOfWork;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.Core.Extensiones;
using System.Globalization;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Resources;

namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Repositorios
{
    public class ContenidoReparacionRepository : Repository<ContenidoReparacion>, IContenidoReparacionRepository
    {

        #region Constructors & Destructor

        public ContenidoReparacionRepository(IMainModuleUnitOfWork unitOfWork)
            : base(unitOfWork)
        {
        }

        #endregion

                
        #region IContenidoReparacionRepository Members

        /// <summary>
        /// ToList runs the query at once, so callers get a filled list rather than a deferred
        /// query. The list is empty when nothing matches.
        /// </summary>
        public List<ContenidoReparacion> BuscarContenidoReparacion(ISpecification<ContenidoReparacion> specification)
         {
            if (specification == null)
            {
                throw new ArgumentNullException("specification");
            }

            // If the stored unit of work is not an IMainModuleUnitOfWork, the cast yields null and
            // the method throws below with this repository's runtime type name.
            IMainModuleUnitOfWork unitOfWorkStore = this.UnitOfWork as IMainModuleUnitOfWork;
            if (unitOfWorkStore != null)
            {
                return unitOfWorkStore.ContenidoReparaciones

				.Where(specification.SatisfiedBy())
                .ToList();
            }

            throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, Messages.exception_InvalidStoreContext, this.GetType().Name));
        }

        #endregion
    }
}
