/*
 * Application service for PaqueteDeServicio entities, built on one injected
 * IPaqueteDeServicioRepository. The Guid-and-text overloads either build a new entity or fetch the
 * stored one by id, then pass it to the entity overloads. Those stage the change in the repository
 * and commit its unit of work. Queries wrap an id or a description in a specification and let the
 * repository's BuscarPaqueteDeServicio do the filtering, returning a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GestionConcesionarios.Aplicacion.Core.Container;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Dominio.ModuloPrincipal.PaquetesDeServicio;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionPaquetesDeServicio
{
    public class GestionPaqueteDeServicioService : IAplicacionService, IGestionPaqueteDeServicioService
    {
        #region Constructores & Dependencias

        private readonly IPaqueteDeServicioRepository _paqueteDeServicioRepository;

        public GestionPaqueteDeServicioService(IPaqueteDeServicioRepository paqueteDeServicioRepository)
        {
            if(paqueteDeServicioRepository == null)
            {
                throw new ArgumentNullException("paqueteDeServicioRepository");
            }
            _paqueteDeServicioRepository = paqueteDeServicioRepository;
        }
        #endregion

        #region IGestionPaqueteDeServicioService Members

        public void AddPaqueteDeServicio(GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo.PaqueteDeServicio paqueteDeServicio)
        {
            // Add is followed by Commit, whereas Modify and Remove below use
            // CommitAndRefreshChanges. The unit of work comes from the same repository, so the
            // commit covers the entity just added.
            var work = _paqueteDeServicioRepository.UnitOfWork;
            _paqueteDeServicioRepository.Add(paqueteDeServicio);
            work.Commit();
        }

        public void AddPaqueteDeServicio(Guid idGuid, string descripcion)
        {
            // Id and Descripcion are the only fields set, and a null descripcion is passed through
            // as is.
            var paqueteDeServicio = new PaqueteDeServicio
            {
                Id = idGuid,
                Descripcion = descripcion
            };

            AddPaqueteDeServicio(paqueteDeServicio);
        }

        public void ChangePaqueteDeServicio(Guid idGuid, string descripcion)
        {
            // If no package has this id, FirstOrDefault yields null and the new description is
            // dropped with no error. With several matches, only the first is updated.
            var paqueteDeServicio = BuscarPaqueteDeServicioPorId(idGuid).FirstOrDefault();

            if(paqueteDeServicio != null)
            {
                // The description is set on the loaded entity before the entity overload runs, so
                // Modify sees the new value. Swapping these two steps would save the old
                // description.
                paqueteDeServicio.Descripcion = descripcion;
                ChangePaqueteDeServicio(paqueteDeServicio);
            }
        }

        public void ChangePaqueteDeServicio(GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo.PaqueteDeServicio paqueteDeServicio)
        {
            if(paqueteDeServicio == null)
            {
                throw new ArgumentNullException("paqueteDeServicio");
            }

            var work = _paqueteDeServicioRepository.UnitOfWork;
            _paqueteDeServicioRepository.Modify(paqueteDeServicio);
            work.CommitAndRefreshChanges();
        }

        public void RemovePaqueteDeServicio(Guid idGuid)
        {
            // A missing id is silently ignored, as in ChangePaqueteDeServicio(Guid, string).
            var paqueteDeServicio = BuscarPaqueteDeServicioPorId(idGuid).FirstOrDefault();
            if (paqueteDeServicio != null)
            {
                RemovePaqueteDeServicio(paqueteDeServicio);
            }
        }

        public void RemovePaqueteDeServicio(GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo.PaqueteDeServicio paqueteDeServicio)
        {
            if(paqueteDeServicio == null)
            {
                throw new ArgumentNullException("paqueteDeServicio");
            }

            var work = _paqueteDeServicioRepository.UnitOfWork;
            _paqueteDeServicioRepository.Remove(paqueteDeServicio);
            work.CommitAndRefreshChanges();
        }

        public List<PaqueteDeServicio> BuscarPaqueteDeServicioPorId(Guid? id)
        {
            var idSpecification = new IdPaqueteDeServicioSpecification(id);
            return _paqueteDeServicioRepository.BuscarPaqueteDeServicio(idSpecification);
        }

        /// <summary>
        /// Shares BuscarPaqueteDeServicio with the id lookup; only the specification passed in
        /// differs.
        /// </summary>
        public List<PaqueteDeServicio> BuscarPaqueteDeServicioPorDescripcion(string descripcion)
        {
            var descripcionSpecification = new DescripcionPaqueteDeServicioSpecification(descripcion);
            return _paqueteDeServicioRepository.BuscarPaqueteDeServicio(descripcionSpecification);
        }

        #endregion
    }
}
