/*
 * Application service that creates, changes, removes and searches suppliers through the injected
 * Proveedor repository. Each mutation passes the entity to the repository and then commits the
 * repository's unit of work in the same call, so each write is persisted before the method
 * returns. Field-based overloads build or load a Proveedor and then delegate to the entity
 * overloads. Searches wrap their criterion in a specification object and let the repository
 * filter.
 */
using GestionConcesionarios.Aplicacion.Core.Container;
using GestionConcesionarios.Dominio.ModuloPrincipal.Proveedores;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionProveedores
{
    public class GestionProveedorService : IAplicacionService, IGestionProveedorService
    {
        #region Atributos
        /// <summary>
        /// This is the only dependency. Its UnitOfWork is read on every call to commit the change
        /// just made.
        /// </summary>
        private readonly IProveedorRepository _proveedorRepository;
        #endregion

        #region Constructores
        public GestionProveedorService(IProveedorRepository proveedorRepository)
        {
            if (proveedorRepository == null)
            {
                throw new ArgumentNullException("proveedorRepository");
            }
            _proveedorRepository = proveedorRepository;
        }
        #endregion

        #region Métodos públicos
        /// <summary>
        /// Reads the unit of work, registers the supplier with the repository and commits with
        /// Commit, whereas change and remove use CommitAndRefreshChanges.
        /// </summary>
        public void AddProveedor(Proveedor proveedor)
        {
            var unitOfWork = _proveedorRepository.UnitOfWork;
            _proveedorRepository.Add(proveedor);
            unitOfWork.Commit();
        }
        /// <summary>
        /// Copies every argument onto a new Proveedor, including the caller-chosen Guid as Id, then
        /// reuses the entity overload so the commit step lives in one place.
        /// </summary>
        public void AddProveedor(System.Guid idGuid, string codigo, string razonSocial, string direccion, int? idCodigoPostal, string cifDni, string telefonos, string observaciones, string correoElectronico, string paginaWeb)
        {
            var Proveedor = new Proveedor
            {
                Id = idGuid,
                Codigo = codigo,
                RazonSocial = razonSocial,
                Direccion = direccion,
                IdCodigoPostal = idCodigoPostal,
                CifDni = cifDni,
                Telefonos = telefonos,
                Observaciones = observaciones,
                CorreoElectronico = correoElectronico,
                PaginaWeb = paginaWeb
            };
            AddProveedor(Proveedor);
        }
        public void ChangeProveedor(System.Guid idGuid, string codigo, string razonSocial, string direccion, int? idCodigoPostal, string cifDni, string telefonos, string observaciones, string correoElectronico, string paginaWeb)
        {
            // Loads the current supplier by id. FirstOrDefault yields null when the lookup returns
            // no match, and then the method does nothing, so changing an unknown id neither throws
            // nor inserts.
            var Proveedor = BuscarProveedorPorId(idGuid).FirstOrDefault();
            if (Proveedor != null)
            {
                // Overwrites every editable field, so a null argument sets that field to null
                // rather than keeping its old value. Id is not changed.
                Proveedor.Codigo = codigo;
                Proveedor.RazonSocial = razonSocial;
                Proveedor.Direccion = direccion;
                Proveedor.IdCodigoPostal = idCodigoPostal;
                Proveedor.CifDni = cifDni;
                Proveedor.Telefonos = telefonos;
                Proveedor.Observaciones = observaciones;
                Proveedor.CorreoElectronico = correoElectronico;
                Proveedor.PaginaWeb = paginaWeb;
                ChangeProveedor(Proveedor);
            }
        }
        public void ChangeProveedor(Proveedor proveedor)
        {
            // A null supplier is rejected before the unit of work is touched, so nothing is
            // committed.
            if (proveedor == null)
            {
                throw new ArgumentNullException("proveedor");
            }
            var unitOfWork = _proveedorRepository.UnitOfWork;
            _proveedorRepository.Modify(proveedor);
            // Commits right after Modify within the same call. This refresh variant is the same
            // one RemoveProveedor uses.
            unitOfWork.CommitAndRefreshChanges();
        }
        public void RemoveProveedor(System.Guid idGuid)
        {
            // Follows the same lookup-then-delegate pattern as the field-based change, so an
            // unknown id is ignored without error.
            var Proveedor = BuscarProveedorPorId(idGuid).FirstOrDefault();
            if (Proveedor != null)
            {
                RemoveProveedor(Proveedor);
            }
        }
        public void RemoveProveedor(Proveedor proveedor)
        {
            if (proveedor == null)
            {
                throw new ArgumentNullException("proveedor");
            }
            var unitOfWork = _proveedorRepository.UnitOfWork;
            _proveedorRepository.Remove(proveedor);
            unitOfWork.CommitAndRefreshChanges();
        }

        public List<Proveedor> BuscarProveedorPorId(Guid? id)
        {
            // The id is nullable, and what a null id matches is decided by
            // IdProveedorSpecification, not here.
            var spec = new IdProveedorSpecification(id);
            return _proveedorRepository.BuscarProveedor(spec);
        }
        /// <summary>
        /// The parameterless repository overload is used, so no specification is applied.
        /// </summary>
        public List<Proveedor> BuscarTodosLosProveedores()
        {
            return _proveedorRepository.BuscarProveedor();
        }
        public List<Proveedor> BuscarProveedorPorCodigo(string codigo)
        {
            // The code, cifDni and razonSocial searches share one pattern: build the matching
            // specification and pass it to the same repository overload.
            var spec = new CodigoProveedorSpecification(codigo);
            return _proveedorRepository.BuscarProveedor(spec);
        }

        public List<Proveedor> BuscarProveedorPorCifDni(string cifDni)
        {
            var spec = new CifDniProveedorSpecification(cifDni);
            return _proveedorRepository.BuscarProveedor(spec);
        }

        public List<Proveedor> BuscarProveedorPorRazonSocial(string razonSocial)
        {
            var spec = new RazonSocialProveedorSpecification(razonSocial);
            return _proveedorRepository.BuscarProveedor(spec);
        }
        #endregion
    }
}
