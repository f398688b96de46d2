/*
 * Returns every repair-order state by passing the request to a repository supplied at
 * construction. The repository is the only state the class keeps, and the list it returns is
 * handed back to the caller unchanged.
 */
using System;
using System.Collections.Generic;
using GestionConcesionarios.Aplicacion.Core.Container;
using GestionConcesionarios.Dominio.ModuloPrincipal.EstadosOrdenReparacion;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionEstadosOrdenReparacion
{
    public class GestionEstadoOrdenReparacionService : IAplicacionService, IGestionEstadoOrdenReparacionService
    {
        private readonly IEstadoOrdenReparacionRepository _estadoOrdenReparacionRepository;

        public GestionEstadoOrdenReparacionService(IEstadoOrdenReparacionRepository estadoOrdenReparacionRepository)
        {
            // A null repository fails at construction, so the lookup method can use the field
            // without checking it.
            if (estadoOrdenReparacionRepository == null)
            {
                throw new ArgumentNullException("estadoOrdenReparacionRepository");
            }
            this._estadoOrdenReparacionRepository = estadoOrdenReparacionRepository;
        }

        public List<EstadoOrdenReparacion> BuscarTodosLosEstadosOrdenReparacion()
        {
            return this._estadoOrdenReparacionRepository.BuscarTodosLosEstadosOrdenReparacion();
        }
    }
}
