/*
 * Reads TipoEmpleado records through the main-module unit of work, either filtered by a
 * specification or all of them. Both query methods take the same steps. Each casts the inherited
 * UnitOfWork to IMainModuleUnitOfWork, queries its TiposEmpleado set and copies the results into a
 * new list. If the cast yields null, each throws InvalidOperationException instead.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Dominio.ModuloPrincipal.TiposEmpleado;
using GestionConcesionarios.Infraestructura.Data.Core;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Resources;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.UnitOfWork;

namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Repositorios
{
    public class TipoEmpleadoRepository : Repository<TipoEmpleado>, ITipoEmpleadoRepository
    {
        public TipoEmpleadoRepository(IMainModuleUnitOfWork unitOfWork) : base(unitOfWork)
        {
        }
        public List<TipoEmpleado> BuscarTipoEmpleado(ISpecification<TipoEmpleado> specification)
        {
            // The argument is checked before the unit of work is touched. A null specification
            // therefore fails with ArgumentNullException even when the store context would also be
            // invalid.
            if (specification == null)
            {
                throw new ArgumentNullException(@"specification");
            }
            var storeContext = UnitOfWork as IMainModuleUnitOfWork;
            // A null result from the as-cast means UnitOfWork is not the main-module unit of work,
            // so no query can run.
            if (storeContext != null)
                return storeContext.TiposEmpleado.Where(specification.SatisfiedBy()).ToList();

            throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, Messages.exception_InvalidStoreContext, GetType().Name));
        }

        public List<TipoEmpleado> BuscarTodosLosTiposDeEmpleado()
        {
            var storeContext = UnitOfWork as IMainModuleUnitOfWork;
            if (storeContext != null)
                return storeContext.TiposEmpleado.ToList();

            throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, Messages.exception_InvalidStoreContext, GetType().Name));
        }
    }
}
