/*
 * Reads Articulo entities from the main module's unit of work, filtered by a caller-supplied
 * specification. The constructor hands the unit of work to the base repository, and BuscarArticulo
 * reads it back through the base's UnitOfWork property, casting it to reach the Articulos set.
 */
namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Repositorios
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using GestionConcesionarios.Dominio.Core.Specification;
    using GestionConcesionarios.Dominio.ModuloPrincipal.Articulos;
    using GestionConcesionarios.Infraestructura.Data.Core;
    using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Resources;
    using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.UnitOfWork;

    public class ArticuloRepository : Repository<Modelo.Articulo>, IArticuloRepository
    {
        public ArticuloRepository(IMainModuleUnitOfWork unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// A null specification is rejected before the unit of work is checked. Matches are copied
        /// into a new list by ToList, so a specification that accepts nothing gives an empty list
        /// rather than null.
        /// </summary>
        public List<Modelo.Articulo> BuscarArticulo(ISpecification<Modelo.Articulo> specification)
        {
            if (specification == null)
            {
                throw new ArgumentNullException("specification");
            }

            var uow = this.UnitOfWork as IMainModuleUnitOfWork;
            if (uow != null)
            {
                var items = uow.Articulos.Where(specification.SatisfiedBy());
                return items.ToList();
            }

            throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, Messages.exception_InvalidStoreContext, GetType().Name));
        }
    }
}
