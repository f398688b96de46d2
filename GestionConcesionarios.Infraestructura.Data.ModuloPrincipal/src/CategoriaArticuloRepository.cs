/*
 * Reads article categories from the main module's unit of work, either all of them or only those a
 * specification admits, and returns each result as a list built by ToList. Both methods take the
 * base class's UnitOfWork, convert it with "as" to IMainModuleUnitOfWork and query its
 * CategoriasArticulo set. When that conversion gives null, they throw an InvalidOperationException
 * whose resource message is formatted with this class's name.
 */
using GestionConcesionarios.Dominio.ModuloPrincipal.CategoriasArticulos;
using GestionConcesionarios.Infraestructura.Data.Core;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.UnitOfWork;
using System;
using System.Collections.Generic;
using System.Linq;
using GestionConcesionarios.Dominio.Core.Specification;
using Resources = GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Resources;
using System.Globalization;

namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Repositorios
{
    public class CategoriaArticuloRepository : Repository<CategoriaArticulo>, ICategoriaArticuloRepository
    {
        public CategoriaArticuloRepository(IMainModuleUnitOfWork unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// The null check runs before the unit of work is touched, so a missing specification fails
        /// with ArgumentNullException rather than the store-context error.
        /// </summary>
        public List<CategoriaArticulo> BuscarCategoriaArticulo(ISpecification<CategoriaArticulo> specification)
        {
            if (specification == null)
            {
                throw new ArgumentNullException("specification");
            }

            var mainModuleUnitOfWork = UnitOfWork as IMainModuleUnitOfWork;
            if (mainModuleUnitOfWork != null)
                return mainModuleUnitOfWork.CategoriasArticulo.Where(specification.SatisfiedBy()).ToList();

            throw new InvalidOperationException(
                    string.Format(
                        CultureInfo.InvariantCulture,
                        Resources.Messages.exception_InvalidStoreContext, GetType().Name));
        }

        public List<CategoriaArticulo> BuscarTodasLasCategoriasArticulo()
        {
            var mainModuleUnitOfWork = UnitOfWork as IMainModuleUnitOfWork;
            if (mainModuleUnitOfWork != null)
                return mainModuleUnitOfWork.CategoriasArticulo.ToList();

            throw new InvalidOperationException(
                   string.Format(
                       CultureInfo.InvariantCulture,
                       Resources.Messages.exception_InvalidStoreContext, GetType().Name));
        }
    }
}
