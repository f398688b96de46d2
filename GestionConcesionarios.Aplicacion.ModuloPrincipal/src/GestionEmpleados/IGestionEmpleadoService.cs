/*
 * Declares employee operations. Add, change and remove each come in an entity form and a Guid-only
 * form, alongside a lookup by id and a listing of all employees.
 */
using System;
using System.Collections.Generic;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionEmpleados
{
    public interface IGestionEmpleadoService
    {
        #region Métodos públicos
        void AddEmpleado(Empleado empleado);

        void AddEmpleado(Guid idGuid);

        void ChangeEmpleado(Empleado empleado);

        void ChangeEmpleado(Guid idGuid);

        void RemoveEmpleado(Empleado empleado);

        void RemoveEmpleado(Guid idGuid);

        List<Empleado> BuscarEmpleadoPorId(Guid? id);

        List<Empleado> BuscarTodosLosEmpleados();

        #endregion
    }
}
