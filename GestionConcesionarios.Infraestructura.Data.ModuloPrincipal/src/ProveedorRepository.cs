/*
 * Reads Proveedor entities from the main module's unit of work. One overload filters by a domain
 * specification and asks for each supplier's CodigoPostal.Poblacion path. The other returns every
 * supplier with no Include. Both cast the unit of work held by the Repository base and throw the
 * same InvalidOperationException when the cast yields null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GestionConcesionarios.Dominio.ModuloPrincipal.Proveedores;
using GestionConcesionarios.Infraestructura.Data.Core;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.UnitOfWork;
using System.Linq.Expressions;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.Core.Extensiones;
using System.Globalization;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Resources;

namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Repositorios
{
    public class ProveedorRepository : Repository<Proveedor>, IProveedorRepository
    {

        #region Constructors & Destructor

        public ProveedorRepository(IMainModuleUnitOfWork unitOfWork)
            : base(unitOfWork)
        {
        }

        #endregion

                
        #region IProveedorRepository Members

        /// <summary>
        /// The specification must not be null. The result is materialized with ToList.
        /// </summary>
        public List<Proveedor> BuscarProveedor(ISpecification<Proveedor> specification)
         {
            if (specification == null)
            {
                throw new ArgumentNullException("specification");
            }

            IMainModuleUnitOfWork unitOfWorkStore = this.UnitOfWork as IMainModuleUnitOfWork;
            if (unitOfWorkStore != null)
            {
                // The string path loads CodigoPostal and then its Poblacion in the same query.
                return unitOfWorkStore.Proveedores
				.Include("CodigoPostal.Poblacion")
				.Where(specification.SatisfiedBy())
                .ToList();
            }

            throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, Messages.exception_InvalidStoreContext, this.GetType().Name));
        }

        #endregion

        /// <summary>
        /// This overload has no specification and no Include, so the suppliers it returns carry no
        /// CodigoPostal.Poblacion request. Callers that read that path should use the filtered
        /// overload.
        /// </summary>
        public List<Proveedor> BuscarProveedor()
        {
            IMainModuleUnitOfWork unitOfWorkStore = this.UnitOfWork as IMainModuleUnitOfWork;
            if (unitOfWorkStore != null)
            {
                return unitOfWorkStore.Proveedores.ToList();
            }

            throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, Messages.exception_InvalidStoreContext, this.GetType().Name));
        }
    }
}
