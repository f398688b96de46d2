/*
 * Application service for employees that sends every write and lookup through one injected
 * IEmpleadoRepository. The Guid overloads build or look up an Empleado and pass it to the entity
 * overloads. Those stage the change in the repository and then commit the repository's unit of
 * work. Lookups by id wrap the id in an IdEmpleadoSpecification and let the repository do the
 * filtering.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GestionConcesionarios.Aplicacion.Core.Container;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Dominio.ModuloPrincipal.Empleados;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionEmpleados
{
    public class GestionEmpleadoService : IAplicacionService, IGestionEmpleadoService
    {
        #region Constructores & Dependencias

        private readonly IEmpleadoRepository _empleadoRepository;

        public GestionEmpleadoService(IEmpleadoRepository empleadoRepository)
        {
            if (empleadoRepository == null)
            {
                throw new ArgumentNullException("empleadoRepository");
            }
            _empleadoRepository = empleadoRepository;
        }
        #endregion

        #region IGestionEmpleadoService Members
        public void AddEmpleado(GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo.Empleado empleado)
        {
            // The unit of work comes from the same repository that stages the entity, so the
            // commit covers what Add queued. Adds use Commit, while the change and remove paths
            // use CommitAndRefreshChanges.
            var work = _empleadoRepository.UnitOfWork;
            _empleadoRepository.Add(empleado);
            work.Commit();
        }

        public void AddEmpleado(Guid idGuid)
        {
            // Only Id is set, so every other Empleado property keeps its default value when saved.
            var empleado = new Empleado
            {
                Id = idGuid
            };

            AddEmpleado(empleado);
        }

        public void ChangeEmpleado(Guid idGuid)
        {
            // An unknown id gives an empty list, so FirstOrDefault yields null and the call does
            // nothing, with no error. If several rows match, only the first is used.
            var empleado = BuscarEmpleadoPorId(idGuid).FirstOrDefault();
            if (empleado != null)
            {
                ChangeEmpleado(empleado);
            }

        }

        public void ChangeEmpleado(GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo.Empleado empleado)
        {
            
            if (empleado == null)
            {
                throw new ArgumentNullException("empleado");
            }

            var work = _empleadoRepository.UnitOfWork;
            _empleadoRepository.Modify(empleado);
            work.CommitAndRefreshChanges();

        }

        public void RemoveEmpleado(Guid idGuid)
        {
            // Same lookup-then-delegate pattern as ChangeEmpleado(Guid): a missing id is silently
            // ignored.
            var empleado = BuscarEmpleadoPorId(idGuid).FirstOrDefault();
            if (empleado != null)
            {
                RemoveEmpleado(empleado);
            }
        }

        public void RemoveEmpleado(GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo.Empleado empleado)
        {
            if (empleado == null)
            {
                throw new ArgumentNullException("empleado");
            }

            var work = _empleadoRepository.UnitOfWork;
            _empleadoRepository.Remove(empleado);
            work.CommitAndRefreshChanges();

        }

        public List<Empleado> BuscarEmpleadoPorId(Guid? id)
        {
            // The id is nullable, and the specification decides what it matches. The result is
            // always a list, possibly empty.
            var idSpecification = new IdEmpleadoSpecification(id);
            return _empleadoRepository.BuscarEmpleado(idSpecification);
        }

        public List<Empleado> BuscarTodosLosEmpleados()
        {
            return _empleadoRepository.BuscarTodosLosEmpleados();
        }



        #endregion
    }
}
