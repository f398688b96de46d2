/*
 * Read-only application service that exposes the list of repair states. The constructor requires
 * an IEstadoReparacionRepository, and the single query forwards to it unchanged, so filtering and
 * ordering belong to the repository.
 */
using System;
using System.Collections.Generic;
using GestionConcesionarios.Aplicacion.Core.Container;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Dominio.ModuloPrincipal.EstadosReparacion;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionEstadosReparacion
{
    public class GestionEstadoReparacionService : IAplicacionService, IGestionEstadoReparacionService
     {
        #region Constructores & Dependencias

        private readonly IEstadoReparacionRepository _estadoReparacionRepository;

        /// <summary>
        /// A null repository fails here with ArgumentNullException rather than later with a
        /// NullReferenceException inside the query.
        /// </summary>
        public GestionEstadoReparacionService(IEstadoReparacionRepository estadoReparacionRepository)
        {
            if (estadoReparacionRepository == null)
            {
                throw new ArgumentNullException("estadoReparacionRepository");
            }
            _estadoReparacionRepository = estadoReparacionRepository;
        }
        #endregion

        #region IGestionEstadoReparacionService Members

        public List<EstadoReparacion> BuscarTodosLosEstadosReparacion()
        {
            return _estadoReparacionRepository.BuscarTodosLosEstadosReparacion();
        }

        #endregion
    }
}
