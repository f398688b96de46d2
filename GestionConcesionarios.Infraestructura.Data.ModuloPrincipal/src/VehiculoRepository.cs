/*
 * Returns the Vehiculo records that match a caller-supplied specification, read from the Vehiculos
 * set of the main-module unit of work. Like the other repositories here, it casts the inherited
 * UnitOfWork to IMainModuleUnitOfWork and throws when that cast fails.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Dominio.ModuloPrincipal.Vehiculos;
using GestionConcesionarios.Infraestructura.Data.Core;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Resources;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.UnitOfWork;

namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Repositorios
{
    public class VehiculoRepository : Repository<Vehiculo>, IVehiculoRepository
    {
        public VehiculoRepository(IMainModuleUnitOfWork unitOfWork) : base(unitOfWork)
        {
        }
        public List<Vehiculo> BuscarVehiculo(ISpecification<Vehiculo> specification)
        {
            // Null is rejected before any cast or query, so this exception takes precedence over
            // the store-context error.
            if (specification == null)
            {
                throw new ArgumentNullException(@"specification");
            }
            var storeContext = UnitOfWork as IMainModuleUnitOfWork;
            if (storeContext != null)
                return storeContext.Vehiculos.Where(specification.SatisfiedBy()).ToList();

            // This is reached only when the cast above yields null. The message names the concrete
            // repository through GetType().Name.
            throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, Messages.exception_InvalidStoreContext, GetType().Name));
        }
    }
}
