/*
 * Stores, edits, deletes and searches ManoDeObra records through an injected repository. Searches
 * by id or by Descripcion build a specification and pass it to BuscarManosDeObra. Inserts are
 * saved with the unit of work's Commit, and updates and removals with CommitAndRefreshChanges. The
 * Guid-based change and remove overloads first load the record through BuscarManoDeObraPorId and
 * then delegate to the entity overloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GestionConcesionarios.Dominio.ModuloPrincipal.ManosDeObra;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionManosDeObra
{
    public class GestionManoDeObraService : GestionConcesionarios.Aplicacion.Core.Container.IAplicacionService, IGestionManoDeObraService
    {
        #region "Fields"
            private readonly IManoDeObraRepository _manoDeObraRepository;
        #endregion
        #region "Constructor"
        public GestionManoDeObraService(IManoDeObraRepository manoDeObraRepository)
        {
            if (manoDeObraRepository == null) throw new ArgumentNullException("manoDeObraRepository");

            _manoDeObraRepository = manoDeObraRepository;
        }
        #endregion
        #region "IGestionManoDeObraService Members"
        /// <summary>
        /// The unit of work is taken from the repository before Add, so the Commit that follows
        /// saves this pending insert.
        /// </summary>
        public void AddManoDeObra(ManoDeObra manoDeObra)
        {
            var unitOfWork = _manoDeObraRepository.UnitOfWork;
            _manoDeObraRepository.Add(manoDeObra);
            unitOfWork.Commit();
        }

        /// <summary>
        /// The caller supplies the Guid, so the new record gets the identity chosen outside the
        /// service.
        /// </summary>
        public void AddManoDeObra(System.Guid idGuid, string descripcion, decimal? duracion, decimal? precioPorHora)
        {
            var manoDeObra = new ManoDeObra()
            {
                Id = idGuid,
                Descripcion = descripcion,
                Duracion = duracion,
                PrecioPorHora = precioPorHora
            };
            this.AddManoDeObra(manoDeObra);
        }

        /// <summary>
        /// Descripcion, Duracion and PrecioPorHora are all replaced, so a null duration or price
        /// overwrites the stored value. An unknown id leaves the data untouched and raises no
        /// error.
        /// </summary>
        public void ChangeManoDeObra(System.Guid idGuid, string descripcion, decimal? duracion, decimal? precioPorHora)
        {
            var manoDeObra = this.BuscarManoDeObraPorId(idGuid).FirstOrDefault();
            if (manoDeObra != null)
            {
                manoDeObra.Descripcion = descripcion;
                manoDeObra.Duracion = duracion;
                manoDeObra.PrecioPorHora = precioPorHora;
                this.ChangeManoDeObra(manoDeObra);
            }
        }

        /// <summary>
        /// Modify registers the change, and CommitAndRefreshChanges then writes it through the same
        /// unit of work.
        /// </summary>
        public void ChangeManoDeObra(ManoDeObra manoDeObra)
        {
            if (manoDeObra == null)
                throw new ArgumentNullException("manoDeObra");

            var unitOfWork = _manoDeObraRepository.UnitOfWork;
            _manoDeObraRepository.Modify(manoDeObra);
            unitOfWork.CommitAndRefreshChanges();
        }

        /// <summary>
        /// When the search returns an empty list, FirstOrDefault yields null and the removal is
        /// skipped.
        /// </summary>
        public void RemoveManoDeObra(System.Guid idGuid)
        {
            var manoDeObra = this.BuscarManoDeObraPorId(idGuid).FirstOrDefault();
            if (manoDeObra != null)
            {
                this.RemoveManoDeObra(manoDeObra);
            }
        }

        public void RemoveManoDeObra(ManoDeObra manoDeObra)
        {
            if (manoDeObra == null)
                throw new ArgumentNullException("manoDeObra");

            var unitOfWork = _manoDeObraRepository.UnitOfWork;
            _manoDeObraRepository.Remove(manoDeObra);
            unitOfWork.CommitAndRefreshChanges();
        }

        /// <summary>
        /// Also serves as the lookup step for the Guid-based change and remove overloads.
        /// </summary>
        public List<ManoDeObra> BuscarManoDeObraPorId(Guid? id)
        {
            var spec = new IdManoDeObraSpecification(id);
            return _manoDeObraRepository.BuscarManosDeObra(spec);
        }

        public List<ManoDeObra> BuscarManoDeObraPorDescripcion(string descripcion)
        {
            var spec = new DescripcionManoDeObraSpecification(descripcion);
            return _manoDeObraRepository.BuscarManosDeObra(spec);
        }
        #endregion
    }
}
