/*
 * Application service for vehicle receptions (Recepcion), working through one injected
 * IRecepcionRepository. The long-parameter overloads copy each argument onto a Recepcion, either a
 * new one or the one stored under the given id. They then hand it to the entity overloads, which
 * stage the add, modify or remove and commit the repository's unit of work. Four queries wrap an
 * id, a matricula, a client NIF/CIF or a client name in a specification and pass it to the single
 * BuscarRecepcion method, so all filtering happens in the repository.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GestionConcesionarios.Aplicacion.Core.Container;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Dominio.ModuloPrincipal.Recepciones;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionRecepciones
{
    public class GestionRecepcionVehiculoService : IAplicacionService, IGestionRecepcionVehiculoService
    {
        #region Constructores & Dependencias

        private readonly IRecepcionRepository _recepcionRepository;

        public GestionRecepcionVehiculoService(IRecepcionRepository recepcionRepository)
        {
            if (recepcionRepository == null)
            {
                throw new ArgumentNullException("recepcionRepository");
            }
            _recepcionRepository = recepcionRepository;
        }
        #endregion

        #region IGestionRecepcionVehiculoService Members

        public void AddRecepcion(GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo.Recepcion recepcion)
        {
            // Add is committed with Commit, while change and remove use CommitAndRefreshChanges.
            // Both read the unit of work from the same repository that staged the entity.
            var work = _recepcionRepository.UnitOfWork;
            _recepcionRepository.Add(recepcion);
            work.Commit();
        }

        public void AddRecepcion(Guid idGuid, DateTime? fechaHoraRecepcion, string observacionesSobreElCliente, string nombreContactoAdicional, string telefonoContactoAdicional, decimal? subTotal, decimal? importeIva, decimal? kilometraje, string prediagnostico, string contenidoAdicional, int? combustible, DateTime? fechaHoraEntrega, string observaciones, Guid? idCliente, Guid? idVehiculo, Guid? idEmpleado, string codigoTaller)
        {
            // Each of the seventeen parameters is copied one-to-one onto the new entity, and null
            // stays null. Nothing is validated or computed here, so SubTotal and ImporteIva are
            // stored exactly as given.
            var recepcion = new Recepcion
            {
                Id = idGuid,
                FechaHoraRecepcion = fechaHoraRecepcion,
                ObservacionesSobreElCliente = observacionesSobreElCliente,
                NombreContactoAdicional = nombreContactoAdicional,
                TelefonoContactoAdicional = telefonoContactoAdicional,
                SubTotal = subTotal,
                ImporteIva = importeIva,
                Kilometraje = kilometraje,
                Prediagnostico = prediagnostico,
                ContenidoAdicional = contenidoAdicional,
                Combustible = combustible,
                FechaHoraEntrega = fechaHoraEntrega,
                Observaciones = observaciones,
                IdCliente = idCliente,
                IdVehiculo = idVehiculo,
                IdEmpleado = idEmpleado,
                CodigoTaller = codigoTaller
            };

            AddRecepcion(recepcion);
        }

        public void ChangeRecepcion(Guid idGuid, DateTime? fechaHoraRecepcion, string observacionesSobreElCliente, string nombreContactoAdicional, string telefonoContactoAdicional, decimal? subTotal, decimal? importeIva, decimal? kilometraje, string prediagnostico, string contenidoAdicional, int? combustible, DateTime? fechaHoraEntrega, string observaciones, Guid? idCliente, Guid? idVehiculo, Guid? idEmpleado, string codigoTaller)
        {
            // An unknown id leaves FirstOrDefault null, and the whole update is skipped with no
            // error. With several matches, only the first is changed.
            var recepcion = BuscarRecepcionPorId(idGuid).FirstOrDefault();

            if (recepcion != null)
            {
                // Every field except Id is overwritten, including with null. A caller that wants
                // to keep a value must pass the current one back, because this is a full replace,
                // not a partial update.
                recepcion.FechaHoraRecepcion = fechaHoraRecepcion;
                recepcion.ObservacionesSobreElCliente = observacionesSobreElCliente;
                recepcion.NombreContactoAdicional = nombreContactoAdicional;
                recepcion.TelefonoContactoAdicional = telefonoContactoAdicional;
                recepcion.SubTotal = subTotal;
                recepcion.ImporteIva = importeIva;
                recepcion.Kilometraje = kilometraje;
                recepcion.Prediagnostico = prediagnostico;
                recepcion.ContenidoAdicional = contenidoAdicional;
                recepcion.Combustible = combustible;
                recepcion.FechaHoraEntrega = fechaHoraEntrega;
                recepcion.Observaciones = observaciones;
                recepcion.IdCliente = idCliente;
                recepcion.IdVehiculo = idVehiculo;
                recepcion.IdEmpleado = idEmpleado;
                recepcion.CodigoTaller = codigoTaller;

                // The assignments run before this call, so Modify and the commit see the new
                // values.
                ChangeRecepcion(recepcion);
            }
        }

        public void ChangeRecepcion(GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo.Recepcion recepcion)
        {
            if(recepcion == null)
            {
                throw new ArgumentNullException("recepcion");
            }

            var work = _recepcionRepository.UnitOfWork;
            _recepcionRepository.Modify(recepcion);
            work.CommitAndRefreshChanges();
        }

        public void RemoveRecepcion(Guid idGuid)
        {
            // A missing id is ignored with no error, as in ChangeRecepcion.
            var recepcion = BuscarRecepcionPorId(idGuid).FirstOrDefault();
            
            if (recepcion != null)
            {
                RemoveRecepcion(recepcion);
            }
        }

        public void RemoveRecepcion(GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo.Recepcion recepcion)
        {
            if(recepcion == null)
            {
                throw new ArgumentNullException("recepcion");
            }

            var work = _recepcionRepository.UnitOfWork;
            _recepcionRepository.Remove(recepcion);
            work.CommitAndRefreshChanges();
        }

        public List<Recepcion> BuscarRecepcionPorId(Guid? id)
        {
            // The Guid? is handed to the specification unchanged, and the specification decides
            // what a null id matches.
            var idSpecification = new IdRecepcionSpecification(id);
            return _recepcionRepository.BuscarRecepcion(idSpecification);
        }

        public List<Recepcion> BuscarRecepcionVehiculoPorMatricula(string matricula)
        {
            // The three text searches differ only in which specification they build. Each returns
            // the list from BuscarRecepcion, which may be empty.
            var matriculaSpecification = new MatriculaRecepcionSpecification(matricula);
            return _recepcionRepository.BuscarRecepcion(matriculaSpecification);
        }

        public List<Recepcion> BuscarRecepcionVehiculoPorNifCifCliente(string nifCif)
        {
            var nifCifSpecification = new NifCifRecepcionSpecification(nifCif);
            return _recepcionRepository.BuscarRecepcion(nifCifSpecification);
        }

        public List<Recepcion> BuscarRecepcionVehiculoPorNombreCliente(string nombreCliente)
        {
            var nombreClienteSpecification = new NombreClienteRecepcionSpecification(nombreCliente);
            return _recepcionRepository.BuscarRecepcion(nombreClienteSpecification);
        }

        #endregion
    }
}
