/*
 * Reads Modelo entities from the main module's unit of work, either those a specification accepts
 * or the whole Modelos set. Both methods cast the base's UnitOfWork back to IMainModuleUnitOfWork.
 * They throw InvalidOperationException if that cast gives null.
 */
namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Repositorios
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using GestionConcesionarios.Dominio.Core.Specification;
    using GestionConcesionarios.Dominio.ModuloPrincipal.Modelos;
    using GestionConcesionarios.Infraestructura.Data.Core;
    using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Resources;
    using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.UnitOfWork;

    public class ModeloRepository : Repository<Modelo.Modelo>, IModeloRepository
    {
        public ModeloRepository(IMainModuleUnitOfWork unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// SatisfiedBy supplies the predicate for Where. No related data is included, so navigation
        /// properties on the results are not requested by this query.
        /// </summary>
        public List<Modelo.Modelo> BuscarModelo(ISpecification<Modelo.Modelo> specification)
        {
            if (specification == null)
            {
                throw new ArgumentNullException("specification");
            }

            var uow = this.UnitOfWork as IMainModuleUnitOfWork;
            if (uow != null)
            {
                var items = uow.Modelos.Where(specification.SatisfiedBy());
                return items.ToList();
            }

            throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, Messages.exception_InvalidStoreContext, GetType().Name));
        }

        /// <summary>
        /// This is the unfiltered counterpart of BuscarModelo, and unlike it there is no argument
        /// to validate; an empty Modelos set yields an empty list.
        /// </summary>
        public List<Modelo.Modelo> BuscarModelos()
        {
            var uow = this.UnitOfWork as IMainModuleUnitOfWork;
            if (uow != null)
            {
                return uow.Modelos.ToList();
            }

            throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, Messages.exception_InvalidStoreContext, GetType().Name));
        }
    }
}
