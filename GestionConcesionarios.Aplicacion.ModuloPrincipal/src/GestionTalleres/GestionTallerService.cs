using System;
using System.Collections.Generic;
using System.Linq;
using GestionConcesionarios.Aplicacion.Core.Container;
using GestionConcesionarios.Dominio.ModuloPrincipal;
using GestionConcesionarios.Dominio.ModuloPrincipal.Talleres;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Dominio.ModuloPrincipal.Clientes;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionTalleres
{
    /// <summary>
    /// Application service for workshops, keyed by a string Id rather than a Guid.
    /// </summary>
    public class GestionTallerService : IAplicacionService, IGestionTallerService
    {
        // ' Como servicio, defino qué necesita para llevar a cabo
        // ' su cometido (recibe el servicio de Repositorio de Talleres)
        private readonly ITallerRepository _tallerRepository;

        /// <summary>
        /// A null repository fails here, at construction.
        /// </summary>
        public GestionTallerService(ITallerRepository tallerRepository)
        {
            if (tallerRepository == null)
            {
                throw new ArgumentNullException("tallerRepository");
            }

            _tallerRepository = tallerRepository;
        }

        /// <summary>
        /// A null workshop is not checked here, unlike in Change and Remove.
        /// </summary>
        public void AddTaller(Taller taller)
        {
            // ' Como servicio, defino cómo llevar a cabo su cometido
            // ' (aprovecho servicio de infraestructura que ya me
            // ' ofrecen el Repositorio y la Unidad de Trabajo)
            var unitOfWork = _tallerRepository.UnitOfWork;
            _tallerRepository.Add(taller);
            unitOfWork.Commit();
        }

        /// <summary>
        /// Despite the parameter name, the Id is a string and is used as given, without generating
        /// one.
        /// </summary>
        public void AddTaller(string idGuid)
        {

            var taller = new Taller
            {
                Id = idGuid
            };

            AddTaller(taller);
        }
        

        /// <summary>
        /// No fields are changed; the loaded workshop is only modified and committed again as it
        /// is.
        /// </summary>
        public void ChangeTaller(string idGuid)
        {
            // ' Cargo el taller
            var taller = BuscarTallerPorId(idGuid).FirstOrDefault();

            // When the Id is not found, the call returns quietly.
            if (taller != null)
            {

                ChangeTaller(taller);
            }
        }

        public void ChangeTaller(Taller taller)
        {
            // ' Como servicio, defino cómo llevar a cabo su cometido
            // ' (aprovecho servicio de infraestructura que ya me
            // ' ofrecen el Repositorio y la Unidad de Trabajo)
            if (taller == null)
            {
                throw new ArgumentNullException("taller");
            }

            var unitOfWork = _tallerRepository.UnitOfWork;
            // The modify is staged first, then committed and refreshed in one step.
            _tallerRepository.Modify(taller);
            unitOfWork.CommitAndRefreshChanges();
        }

        /// <summary>
        /// Removing an unknown Id does nothing.
        /// </summary>
        public void RemoveTaller(string idGuid)
        {
            // ' Cargo el taller
            var taller = BuscarTallerPorId(idGuid).FirstOrDefault();

            if (taller != null)
            {
                RemoveTaller(taller);
            }
        }
        public void RemoveTaller(Taller taller)
        {
            // ' Como servicio, defino cómo llevar a cabo su cometido
            // ' (aprovecho servicio de infraestructura que ya me
            // ' ofrecen el Repositorio y la Unidad de Trabajo)
            if (taller == null)
            {
                throw new ArgumentNullException("taller");
            }

            var unitOfWork = _tallerRepository.UnitOfWork;
            _tallerRepository.Remove(taller);
            unitOfWork.CommitAndRefreshChanges();
        }

        public List<Taller> BuscarTallerPorId(string id)
        {
            var especificacion = new IdTallerSpecification(id);
            return _tallerRepository.BuscarTaller(especificacion);
        }

        /// <summary>
        /// Returns every workshop, with no filter.
        /// </summary>
        public List<Taller> BuscarTodosLosTalleres()
        {
            return _tallerRepository.BuscarTodosLosTalleres();
        }
    }
}
