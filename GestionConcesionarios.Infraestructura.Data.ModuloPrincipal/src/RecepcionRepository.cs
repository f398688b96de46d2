/*
 * Reads Recepcion entities that satisfy a domain specification from the Recepciones set of the
 * main module's unit of work. Each result also asks for its Cliente and Vehiculo to be loaded. The
 * unit of work given to the constructor is held by the Repository base and cast back inside the
 * query method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GestionConcesionarios.Dominio.ModuloPrincipal.Recepciones;
using GestionConcesionarios.Infraestructura.Data.Core;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.UnitOfWork;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.Core.Extensiones;
using System.Globalization;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Resources;

namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Repositorios
{
    public class RecepcionRepository : Repository<Recepcion>, IRecepcionRepository
    {

        #region Constructors & Destructor

        public RecepcionRepository(IMainModuleUnitOfWork unitOfWork)
            : base(unitOfWork)
        {
        }

        #endregion

                
        #region IRecepcionRepository Members

        /// <summary>
        /// Rejects a null specification, then returns a materialized list, empty when nothing
        /// matches.
        /// </summary>
        public List<Recepcion> BuscarRecepcion(ISpecification<Recepcion> specification)
         {
            if (specification == null)
            {
                throw new ArgumentNullException("specification");
            }

            IMainModuleUnitOfWork unitOfWorkStore = this.UnitOfWork as IMainModuleUnitOfWork;
            if (unitOfWorkStore != null)
            {
                // The Cliente and Vehiculo includes are requested before the filter, and ToList
                // runs the whole query once.
                return unitOfWorkStore.Recepciones

                .Include(c => c.Cliente)
                .Include(c => c.Vehiculo)
                .Where(specification.SatisfiedBy())
                .ToList();
            }

            // This throw is reached only when the cast above yields null.
            throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, Messages.exception_InvalidStoreContext, this.GetType().Name));
        }



        #endregion
    }
}
