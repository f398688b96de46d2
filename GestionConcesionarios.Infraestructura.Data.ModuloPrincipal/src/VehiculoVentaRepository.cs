/*
 * Returns VehiculoVenta entities that match a specification, each with its Venta and that Venta's
 * Empleado loaded.
 */
namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Repositorios
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using GestionConcesionarios.Dominio.Core.Specification;
    using GestionConcesionarios.Dominio.ModuloPrincipal.VehiculosVenta;
    using GestionConcesionarios.Infraestructura.Data.Core;
    using GestionConcesionarios.Infraestructura.Data.Core.Extensiones;
    using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Resources;
    using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.UnitOfWork;

    public class VehiculoVentaRepository : Repository<Modelo.VehiculoVenta>, IVehiculoVentaRepository
    {
        public VehiculoVentaRepository(IMainModuleUnitOfWork unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Validation runs before the cast, so callers see ArgumentNullException for a null
        /// specification regardless of the unit of work. Otherwise they get a list, empty when
        /// nothing matches, or InvalidOperationException when UnitOfWork is not an
        /// IMainModuleUnitOfWork.
        /// </summary>
        public List<Modelo.VehiculoVenta> BuscarVehiculoVenta(ISpecification<Modelo.VehiculoVenta> specification)
        {
            if (specification == null)
            {
                throw new ArgumentNullException("specification");
            }

            var uow = this.UnitOfWork as IMainModuleUnitOfWork;
            if (uow != null)
            {
                // The path Venta.Empleado loads both the Venta and its Empleado, so no separate
                // Venta include is needed.
                var items = uow.VehiculosVentas.Include("Venta.Empleado").Where(specification.SatisfiedBy());
                return items.ToList();
            }

            throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, Messages.exception_InvalidStoreContext, GetType().Name));
        }
    }
}
