/*
 * Persists repair-content records (ContenidoReparacion) through one repository. The entity
 * overloads add, modify or remove a record and commit at once; the Guid overloads first build the
 * entity or look it up. The id-based add sets only Id, so every other property keeps whatever the
 * ContenidoReparacion type gives it by default. The id lookup passes a specification to the
 * repository. Change and delete by id reuse that lookup, act on the first match and skip without
 * error when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GestionConcesionarios.Dominio.ModuloPrincipal.ContenidosReparaciones;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionContenidosReparaciones
{
    public class GestionContenidoReparacionService : Core.Container.IAplicacionService, IGestionContenidoReparacionService
    {
        #region Attributes

        /// <summary>
        /// The single dependency; all lookups go through it and all writes commit through its
        /// UnitOfWork.
        /// </summary>
        private readonly IContenidoReparacionRepository _contenidoReparacionRepository;

        #endregion

        #region Constructors

        public GestionContenidoReparacionService(IContenidoReparacionRepository contenidoReparacionRepository)
        {
            if (contenidoReparacionRepository == null)
            {
                // A null repository is rejected here rather than failing later on the first call.
                throw new ArgumentNullException("contenidoReparacionRepository");
            }

            _contenidoReparacionRepository = contenidoReparacionRepository;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Añade un nuevo contenidoReparacion.
        /// </summary>
        public void AddContenidoReparacion(ContenidoReparacion contenidoReparacion)
        {
            var unitOfWork = _contenidoReparacionRepository.UnitOfWork;

            _contenidoReparacionRepository.Add(contenidoReparacion);

            // Adds use Commit, whereas modify and remove use CommitAndRefreshChanges.
            unitOfWork.Commit();
        }

        /// <summary>
        /// Añadimos nuevo contenidoReparacion a partir de su Id.
        /// </summary>
        public void AddContenidoReparacion(Guid idGuid)
        {
            // Only the key is assigned, so nothing else is stored unless the entity type
            // initialises its other members itself.
            var contenidoReparacion = new ContenidoReparacion
            {
                Id = idGuid
            };

            AddContenidoReparacion(contenidoReparacion);
        }

        /// <summary>
        /// Modificamos un contenidoReparacion existente
        /// </summary>
        public void ChangeContenidoReparacion(Guid idGuid)
        {
            // No property is changed between loading and saving: the found entity is sent through
            // Modify and a commit as it is. An unknown id leaves the call doing nothing.
            var contenidoReparacion = BuscarContenidoReparacionPorId(idGuid).FirstOrDefault();

            if (contenidoReparacion != null)
            {
                ChangeContenidoReparacion(contenidoReparacion);
            }
        }
    
        /// <summary>
        /// Modificamos un contenidoReparacion existente.
        /// </summary>
        public void ChangeContenidoReparacion(ContenidoReparacion contenidoReparacion)
        {
            // The entity overloads for change and remove check for null; the add overload does
            // not.
            if (contenidoReparacion == null)
            {
                throw new ArgumentNullException("contenidoReparacion");
            }

            var unitOfWork = _contenidoReparacionRepository.UnitOfWork;

            _contenidoReparacionRepository.Modify(contenidoReparacion);

            unitOfWork.CommitAndRefreshChanges();
        }

        /// <summary>
        /// Eliminamos un contenidoReparacion
        /// </summary>
        public void RemoveContenidoReparacion(Guid idGuid)
        {
            // When the id matches nothing, the call returns quietly and nothing is committed.
            var contenidoReparacion = BuscarContenidoReparacionPorId(idGuid).FirstOrDefault();

            if (contenidoReparacion != null)
            {
                RemoveContenidoReparacion(contenidoReparacion);
            }
        }

        /// <summary>
        /// Eliminamos un contenidoReparacion.
        /// </summary>
        public void RemoveContenidoReparacion(ContenidoReparacion contenidoReparacion)
        {
            if (contenidoReparacion == null)
            {
                throw new ArgumentNullException("contenidoReparacion");
            }

            var unitOfWork = _contenidoReparacionRepository.UnitOfWork;

            _contenidoReparacionRepository.Remove(contenidoReparacion);

            unitOfWork.CommitAndRefreshChanges();
        }

        /// <summary>
        /// Búsqueda usando especificación para contenidoReparacion por Id.
        /// </summary>
        public List<ContenidoReparacion> BuscarContenidoReparacionPorId(Guid? id)
        {
            // A null id goes into the specification as is; how it is matched is decided there.
            var spec = new IdContenidoReparacionSpecification(id);

            return _contenidoReparacionRepository.BuscarContenidoReparacion(spec);
        }

        #endregion
    }
}
