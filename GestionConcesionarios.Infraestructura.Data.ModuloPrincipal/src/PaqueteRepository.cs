/*
 * Returns packages that match a specification, with their related Articulo and ManoDeObra loaded
 * alongside.
 */
namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Repositorios
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using GestionConcesionarios.Dominio.Core.Specification;
    using GestionConcesionarios.Dominio.ModuloPrincipal.Paquetes;
    using GestionConcesionarios.Infraestructura.Data.Core;
    using GestionConcesionarios.Infraestructura.Data.Core.Extensiones;
    using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Resources;
    using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.UnitOfWork;

    public class PaqueteRepository : Repository<Modelo.Paquete>, IPaqueteRepository
    {
        public PaqueteRepository(IMainModuleUnitOfWork unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Rejects a null specification up front, then reaches the Paquetes set through the cast
        /// unit of work. If the base's UnitOfWork is not an IMainModuleUnitOfWork, the read fails
        /// with InvalidOperationException naming the runtime type.
        /// </summary>
        public List<Modelo.Paquete> BuscarPaquete(ISpecification<Modelo.Paquete> specification)
        {
            if (specification == null)
            {
                throw new ArgumentNullException("specification");
            }

            var uow = this.UnitOfWork as IMainModuleUnitOfWork;
            if (uow != null)
            {
                // Both includes are typed lambdas, so renaming either navigation property breaks
                // compilation here instead of failing at runtime the way a string path would.
                var items = uow.Paquetes.Include(c => c.Articulo).Include(c => c.ManoDeObra).Where(specification.SatisfiedBy());
                return items.ToList();
            }

            throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, Messages.exception_InvalidStoreContext, GetType().Name));
        }
    }
}
