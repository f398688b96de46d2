/*
 * Reads Taller entities from the main module's unit of work, by specification or all at once. Both
 * methods follow one pattern: cast the base repository's UnitOfWork to IMainModuleUnitOfWork,
 * query the Talleres set, and copy the results into a list. If the cast yields null, they throw
 * InvalidOperationException with a formatted resource message.
 */
namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Repositorios
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using GestionConcesionarios.Dominio.Core.Specification;
    using GestionConcesionarios.Dominio.ModuloPrincipal.Talleres;
    using GestionConcesionarios.Infraestructura.Data.Core;
    using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Resources;
    using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.UnitOfWork;

    public class TallerRepository : Repository<Modelo.Taller>, ITallerRepository
    {
        public TallerRepository(IMainModuleUnitOfWork unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// A null specification throws before any access to the unit of work. A specification that
        /// accepts nothing yields an empty list, not null.
        /// </summary>
        public List<Modelo.Taller> BuscarTaller(ISpecification<Modelo.Taller> specification)
        {
            if (specification == null)
            {
                throw new ArgumentNullException("specification");
            }

            var uow = this.UnitOfWork as IMainModuleUnitOfWork;
            if (uow != null)
            {
                var items = uow.Talleres.Where(specification.SatisfiedBy());
                return items.ToList();
            }

            throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, Messages.exception_InvalidStoreContext, GetType().Name));
        }

        /// <summary>
        /// There is no filter and no include, so every row of Talleres comes back.
        /// </summary>
        public List<Modelo.Taller> BuscarTodosLosTalleres()
        {
            var uow = this.UnitOfWork as IMainModuleUnitOfWork;
            if (uow != null)
            {
                return uow.Talleres.ToList();
            }

            throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, Messages.exception_InvalidStoreContext, GetType().Name));
        }
    }
}
