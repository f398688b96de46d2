/*
 * Lists every fuel type held in the TiposCombustible set of the main module's unit of work, with
 * no filtering. Its one query method reads the unit of work handed to the base Repository and
 * throws an InvalidOperationException naming this class when it is not an IMainModuleUnitOfWork.
 */
using GestionConcesionarios.Dominio.ModuloPrincipal.TiposDeCombustible;
using GestionConcesionarios.Infraestructura.Data.Core;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.UnitOfWork;
using System;
using System.Collections.Generic;
using System.Linq;
using Resources = GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Resources;
using System.Globalization;

namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Repositorios
{
    public class TipoCombustibleRepository : Repository<TipoCombustible>, ITipoCombustibleRepository
    {
        public TipoCombustibleRepository(IMainModuleUnitOfWork unitOfWork)
            : base(unitOfWork)
        {

        }

        /// <summary>
        /// Each call runs a fresh ToList, so adding or removing items in the returned list does not
        /// change the set.
        /// </summary>
        public List<TipoCombustible> BuscarTipoCombustible()
        {
            var mainModuleUnitOfWork = UnitOfWork as IMainModuleUnitOfWork;
            if (mainModuleUnitOfWork != null)
                return mainModuleUnitOfWork.TiposCombustible.ToList();

            throw new InvalidOperationException(
                   string.Format(
                       CultureInfo.InvariantCulture,
                       Resources.Messages.exception_InvalidStoreContext, GetType().Name));
        }
    }
}
