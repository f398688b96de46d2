/*
 * Reads Venta entities that satisfy a domain specification from the Ventas set of the main
 * module's unit of work. Each result also asks for its VehiculoVenta, Cliente and Empleado to be
 * loaded. The Repository base holds the unit of work passed to the constructor, and the query
 * method casts it back before querying.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GestionConcesionarios.Dominio.ModuloPrincipal.Ventas;
using GestionConcesionarios.Infraestructura.Data.Core;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.UnitOfWork;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.Core.Extensiones;
using System.Globalization;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Resources;

namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Repositorios
{
    public class VentaRepository : Repository<Venta>, IVentaRepository
    {
		
        #region Constructors & Destructor

        public VentaRepository(IMainModuleUnitOfWork unitOfWork)
            : base(unitOfWork)
        {
        }

        #endregion
                
        #region IVentaRepository Members

        /// <summary>
        /// A null specification throws before any query is built.
        /// </summary>
        public List<Venta> BuscarVenta(ISpecification<Venta> specification)
         {
            if (specification == null)
            {
                throw new ArgumentNullException("specification");
            }

            IMainModuleUnitOfWork unitOfWorkStore = this.UnitOfWork as IMainModuleUnitOfWork;
            if (unitOfWorkStore != null)
            {
                // The three includes match those of the Presupuesto query. ToList executes the
                // filtered query once and returns a list, empty when nothing matches.
                return unitOfWorkStore.Ventas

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
