using System;
using System.Collections.Generic;
using System.Linq;
using GestionConcesionarios.Aplicacion.Core.Container;
using GestionConcesionarios.Dominio.ModuloPrincipal;
using GestionConcesionarios.Dominio.ModuloPrincipal.Talleres;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Dominio.ModuloPrincipal.Clientes;
using GestionConcesionarios.Dominio.ModuloPrincipal.Articulos;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionArticulos
{
    /// <summary>
    /// Application service for stock items; every write goes through the repository and ends with a
    /// commit of its unit of work.
    /// </summary>
    public class GestionArticuloService : IAplicacionService, IGestionArticuloService
    {
        // ' Como servicio, defino qué necesita para llevar a cabo
        // ' su cometido (recibe el servicio de Repositorio de Articulos)
        private readonly IArticuloRepository _articuloRepository;

        /// <summary>
        /// The repository is required because every method uses it; a null one fails here rather
        /// than on the first call.
        /// </summary>
        public GestionArticuloService(IArticuloRepository articuloRepository)
        {
            if (articuloRepository == null)
            {
                throw new ArgumentNullException("articuloRepository");
            }

            _articuloRepository = articuloRepository;
        }

        /// <summary>
        /// Unlike Change and Remove, a null item is not checked here and is passed to the
        /// repository as is.
        /// </summary>
        public void AddArticulo(Articulo articulo)
        {
            // ' Como servicio, defino cómo llevar a cabo su cometido
            // ' (aprovecho servicio de infraestructura que ya me
            // ' ofrecen el Repositorio y la Unidad de Trabajo)
            var unitOfWork = _articuloRepository.UnitOfWork;
            // The add must be staged before the commit, or the commit has nothing to save.
            _articuloRepository.Add(articulo);
            unitOfWork.Commit();
        }



        /// <summary>
        /// Every call makes a new item with a fresh Guid, so calling twice with the same data
        /// stores two items.
        /// </summary>
        public void AddArticulo(string nombre, string descripcion, Guid? idProveedor, string idCategoriaArticulo, decimal? costeActualPorUnidad, decimal? costeAnteriorPorUnidad)
        {

            var articulo = new Articulo
            {
                Id = Guid.NewGuid(),
                Nombre = nombre,
                Descripcion = descripcion,
                IdProveedor = idProveedor,
                IdCategoria = idCategoriaArticulo,
                CosteActual = costeActualPorUnidad,
                CosteAnterior = costeAnteriorPorUnidad
            };

            AddArticulo(articulo);
        }

        /// <summary>
        /// Only the Id is set; every other field stays at its default.
        /// </summary>
        public void AddArticulo(Guid idGuid)
        {

            var articulo = new Articulo
            {
                Id = idGuid
            };

            AddArticulo(articulo);
        }


        /// <summary>
        /// When no item has this Id, nothing changes and no error is raised.
        /// </summary>
        public void ChangeArticulo(Guid idGuid, string nombre, string descripcion, Guid? idProveedor, string idCategoriaArticulo, decimal? costeActualPorUnidad, decimal? costeAnteriorPorUnidad)
        {
            // ' Cargo el articulo
            var articulo = BuscarArticuloPorId(idGuid).FirstOrDefault();

            if(articulo != null)
            {
                // All six fields are overwritten, so passing null clears a nullable field instead
                // of leaving it unchanged.
                articulo.Nombre = nombre;
                articulo.Descripcion = descripcion;
                articulo.IdProveedor = idProveedor;
                articulo.IdCategoria = idCategoriaArticulo;
                articulo.CosteActual = costeActualPorUnidad;
                articulo.CosteAnterior = costeAnteriorPorUnidad;

                ChangeArticulo(articulo);
            }
        }

        public void ChangeArticulo(Articulo articulo)
        {
            // ' Como servicio, defino cómo llevar a cabo su cometido
            // ' (aprovecho servicio de infraestructura que ya me
            // ' ofrecen el Repositorio y la Unidad de Trabajo)
            if (articulo == null)
            {
                throw new ArgumentNullException("articulo");
            }

            var unitOfWork = _articuloRepository.UnitOfWork;
            // The change is staged first, then committed and refreshed in one step.
            _articuloRepository.Modify(articulo);
            unitOfWork.CommitAndRefreshChanges();
        }

        /// <summary>
        /// Removing an Id that does not exist does nothing.
        /// </summary>
        public void RemoveArticulo(Guid idGuid)
        {
            // ' Cargo el articulo
            var articulo = BuscarArticuloPorId(idGuid).FirstOrDefault();

            if (articulo != null)
            {
                RemoveArticulo(articulo);
            }
        }
        public void RemoveArticulo(Articulo articulo)
        {
            // ' Como servicio, defino cómo llevar a cabo su cometido
            // ' (aprovecho servicio de infraestructura que ya me
            // ' ofrecen el Repositorio y la Unidad de Trabajo)
            if (articulo == null)
            {
                throw new ArgumentNullException("articulo");
            }

            var unitOfWork = _articuloRepository.UnitOfWork;
            _articuloRepository.Remove(articulo);
            unitOfWork.CommitAndRefreshChanges();
        }

        /// <summary>
        /// Returns a list; callers take the first match and treat an empty list as not found.
        /// </summary>
        public List<Articulo> BuscarArticuloPorId(Guid? id)
        {   var especificacion = new IdArticuloSpecification(id);
            return _articuloRepository.BuscarArticulo(especificacion);
        }

        public List<Articulo> BuscarArticuloPorNombre(string nombre)
        {
            var especificacion = new NombreArticuloSpecification(nombre);
            return _articuloRepository.BuscarArticulo(especificacion);
        }
    }
}
