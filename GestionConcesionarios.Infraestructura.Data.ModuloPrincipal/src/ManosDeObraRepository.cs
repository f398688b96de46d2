/*
 * Reads ManoDeObra entities that satisfy a domain specification from the ManosDeObras set of the
 * main module's unit of work. The Repository base holds the unit of work passed to the
 * constructor. The query method casts it back before querying.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GestionConcesionarios.Dominio.ModuloPrincipal.ManosDeObra;
using GestionConcesionarios.Infraestructura.Data.Core;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.UnitOfWork;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.Core.Extensiones;
using System.Globalization;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Resources;

namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Repositorios
{
    public class ManosDeObraRepository : Repository<ManoDeObra>, IManoDeObraRepository
    {

        #region Constructors & Destructor

        public ManosDeObraRepository(IMainModuleUnitOfWork unitOfWork)
            : base(unitOfWork)
        {
        }

        #endregion

                
        #region IManoDeObraRepository Members

        /// <summary>
        /// Rejects a null specification, then filters and materializes with ToList. An empty list
        /// means no match.
        /// </summary>
        public List<ManoDeObra> BuscarManosDeObra(ISpecification<ManoDeObra> specification)
         {
            if (specification == null)
            {
                throw new ArgumentNullException("specification");
            }

            // A null cast result leads to the InvalidOperationException below, formatted with the
            // runtime type name.
            IMainModuleUnitOfWork unitOfWorkStore = this.UnitOfWork as IMainModuleUnitOfWork;
            if (unitOfWorkStore != null)
            {
                return unitOfWorkStore.ManosDeObras

				.Where(specification.SatisfiedBy())
                .ToList();
            }

            throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, Messages.exception_InvalidStoreContext, this.GetType().Name));
        }

        #endregion
    }
}
