/*
 * Manages the records that link an article, a labour entry and a service package, each record
 * identified by those three ids. Lookups build an IdPaqueteSpecification from the three nullable
 * ids and query the repository. The id-based change and remove overloads take the first match and
 * pass it to the entity overloads. The entity overloads make the repository call and then commit
 * through the repository's unit of work. When no record matches, the id-based overloads return
 * without doing anything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GestionConcesionarios.Aplicacion.Core.Container;
using GestionConcesionarios.Dominio.ModuloPrincipal.Paquetes;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionPaquetes
{
    public class GestionPaqueteService : IAplicacionService, IGestionPaqueteService
    {
        private readonly IPaqueteRepository _paqueteRepository;

        public GestionPaqueteService(IPaqueteRepository paqueteRepository)
        {
            if (paqueteRepository == null)
            {
                throw new ArgumentNullException("paqueteRepository");
            }
            this._paqueteRepository = paqueteRepository;
        }

        /// <summary>
        /// Stores the entity and commits at once, using Commit where the change and removal methods
        /// use CommitAndRefreshChanges.
        /// </summary>
        public void AddPaquete(Paquete paquete)
        {
            IUnitOfWork unitOfWork = this._paqueteRepository.UnitOfWork;
            this._paqueteRepository.Add(paquete);
            unitOfWork.Commit();
        }

        /// <summary>
        /// Builds the record from the three keys and stores it through the entity overload, which
        /// commits.
        /// </summary>
        public void AddPaquete(Guid idArticulo, Guid idManoDeObra, Guid idPaqueteDeServicio)
        {
            Paquete paquete = new Paquete
            {
                IdArticulo = idArticulo,
                IdManoDeObra = idManoDeObra,
                IdPaqueteDeServicio = idPaqueteDeServicio,
            };

            this.AddPaquete(paquete);
        }

        public void ChangePaquete(Guid? idArticulo, Guid? idManoDeObra, Guid? idPaqueteDeServicio)
        {
            // Only the first match is used; if several records match the given ids, the others are
            // left untouched.
            Paquete paquete = this.BuscarPaquetePorId(idArticulo,idManoDeObra,idPaqueteDeServicio).FirstOrDefault();

            if (paquete != null)
            {
                //Note que como una tabla de relación por ejemplo de Muchos a Muchos, no específica otro campo más que las
                //claves foráneas, no existe nada "que cambiar".
                this.ChangePaquete(paquete);
            }
        }

        public void ChangePaquete(Paquete paquete)
        {
            // Throws on null before the unit of work is touched, so nothing is registered for a
            // missing entity.
            if (paquete == null)
            {
                throw new ArgumentNullException("paquete");
            }

            IUnitOfWork unitOfWork = this._paqueteRepository.UnitOfWork;
            this._paqueteRepository.Modify(paquete);
            unitOfWork.CommitAndRefreshChanges();
        }

        public void RemovePaquete(Guid? idArticulo, Guid? idManoDeObra, Guid? idPaqueteDeServicio)
        {
            // Uses the same lookup as ChangePaquete: the first record matching the ids is removed,
            // and no match means no change.
            Paquete paquete = this.BuscarPaquetePorId(idArticulo,idManoDeObra,idPaqueteDeServicio).FirstOrDefault();

            if (paquete != null)
            {
                this.RemovePaquete(paquete);
            }
        }

        public void RemovePaquete(Paquete paquete)
        {
            if (paquete == null)
            {
                throw new ArgumentNullException("paquete");
            }

            IUnitOfWork unitOfWork = this._paqueteRepository.UnitOfWork;
            this._paqueteRepository.Remove(paquete);
            unitOfWork.CommitAndRefreshChanges();
        }

        /// <summary>
        /// Every id-based lookup, change and removal goes through this method, so changing the
        /// specification changes which record they act on.
        /// </summary>
        public List<Paquete> BuscarPaquetePorId(Guid? idArticulo, Guid? idManoDeObra, Guid? idPaqueteDeServicio)
        {
            IdPaqueteSpecification specification = new IdPaqueteSpecification(idArticulo,idManoDeObra,idPaqueteDeServicio);
            return this._paqueteRepository.BuscarPaquete(specification);
        }
    }
}
