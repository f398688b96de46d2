/*
 * Returns the complete set of postal codes by handing the request to the repository supplied at
 * construction. The service keeps no other state and adds no filtering of its own.
 */
using System;
using System.Collections.Generic;
using GestionConcesionarios.Dominio.ModuloPrincipal.CodigosPostales;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.CodigosPostales
{
    public class GestionCodigoPostalService : GestionConcesionarios.Aplicacion.Core.Container.IAplicacionService, IGestionCodigoPostalService
    {
        #region Fields
            private readonly GestionConcesionarios.Dominio.ModuloPrincipal.CodigosPostales.ICodigoPostalRepository _codigoPostalRepository;
        #endregion
        #region Constructor
        /// <summary>
        /// A null repository is rejected here, so the failure shows up when the service is built
        /// rather than on the first lookup.
        /// </summary>
        public GestionCodigoPostalService(ICodigoPostalRepository codigoPostalRepository)
        {
            if (codigoPostalRepository == null) throw new ArgumentNullException("codigoPostalRepository");

            _codigoPostalRepository = codigoPostalRepository;
        }
        #endregion
        #region IGestionCodigoPostalService Members
        /// <summary>
        /// Returns whatever list BuscarCodigoPostal produces, unchanged.
        /// </summary>
        public List<CodigoPostal> BuscarTodosLosCodigosPostales()
        {
            return _codigoPostalRepository.BuscarCodigoPostal();
           
        }
        #endregion
    }
}
