/*
 * Returns the whole Marcas set of the main module's unit of work as a list, with no filter or
 * eager loading.
 */
namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Repositorios
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using GestionConcesionarios.Dominio.ModuloPrincipal.Marcas;
    using GestionConcesionarios.Infraestructura.Data.Core;
    using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Resources;
    using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.UnitOfWork;

    public class MarcaRepository : Repository<Modelo.Marca>, IMarcaRepository
    {
        public MarcaRepository(IMainModuleUnitOfWork unitOfWork)
            : base(unitOfWork)
        {
        }

        public List<Modelo.Marca> BuscarMarcas()
        {
            var uow = this.UnitOfWork as IMainModuleUnitOfWork;
            if (uow != null)
            {
                // ToList runs the query immediately, so the caller holds the entities read at call
                // time rather than a query that would run again on each enumeration.
                return uow.Marcas.ToList();
            }

            throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, Messages.exception_InvalidStoreContext, GetType().Name));
        }
    }
}
