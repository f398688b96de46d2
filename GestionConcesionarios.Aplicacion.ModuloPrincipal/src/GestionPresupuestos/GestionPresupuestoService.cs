/*
 * Handles creating, changing, removing and finding Presupuesto records through the injected
 * repository. Each write takes the unit of work from that repository, calls Add, Modify or Remove,
 * and commits at once, so each call ends in its own commit. The field-based overloads build or
 * load an entity and pass it to the entity overloads. The id-based change and remove overloads
 * first look the record up through BuscarPresupuestoPorId and quietly do nothing when it is not
 * found. The queries wrap their criteria in a specification object and hand it to the repository.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GestionConcesionarios.Aplicacion.Core.Container;
using GestionConcesionarios.Dominio.ModuloPrincipal;
using GestionConcesionarios.Dominio.ModuloPrincipal.Talleres;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Dominio.ModuloPrincipal.Clientes;
using GestionConcesionarios.Dominio.ModuloPrincipal.Presupuestos;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionPresupuestos
{
    public class GestionPresupuestoService : IAplicacionService, IGestionPresupuestoService
    {
        // ' Como servicio, defino qué necesita para llevar a cabo
        // ' su cometido (recibe el servicio de Repositorio de Presupuesto)
        private readonly IPresupuestoRepository _presupuestoRepository;

        /// <summary>
        /// The repository is the only dependency and also supplies the unit of work, so a null one
        /// is rejected here rather than on the first call.
        /// </summary>
        public GestionPresupuestoService(IPresupuestoRepository presupuestoRepository)
        {
            if (presupuestoRepository == null)
            {
                throw new ArgumentNullException("presupuestoRepository");
            }

            _presupuestoRepository = presupuestoRepository;
        }

        public void AddPresupuesto(Presupuesto presupuesto)
        {
            // ' Como servicio, defino cómo llevar a cabo su cometido
            // ' (aprovecho servicio de infraestructura que ya me
            // ' ofrecen el Repositorio y la Unidad de Trabajo)
            var unitOfWork = _presupuestoRepository.UnitOfWork;
            _presupuestoRepository.Add(presupuesto);
            // Add persists with Commit, whereas the Modify and Remove paths below use
            // CommitAndRefreshChanges.
            unitOfWork.Commit();
        }



        public void AddPresupuesto(Guid idGuid, string numero, DateTime? fecha, decimal baseImponible, decimal porcentajeIva, Guid? idEmpleado, Guid? idCliente, string codigoTaller)
        {

            // The id comes from the caller and is neither generated nor checked here; every other
            // field is copied as given, including a null Fecha, IdEmpleado or IdCliente.
            var presupuesto = new Presupuesto
            {
                Id = idGuid,
                BaseImponible = baseImponible,
                IdCliente = idCliente,
                Numero = numero,
                Fecha = fecha,
                PorcentajeIva = porcentajeIva,
                IdEmpleado = idEmpleado,
                CodigoTaller = codigoTaller
            };

            AddPresupuesto(presupuesto);
        }


        /// <summary>
        /// Overwrites every listed field of the stored record, so a null argument clears that value
        /// rather than leaving the old one in place.
        /// </summary>
        public void ChangePresupuesto(Guid idGuid, string numero, DateTime? fecha, decimal baseImponible, decimal porcentajeIva, Guid? idEmpleado, Guid? idCliente, string codigoTaller)
        {
            // ' Cargo el presupuesto
            var presupuesto = BuscarPresupuestoPorId(idGuid).FirstOrDefault();

            // An unknown id is not an error: the method returns without saving or throwing.
            if(presupuesto != null)
            {
                presupuesto.Id = idGuid;
                presupuesto.Numero = numero;
                presupuesto.Fecha = fecha;
                presupuesto.BaseImponible = baseImponible;
                presupuesto.PorcentajeIva = porcentajeIva;
                presupuesto.IdEmpleado = idEmpleado;
                presupuesto.IdCliente = idCliente;
                presupuesto.CodigoTaller = codigoTaller;

                // Saving goes through the entity overload, so the null check, Modify and the
                // commit stay in one place.
                ChangePresupuesto(presupuesto);
            }
        }

        public void ChangePresupuesto(Presupuesto presupuesto)
        {
            // ' Como servicio, defino cómo llevar a cabo su cometido
            // ' (aprovecho servicio de infraestructura que ya me
            // ' ofrecen el Repositorio y la Unidad de Trabajo)
            if (presupuesto == null)
            {
                throw new ArgumentNullException("presupuesto");
            }

            var unitOfWork = _presupuestoRepository.UnitOfWork;
            _presupuestoRepository.Modify(presupuesto);
            unitOfWork.CommitAndRefreshChanges();
        }

        public void RemovePresupuesto(Guid idGuid)
        {
            // ' Cargo el presupuesto
            var presupuesto = BuscarPresupuestoPorId(idGuid).FirstOrDefault();

            // As in the change overload, a missing record makes the call a no-op.
            if (presupuesto != null)
            {
                RemovePresupuesto(presupuesto);
            }
        }
        public void RemovePresupuesto(Presupuesto presupuesto)
        {
            // ' Como servicio, defino cómo llevar a cabo su cometido
            // ' (aprovecho servicio de infraestructura que ya me
            // ' ofrecen el Repositorio y la Unidad de Trabajo)
            if (presupuesto == null)
            {
                throw new ArgumentNullException("presupuesto");
            }

            var unitOfWork = _presupuestoRepository.UnitOfWork;
            _presupuestoRepository.Remove(presupuesto);
            unitOfWork.CommitAndRefreshChanges();
        }

        /// <summary>
        /// The nullable id is passed unchanged into the specification; the callers in this class
        /// use only the first element of the returned list.
        /// </summary>
        public List<Presupuesto> BuscarPresupuestoPorId(Guid? id)
        {
            var especificacion = new IdPresupuestoSpecification(id);
            return _presupuestoRepository.BuscarPresupuesto(especificacion);
        }

        public List<Presupuesto> BuscarPresupuestoPorNumero(string numero)
        {
            var especificacion = new NumeroPresupuestoSpecification(numero);
            return _presupuestoRepository.BuscarPresupuesto(especificacion);
        }

        /// <summary>
        /// Both criteria go into a single specification, so the repository receives them together
        /// in one call.
        /// </summary>
        public List<Presupuesto> BuscarPresupuestoPorClienteYFecha(Guid? cliente, DateTime? fecha)
        {
            var especificacion = new ClienteYFechaDelPresupuestoSpecification(cliente, fecha);
            return _presupuestoRepository.BuscarPresupuesto(especificacion);
        }
    }
}
