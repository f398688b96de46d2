/*
 * Turns workshop and employee entities into code/description lookup pairs for the login screen and
 * exposes them as read-only sequences. SetTalleres and SetEmpleados fill them, and both are empty
 * until those are called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.Infraestructura.Helpers;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Login {

    public class LoginViewModelReadOnly : ModelBase {

        /// <summary>
        /// These start as empty lists, so Talleres and Empleados enumerate nothing before the
        /// setters run.
        /// </summary>
        private IList<LookUpItem<string>> _talleres = new BindingList<LookUpItem<string>>();
        private IList<LookUpItem<Guid>> _empleados = new BindingList<LookUpItem<Guid>>();

        public IEnumerable<LookUpItem<string>> Talleres { get { return _talleres; } }
        public IEnumerable<LookUpItem<Guid>> Empleados { get { return _empleados; } }
        public void SetTalleres(IList<Taller> talleres)
        {
            // This swaps in a new list rather than adding to the old one, so a caller still
            // holding the earlier sequence keeps the old items. A null argument makes Select throw
            // ArgumentNullException.
            _talleres = talleres.Select(taller => new LookUpItem<string> { Codigo = taller.Id, Descripcion = taller.Descripcion }).ToList();
        }

        public void SetEmpleados(IList<Empleado> empleados)
        {
            // The employee's Id becomes the Guid code and Nombre becomes the description.
            _empleados = empleados.Select(empleado => new LookUpItem<Guid> { Codigo = empleado.Id, Descripcion = empleado.Nombre }).ToList(); 
            
        }
    }
}
