/*
 * Manages warehouse article records (ArticuloAlmacen) through a single repository and its unit of
 * work. The parameter overloads build or load an ArticuloAlmacen and then hand it to the entity
 * overloads. Those overloads call the repository and commit straight away, so each public call
 * persists its change on its own. Lookups by record id or by article id wrap the value in a
 * specification and let the repository run the query. Change and delete by id first search for the
 * record, act on the first match, and do nothing when none is found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GestionConcesionarios.Dominio.ModuloPrincipal.ArticulosAlmacen;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionArticulosAlmacen
{
    public class GestionArticuloAlmacenService : Core.Container.IAplicacionService, IGestionArticuloAlmacenService
    {
        #region Attributes

        /// <summary>
        /// The only data source for every operation here; each write commits through this
        /// repository's UnitOfWork.
        /// </summary>
        private readonly IArticuloAlmacenRepository _articuloAlmacenRepository;

        #endregion

        #region Constructors

        public GestionArticuloAlmacenService(IArticuloAlmacenRepository articuloAlmacenRepository)
        {
            // A null repository fails at construction, so no method below has to check the
            // dependency again.
            if (articuloAlmacenRepository == null)
            {
                throw new ArgumentNullException("articuloAlmacenRepository");
            }

            _articuloAlmacenRepository = articuloAlmacenRepository;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Añade un nuevo ArticuloAlmacen.
        /// </summary>
        public void AddArticuloAlmacen(ArticuloAlmacen articuloAlmacen)
        {
            // Taken from the same repository that receives the add, so the commit that follows
            // covers that add.
            var unitOfWork = _articuloAlmacenRepository.UnitOfWork;

            _articuloAlmacenRepository.Add(articuloAlmacen);

            // New records are saved with Commit, while the change and remove paths below use
            // CommitAndRefreshChanges.
            unitOfWork.Commit();
        }

        /// <summary>
        /// Añadimos nuevo ArticuloAlmacen a partir de sus datos.
        /// </summary>
        public void AddArticuloAlmacen(Guid idArticuloAlmacen, Guid? idEmpleado, DateTime? fechaEntrada, decimal? stockMinimo, decimal? stockMaximo, decimal? stockActual, string ubicacion, Guid idArticulo, string codigoTaller)
        {
            // Each argument maps one to one onto the entity, with fechaEntrada stored in Fecha. No
            // value is checked here, so null stock levels or a null location are stored as given.
            var articuloAlmacen = new ArticuloAlmacen
            {
                Id = idArticuloAlmacen,
                IdEmpleado = idEmpleado,
                Fecha = fechaEntrada,
                StockMinimo = stockMinimo,
                StockMaximo = stockMaximo,
                StockActual = stockActual,
                Ubicacion = ubicacion,
                IdArticulo = idArticulo,
                CodigoTaller = codigoTaller
            };

            AddArticuloAlmacen(articuloAlmacen);
        }

        /// <summary>
        /// Modificamos un ArticuloAlmacen existente
        /// </summary>
        public void ChangeArticuloAlmacen(Guid idArticuloAlmacen, Guid? idEmpleado, DateTime? fechaEntrada, decimal? stockMinimo, decimal? stockMaximo, decimal? stockActual, string ubicacion, Guid idArticulo, string codigoTaller)
        {
            // The id search returns a list and only its first element is edited. An unknown id
            // makes the whole call return without error and without a commit.
            var articuloAlmacen = BuscarArticuloAlmacenPorId(idArticuloAlmacen).FirstOrDefault();

            if (articuloAlmacen != null)
            {
                articuloAlmacen.Id = idArticuloAlmacen;
                articuloAlmacen.IdEmpleado = idEmpleado;
                articuloAlmacen.Fecha = fechaEntrada;
                articuloAlmacen.StockMinimo = stockMinimo;
                articuloAlmacen.StockMaximo = stockMaximo;
                articuloAlmacen.StockActual = stockActual;
                articuloAlmacen.Ubicacion = ubicacion;
                articuloAlmacen.IdArticulo = idArticulo;
                // Every field is overwritten, null included, so a caller must pass the current
                // values of any field it wants to keep.
                articuloAlmacen.CodigoTaller = codigoTaller;

                ChangeArticuloAlmacen(articuloAlmacen);
            }
        }
    
        /// <summary>
        /// Modificamos un ArticuloAlmacen existente.
        /// </summary>
        public void ChangeArticuloAlmacen(ArticuloAlmacen articuloAlmacen)
        {
            // Unlike the add path, the entity overloads for change and remove reject null before
            // touching the repository.
            if (articuloAlmacen == null)
            {
                throw new ArgumentNullException("articuloAlmacen");
            }

            var unitOfWork = _articuloAlmacenRepository.UnitOfWork;

            _articuloAlmacenRepository.Modify(articuloAlmacen);

            unitOfWork.CommitAndRefreshChanges();
        }

        /// <summary>
        /// Eliminamos un ArticuloAlmacen
        /// </summary>
        public void RemoveArticuloAlmacen(Guid idGuid)
        {
            // Uses the same lookup as the change path: a missing id is a silent no-op, so the
            // caller cannot tell a deletion from a miss.
            var articuloAlmacen = BuscarArticuloAlmacenPorId(idGuid).FirstOrDefault();

            if (articuloAlmacen != null)
            {
                RemoveArticuloAlmacen(articuloAlmacen);
            }
        }

        /// <summary>
        /// Eliminamos un ArticuloAlmacen.
        /// </summary>
        public void RemoveArticuloAlmacen(ArticuloAlmacen articuloAlmacen)
        {
            if (articuloAlmacen == null)
            {
                throw new ArgumentNullException("articuloAlmacen");
            }

            var unitOfWork = _articuloAlmacenRepository.UnitOfWork;

            _articuloAlmacenRepository.Remove(articuloAlmacen);

            unitOfWork.CommitAndRefreshChanges();
        }

        /// <summary>
        /// Búsqueda usando especificación para ArticuloAlmacen por Id.
        /// </summary>
        public List<ArticuloAlmacen> BuscarArticuloAlmacenPorId(Guid? id)
        {
            // A null id is passed to the specification unchanged; what it then matches is decided
            // there.
            var spec = new IdArticuloAlmacenSpecification(id);

            return _articuloAlmacenRepository.BuscarArticuloAlmacen(spec);
        }

        /// <summary>
        /// Búsqueda por IdArticulo
        /// </summary>
        public List<ArticuloAlmacen> BuscarArticuloAlmacenPorIdArticulo(Guid? idArticulo)
        {
            // Filters by the article that the warehouse record refers to, not by the record's own
            // id, which is why the result is a list rather than a single record.
            var spec = new IdArticuloArticuloAlmacenSpecification(idArticulo);

            return _articuloAlmacenRepository.BuscarArticuloAlmacen(spec);
        }

        #endregion
    }
}
