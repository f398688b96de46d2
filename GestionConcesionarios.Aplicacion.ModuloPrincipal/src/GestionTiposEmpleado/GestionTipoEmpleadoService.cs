/*
 * Application service that lists employee types by passing the call straight to the injected
 * TipoEmpleado repository. It checks that repository for null at construction and keeps it as its
 * only state.
 */
using GestionConcesionarios.Aplicacion.Core.Container;
using GestionConcesionarios.Dominio.ModuloPrincipal.TiposEmpleado;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using System;
using System.Collections.Generic;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionTiposEmpleado
{
    public class GestionTipoEmpleadoService : IAplicacionService, IGestionTipoEmpleadoService
    {
        #region Atributos

        private readonly ITipoEmpleadoRepository _tipoEmpleadoRepository;
        #endregion

        #region Constructores
        public GestionTipoEmpleadoService(ITipoEmpleadoRepository tipoEmpleadoRepository)
        {
            // Failing fast here means BuscarTodosLosTiposDeEmpleado can use the repository without
            // a null check.
            if (tipoEmpleadoRepository == null)
            {
                throw new ArgumentNullException("tipoEmpleadoRepository");
            }
            _tipoEmpleadoRepository = tipoEmpleadoRepository;
        }

        #endregion
        #region Métodos públicos

        public List<TipoEmpleado> BuscarTodosLosTiposDeEmpleado()
        {
            // The repository's result is returned unchanged, with no filtering or sorting added.
            return _tipoEmpleadoRepository.BuscarTodosLosTiposDeEmpleado();
        }
        #endregion

    }
}
