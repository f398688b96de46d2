/*
 * Fetches repair orders that match a specification, along with the data around them. That means
 * the Recepcion with its Cliente and Empleado, and the Reparacion's ContenidoReparacion lines with
 * their Articulo, ManoDeObra and PaqueteDeServicio. It also brings the order's own Empleado and
 * Vehiculo, so callers can read all of these from the returned list.
 */
namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Repositorios
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using GestionConcesionarios.Dominio.Core.Specification;
    using GestionConcesionarios.Dominio.ModuloPrincipal.OrdenesReparacion;
    using GestionConcesionarios.Infraestructura.Data.Core;
    using GestionConcesionarios.Infraestructura.Data.Core.Extensiones;
    using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Resources;
    using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.UnitOfWork;

    public class OrdenReparacionRepository : Repository<Modelo.OrdenReparacion>, IOrdenReparacionRepository
    {
        public OrdenReparacionRepository(IMainModuleUnitOfWork unitOfWork)
            : base(unitOfWork)
        {
        }

        public List<Modelo.OrdenReparacion> BuscarOrdenReparacion(ISpecification<Modelo.OrdenReparacion> specification)
        {
            if (specification == null)
            {
                throw new ArgumentNullException("specification");
            }

            var uow = this.UnitOfWork as IMainModuleUnitOfWork;
            if (uow != null)
            {
                // Each dotted path loads every navigation along it, so the three
                // ContenidoReparacion paths share the Reparacion step. The Where filter selects
                // root orders and does not trim the included children.
                var items =
                    uow.OrdenesReparacions.Include("Recepcion.Cliente")
                       .Include("Recepcion.Empleado")
                       .Include("Reparacion.ContenidoReparacion.Articulo")
                       .Include("Reparacion.ContenidoReparacion.ManoDeObra")
                       .Include("Reparacion.ContenidoReparacion.PaqueteDeServicio")
                       .Include(c => c.Empleado)
                       .Include(c => c.Vehiculo)
                       .Where(specification.SatisfiedBy());
                return items.ToList();
            }

            throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, Messages.exception_InvalidStoreContext, GetType().Name));
        }
    }
}
