/*
 * Returns customers that match a specification, together with their postal code, that code's
 * Poblacion, and their Vehiculos. Like the other repositories here, it reaches the Clientes set by
 * casting the base repository's UnitOfWork back to the main module interface it was constructed
 * with.
 */
namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Repositorios
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using GestionConcesionarios.Dominio.Core.Specification;
    using GestionConcesionarios.Dominio.ModuloPrincipal.Clientes;
    using GestionConcesionarios.Infraestructura.Data.Core;
    using GestionConcesionarios.Infraestructura.Data.Core.Extensiones;
    using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Resources;
    using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.UnitOfWork;

    public class ClienteRepository : Repository<Modelo.Cliente>, IClienteRepository
    {
        public ClienteRepository(IMainModuleUnitOfWork unitOfWork)
            : base(unitOfWork)
        {
        }

        public List<Modelo.Cliente> BuscarCliente(ISpecification<Modelo.Cliente> specification)
        {
            if (specification == null)
            {
                throw new ArgumentNullException("specification");
            }

            var uow = this.UnitOfWork as IMainModuleUnitOfWork;
            if (uow != null)
            {
                // The dotted string walks two navigation steps, CodigoPostal and then its
                // Poblacion, while the lambda names Vehiculos with compile-time checking. The
                // specification's filter is applied to this query with its includes, and ToList
                // runs it, giving an empty list when nothing matches.
                var items = uow.Clientes.Include("CodigoPostal.Poblacion").Include(c => c.Vehiculos).Where(specification.SatisfiedBy());
                return items.ToList();
            }

            throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, Messages.exception_InvalidStoreContext, GetType().Name));
        }
    }
}
