/*
 * Returns the full TiposVehiculo set of the main module's unit of work as a list, with no filter
 * or related data.
 */
namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Repositorios
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using GestionConcesionarios.Dominio.ModuloPrincipal.TiposDeVehiculo;
    using GestionConcesionarios.Infraestructura.Data.Core;
    using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Resources;
    using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.UnitOfWork;

    public class TipoVehiculoRepository : Repository<Modelo.TipoVehiculo>, ITipoVehiculoRepository
    {
        public TipoVehiculoRepository(IMainModuleUnitOfWork unitOfWork)
            : base(unitOfWork)
        {
        }

        public List<Modelo.TipoVehiculo> BuscarTipoVehiculo()
        {
            var uow = this.UnitOfWork as IMainModuleUnitOfWork;
            if (uow != null)
            {
                return uow.TiposVehiculo.ToList();
            }

            // The format step uses the invariant culture and inserts the runtime type name into
            // the exception_InvalidStoreContext resource text. That name is TipoVehiculoRepository
            // unless the class is subclassed.
            throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, Messages.exception_InvalidStoreContext, GetType().Name));
        }
    }
}
