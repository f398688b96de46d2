/*
 * Reads every payment method through the shared unit of work. BuscarFormaDePago casts the
 * repository's unit of work to the main-module interface and copies the whole FormasDePago set
 * into a list. If the cast does not succeed, it throws InvalidOperationException instead of
 * returning an empty result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GestionConcesionarios.Infraestructura.Data.Core;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Resources;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.UnitOfWork;
using GestionConcesionarios.Dominio.ModuloPrincipal.FormasDePago;

namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Repositorios
{
    public class FormaDePagoRepository : Repository<FormaDePago>, IFormaDePagoRepository
    {
        public FormaDePagoRepository(IMainModuleUnitOfWork unitOfWork)
            : base(unitOfWork)
        {
        }

        public List<FormaDePago> BuscarFormaDePago()
        {
            // The as cast gives null instead of throwing, so the null check below chooses between
            // running the query and raising the exception.
            var context = this.UnitOfWork as IMainModuleUnitOfWork;

            if (context != null)
            {
                return context.FormasDePago.ToList();
            }

            // The message is formatted with the invariant culture and includes the concrete
            // repository type name, so the failing repository can be identified.
            throw new InvalidOperationException(string.Format(System.Globalization.CultureInfo.InvariantCulture,
                                                              Messages.exception_InvalidStoreContext,
                                                              GetType().Name));
        }
    }
}
