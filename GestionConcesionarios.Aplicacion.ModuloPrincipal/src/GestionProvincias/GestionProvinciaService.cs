/*
 * Read-only application service that returns all provinces by forwarding to the injected
 * IProvinciaRepository's BuscarProvincia, with no filtering of its own.
 */
using System;
using System.Collections.Generic;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Dominio.ModuloPrincipal.Provincias;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Aplicacion.Core.Container;
namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionProvincias
{
    public class GestionProvinciaService : IAplicacionService, IGestionProvinciaService
    {
        #region Constructores & Dependencias

        private readonly IProvinciaRepository _provinciaRepository;

        /// <summary>
        /// Rejecting a null repository here means BuscarTodasLasProvincias never has to check the
        /// readonly field, which is assigned nowhere else.
        /// </summary>
        public GestionProvinciaService(IProvinciaRepository provinciaRepository)
        {
            if (provinciaRepository == null)
            {
                throw new ArgumentNullException("provinciaRepository");
            }
            _provinciaRepository = provinciaRepository;
        }
        #endregion
        #region IGestionProvinciaService Members

        public List<Provincia> BuscarTodasLasProvincias()
        {
            return _provinciaRepository.BuscarProvincia();
        }



        #endregion
    }
}
