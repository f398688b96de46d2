/*
 * Reads the full list of Provincia records from the main-module unit of work, building on the
 * generic Repository<Provincia> base that receives that unit of work in the constructor. The query
 * casts the inherited UnitOfWork back to IMainModuleUnitOfWork before reading.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Dominio.ModuloPrincipal.Provincias;
using GestionConcesionarios.Infraestructura.Data.Core;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Resources;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.UnitOfWork;

namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Repositorios
{
    public class ProvinciaRepository : Repository<Provincia>, IProvinciaRepository
    {
        public ProvinciaRepository(IMainModuleUnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public List<Provincia> BuscarProvincia()
        {
            var storeContext = UnitOfWork as IMainModuleUnitOfWork;
            // The as-cast gives null instead of throwing when UnitOfWork is not an
            // IMainModuleUnitOfWork. That case reaches the InvalidOperationException below.
            if (storeContext != null)
                return storeContext.Provincias.ToList();

            // The message is formatted with invariant culture and GetType().Name, so it names the
            // concrete repository class.
            throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, Messages.exception_InvalidStoreContext, GetType().Name));
        }
    }
}
