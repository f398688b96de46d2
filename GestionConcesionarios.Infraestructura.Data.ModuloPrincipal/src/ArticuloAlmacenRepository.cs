/*
 * Reads warehouse articles from the main module unit of work, returning those matched by a
 * caller-supplied specification as a list.
 */
namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Repositorios
{
    using GestionConcesionarios.Dominio.Core.Specification;
    using GestionConcesionarios.Dominio.ModuloPrincipal.ArticulosAlmacen;
    using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
    using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.UnitOfWork;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;

    public class ArticuloAlmacenRepository : GestionConcesionarios.Infraestructura.Data.Core.Repository<ArticuloAlmacen>, IArticuloAlmacenRepository
    {
        public ArticuloAlmacenRepository(IMainModuleUnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// A null specification is rejected up front; otherwise the specification's predicate
        /// filters the article set and ToList returns the matches.
        /// </summary>
        public List<ArticuloAlmacen> BuscarArticuloAlmacen(ISpecification<ArticuloAlmacen> specification)
        {
            if (specification == null)
            {
                throw new ArgumentNullException("specification");
            }
            // "as" gives null rather than throwing when the unit of work is not a main module one,
            // which leads to the exception below.
            var store = this.UnitOfWork as IMainModuleUnitOfWork;
            if (store != null)
            {
                return store.ArticulosAlmacen.Where(specification.SatisfiedBy()).ToList();
            }
            // The message names the runtime repository type.
            throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, Resources.Messages.exception_InvalidStoreContext, new object[] { base.GetType().Name }));
        }
    }
}
