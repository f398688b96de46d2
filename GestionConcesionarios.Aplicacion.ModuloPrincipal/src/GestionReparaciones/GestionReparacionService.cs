using System;
using System.Collections.Generic;
using System.Linq;
using GestionConcesionarios.Aplicacion.Core.Container;
using GestionConcesionarios.Dominio.ModuloPrincipal;
using GestionConcesionarios.Dominio.ModuloPrincipal.Talleres;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Dominio.ModuloPrincipal.Clientes;
using GestionConcesionarios.Dominio.ModuloPrincipal.Reparaciones;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionReparaciones
{
    /// <summary>
    /// Application service for repairs; every write is committed as one unit of work.
    /// </summary>
    public class GestionReparacionService : IAplicacionService, IGestionReparacionService
    {
        // ' Como servicio, defino qué necesita para llevar a cabo
        // ' su cometido (recibe el servicio de Repositorio de Reparaciones)
        private readonly IReparacionRepository _reparacionRepository;

        /// <summary>
        /// A null repository fails here, at construction.
        /// </summary>
        public GestionReparacionService(IReparacionRepository reparacionRepository)
        {
            if (reparacionRepository == null)
            {
                throw new ArgumentNullException("reparacionRepository");
            }

            _reparacionRepository = reparacionRepository;
        }

        /// <summary>
        /// A null repair is not checked here, unlike in Change and Remove.
        /// </summary>
        public void AddReparacion(Reparacion reparacion)
        {
            // ' Como servicio, defino cómo llevar a cabo su cometido
            // ' (aprovecho servicio de infraestructura que ya me
            // ' ofrecen el Repositorio y la Unidad de Trabajo)
            var unitOfWork = _reparacionRepository.UnitOfWork;
            _reparacionRepository.Add(reparacion);
            unitOfWork.Commit();
        }

        /// <summary>
        /// Only the Id is set; every other field keeps its default.
        /// </summary>
        public void AddReparacion(Guid idGuid)
        {

            var reparacion = new Reparacion
            {
                Id = idGuid
            };

            AddReparacion(reparacion);
        }


        /// <summary>
        /// When no repair has this Id, nothing is saved and no error is raised.
        /// </summary>
        public void ChangeReparacion(Guid idReparacion, decimal? duracionSugerida, decimal? duracionReal, int? estado, Guid? idEmpleado, Guid idOrdenDeReparacion)
        {
            // ' Cargo la reparacion
            var reparacion = BuscarReparacionPorId(idReparacion).FirstOrDefault();

            if (reparacion != null)
            {
                // Setting the Id again leaves it the same, since the repair was found by that Id.
                reparacion.Id = idReparacion;
                // Every field is overwritten; a null value clears the stored one.
                reparacion.DuracionSugerida = duracionSugerida;
                reparacion.DuracionReal = duracionReal;
                reparacion.Estado = estado;
                reparacion.IdEmpleado = idEmpleado;
                // The order Id is a plain Guid, so it is always set and never cleared.
                reparacion.IdOrdenReparacion = idOrdenDeReparacion;

                ChangeReparacion(reparacion);
            }
        }

        public void ChangeReparacion(Reparacion reparacion)
        {
            // ' Como servicio, defino cómo llevar a cabo su cometido
            // ' (aprovecho servicio de infraestructura que ya me
            // ' ofrecen el Repositorio y la Unidad de Trabajo)
            if (reparacion == null)
            {
                throw new ArgumentNullException("reparacion");
            }

            var unitOfWork = _reparacionRepository.UnitOfWork;
            // The modify is staged first, then committed and refreshed in one step.
            _reparacionRepository.Modify(reparacion);
            unitOfWork.CommitAndRefreshChanges();
        }

        /// <summary>
        /// Removing an unknown Id does nothing.
        /// </summary>
        public void RemoveReparacion(Guid idGuid)
        {
            // ' Cargo la reparacion
            var reparacion = BuscarReparacionPorId(idGuid).FirstOrDefault();

            if (reparacion != null)
            {
                RemoveReparacion(reparacion);
            }
        }
        public void RemoveReparacion(Reparacion reparacion)
        {
            // ' Como servicio, defino cómo llevar a cabo su cometido
            // ' (aprovecho servicio de infraestructura que ya me
            // ' ofrecen el Repositorio y la Unidad de Trabajo)
            if (reparacion == null)
            {
                throw new ArgumentNullException("reparacion");
            }

            var unitOfWork = _reparacionRepository.UnitOfWork;
            _reparacionRepository.Remove(reparacion);
            unitOfWork.CommitAndRefreshChanges();
        }

        /// <summary>
        /// An empty list means not found; callers take the first match.
        /// </summary>
        public List<Reparacion> BuscarReparacionPorId(Guid? id)
        {
            var especificacion = new IdReparacionSpecification(id);
            return _reparacionRepository.BuscarReparacion(especificacion);
        }
    }
}
