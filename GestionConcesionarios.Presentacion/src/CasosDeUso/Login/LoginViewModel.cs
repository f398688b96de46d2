/*
 * Holds the login form's values: the selected employee id, the code typed for that employee, and
 * the employee's name and workshop code.
 */
using System;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Login
{
	public class LoginViewModel : ModelBase
	{
		public virtual string Codigo { get; set; }
		public virtual Guid IdEmpleado { get; set; }
		public virtual string NombreEmpleado { get; set; }
		public virtual string IdTaller { get; set; }
	}
}
