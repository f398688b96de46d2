/*
 * Handles the lifecycle and searches of repair orders (OrdenReparacion) through a single injected
 * repository. Writes follow one pattern: take the repository's UnitOfWork, register Add, Modify or
 * Remove, then call Commit for inserts or CommitAndRefreshChanges for updates and deletions. The
 * Guid-based change and remove overloads load the order with BuscarOrdenReparacionPorId and
 * delegate to the entity overloads, and skip the work when nothing matches. Each search builds a
 * specification from its criteria and passes it to the repository's BuscarOrdenReparacion, which
 * returns a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GestionConcesionarios.Dominio.ModuloPrincipal.OrdenesReparacion;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionOrdenesReparacion
{
    public class GestionOrdenDeReparacionService : GestionConcesionarios.Aplicacion.Core.Container.IAplicacionService, IGestionOrdenDeReparacionService
    {
        #region Fields
        /// <summary>
        /// Every method uses this one repository, so all reads and writes go through the same
        /// UnitOfWork.
        /// </summary>
        private readonly GestionConcesionarios.Dominio.ModuloPrincipal.OrdenesReparacion.IOrdenReparacionRepository _ordenReparacionRepository;
        #endregion

        #region Constructor
        public GestionOrdenDeReparacionService(IOrdenReparacionRepository ordenReparacionRepository)
        {
            if (ordenReparacionRepository == null) throw new ArgumentNullException("ordenReparacionRepository");

            _ordenReparacionRepository = ordenReparacionRepository;
        }
        #endregion

        #region IGestionOrdenDeReparacionService Members
        /// <summary>
        /// Add is recorded on the unit of work obtained just before, and Commit then saves the
        /// insert.
        /// </summary>
        public void AddOrdenReparacion(OrdenReparacion ordenReparacion)
        {
            var unitOfWork = _ordenReparacionRepository.UnitOfWork;
            _ordenReparacionRepository.Add(ordenReparacion);
            unitOfWork.Commit();
        }

        /// <summary>
        /// Maps every argument onto a new OrdenReparacion with the caller's Guid as its Id. Any
        /// nullable value left null, such as estado or idVehiculo, is stored as null. The entity
        /// overload then persists it.
        /// </summary>
        public void AddOrdenReparacion(System.Guid idGuid, string numeroOrden, DateTime? fechaHoraEntrega, int? estado, System.Guid? idPersonalAsignado, decimal? subTotal, decimal? importeIva, string diagnostico, System.Guid? idRecepcion, System.Guid? idVehiculo, string codigoTaller)
        {
            var ordenReparacion = new OrdenReparacion()
            {
                Id = idGuid,
                NumeroOrden = numeroOrden,
                FechaHoraEntrega = fechaHoraEntrega,
                Estado = estado,
                IdPersonalAsignado = idPersonalAsignado,
                SubTotal = subTotal,
                ImporteIva = importeIva,
                Diagnostico = diagnostico,
                IdRecepcion = idRecepcion,
                IdVehiculo = idVehiculo,
                CodigoTaller = codigoTaller
            };
            this.AddOrdenReparacion(ordenReparacion);
        }

        /// <summary>
        /// All ten fields besides Id are reassigned, so null arguments clear the stored values. For
        /// example, passing null for idPersonalAsignado leaves the order with no assigned id. An id
        /// with no match means nothing is changed and no error is raised.
        /// </summary>
        public void ChangeOrdenReparacion(System.Guid idGuid, string numeroOrden, DateTime? fechaHoraEntrega, int? estado, System.Guid? idPersonalAsignado, decimal? subTotal, decimal? importeIva, string diagnostico, System.Guid? idRecepcion, System.Guid? idVehiculo, string codigoTaller)
        {
            // FirstOrDefault keeps the first match and returns null when the search returns an
            // empty list.
            var ordenReparacion = this.BuscarOrdenReparacionPorId(idGuid).FirstOrDefault();
            if (ordenReparacion != null)
            {
                ordenReparacion.NumeroOrden = numeroOrden;
                ordenReparacion.FechaHoraEntrega = fechaHoraEntrega;
                ordenReparacion.Estado = estado;
                ordenReparacion.IdPersonalAsignado = idPersonalAsignado;
                ordenReparacion.SubTotal = subTotal;
                ordenReparacion.ImporteIva = importeIva;
                ordenReparacion.Diagnostico = diagnostico;
                ordenReparacion.IdRecepcion = idRecepcion;
                ordenReparacion.IdVehiculo = idVehiculo;
                ordenReparacion.CodigoTaller = codigoTaller;
                this.ChangeOrdenReparacion(ordenReparacion);
            }
        }

        /// <summary>
        /// The null check runs before the unit of work is touched, so no Modify is ever registered
        /// for a missing order.
        /// </summary>
        public void ChangeOrdenReparacion(OrdenReparacion ordenReparacion)
        {
            if (ordenReparacion == null)
                throw new ArgumentNullException("ordenReparacion");

            var unitOfWork = _ordenReparacionRepository.UnitOfWork;
            _ordenReparacionRepository.Modify(ordenReparacion);
            unitOfWork.CommitAndRefreshChanges();
        }

        /// <summary>
        /// Removal by Guid is a silent no-op when no order has that id.
        /// </summary>
        public void RemoveOrdenReparacion(System.Guid idGuid)
        {
            var ordenReparacion = this.BuscarOrdenReparacionPorId(idGuid).FirstOrDefault();
            if (ordenReparacion != null)
            {
                this.RemoveOrdenReparacion(ordenReparacion);
            }
        }

        /// <summary>
        /// Deletion uses CommitAndRefreshChanges, like updates, rather than the Commit used for
        /// inserts.
        /// </summary>
        public void RemoveOrdenReparacion(OrdenReparacion ordenReparacion)
        {
            if (ordenReparacion == null)
                throw new ArgumentNullException("ordenReparacion");

            var unitOfWork = _ordenReparacionRepository.UnitOfWork;
            _ordenReparacionRepository.Remove(ordenReparacion);
            unitOfWork.CommitAndRefreshChanges();
        }
        #endregion

        #region Metodos de Busqueda
        /// <summary>
        /// Takes a nullable Guid. This lookup also feeds the Guid-based change and remove
        /// overloads.
        /// </summary>
        public List<OrdenReparacion> BuscarOrdenReparacionPorId(Guid? id)
        {
            var spec = new GestionConcesionarios.Dominio.ModuloPrincipal.OrdenesReparacion.IdOrdenReparacionSpecification(id);
            return _ordenReparacionRepository.BuscarOrdenReparacion(spec);
        }

        /// <summary>
        /// Filters on the NumeroOrden value given; the result can be an empty list or hold several
        /// orders.
        /// </summary>
        public List<OrdenReparacion> BuscarOrdenDeReparacionPorNumeroOrden(string numeroOrden)
        {
            var spec = new NumeroOrdenReparacionSpecification(numeroOrden);
            return _ordenReparacionRepository.BuscarOrdenReparacion(spec);
        }

        /// <summary>
        /// Searches orders by matricula through its own specification.
        /// </summary>
        public List<OrdenReparacion> BuscarOrdenDeReparacionPorMatricula(string matricula)
        {
            var spec = new MatriculaOrdenReparacionSpecification(matricula);
            return _ordenReparacionRepository.BuscarOrdenReparacion(spec);
        }

        /// <summary>
        /// Selects orders by client name through NombreClienteOrdenReparacionSpecification.
        /// </summary>
        public List<OrdenReparacion> BuscarOrdenDeReparacionPorNombreCliente(string nombreCliente)
        {
            var spec = new NombreClienteOrdenReparacionSpecification(nombreCliente);
            return _ordenReparacionRepository.BuscarOrdenReparacion(spec);
        }

        /// <summary>
        /// The employee id may be null but estado is a plain int, so every call passes a concrete
        /// state value to the specification.
        /// </summary>
        public List<OrdenReparacion> BuscarPorEmpleadoYEstado(Guid? idEmpleado, int estado)
        {
            var spec = new GestionConcesionarios.Dominio.ModuloPrincipal.OrdenesReparacion.IdEmpleadoYEstadoOrdenReparacionSpecification(idEmpleado, estado);
            return _ordenReparacionRepository.BuscarOrdenReparacion(spec);
        }

        /// <summary>
        /// Unlike the id search, the recepcionId argument is a non-nullable Guid.
        /// </summary>
        public List<OrdenReparacion> BuscarOrdenReparacionPorRecepcionId(Guid recepcionId)
        {
            var spec = new RecepcionIdOrdenReparacionSpecification(recepcionId);
            return _ordenReparacionRepository.BuscarOrdenReparacion(spec);
        }
        #endregion
    }
}
