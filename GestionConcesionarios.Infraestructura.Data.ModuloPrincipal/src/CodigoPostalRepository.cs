/*
 * Returns every postal code held by the main module's unit of work, with no filter and no related
 * data loaded.
 */
namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Repositorios
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using GestionConcesionarios.Dominio.ModuloPrincipal.CodigosPostales;
    using GestionConcesionarios.Infraestructura.Data.Core;
    using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Resources;
    using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.UnitOfWork;

    public class CodigoPostalRepository : Repository<Modelo.CodigoPostal>, ICodigoPostalRepository
    {
        public CodigoPostalRepository(IMainModuleUnitOfWork unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Takes no arguments, so the only failure here is a UnitOfWork that is not an
        /// IMainModuleUnitOfWork. That case raises InvalidOperationException with the runtime class
        /// name in the message.
        /// </summary>
        public List<Modelo.CodigoPostal> BuscarCodigoPostal()
        {
            var uow = this.UnitOfWork as IMainModuleUnitOfWork;
            if (uow != null)
            {
                return uow.CodigosPostales.ToList();
            }

            throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, Messages.exception_InvalidStoreContext, GetType().Name));
        }
    }
}
