/*
 * Holds a repair order being finished: its header (employee, order id, plate) and a bindable list
 * with one line per repair. The header properties are virtual and carry no logic of their own.
 * ObtenerListaReparaciones turns lines back into stored Reparacion entities through the repair
 * service, and SetLineasDeFinalizarReparaciones swaps the whole line list.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionReparaciones;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Presentacion.Base;

#endregion

namespace GestionConcesionarios.Presentacion.CasosDeUso.FinalizarReparaciones
{
	public class FinalizarReparacionesViewModel : ModelBase
	{
		private readonly IGestionReparacionService _gestionReparacionService;

		/// <summary>
		/// Starts as an empty list, so LineasDeFinalizarReparaciones is never null unless null is
		/// later passed to SetLineasDeFinalizarReparaciones.
		/// </summary>
		private BindingList<LineaFinalizarReparacionesViewModel>
			_lineasDeFinalizarReparaciones =
				new BindingList<LineaFinalizarReparacionesViewModel>();

		public FinalizarReparacionesViewModel(
			IGestionReparacionService gestionReparacionService)
		{
			_gestionReparacionService = gestionReparacionService;
		}

		public virtual string Empleado { get; set; }

		public virtual Guid IdOrdenDeReparacion { get; set; }

		public virtual string Matricula { get; set; }

		public BindingList<LineaFinalizarReparacionesViewModel>
			LineasDeFinalizarReparaciones
		{
			get { return _lineasDeFinalizarReparaciones; }
		}

		/// <summary>
		/// Runs one lookup per line and keeps the input order, so three lines give three service
		/// calls and a list of three; First throws InvalidOperationException when a lookup returns
		/// nothing.
		/// </summary>
		public List<Reparacion> ObtenerListaReparaciones(
			IEnumerable<LineaFinalizarReparacionesViewModel>
				lineasDeFinalizarReparacionesViewModel)
		{
			return
				lineasDeFinalizarReparacionesViewModel.Select(
					lineaFinalizarReparacionesViewModel =>
						_gestionReparacionService.BuscarReparacionPorId(
							lineaFinalizarReparacionesViewModel.IdReparacion).First()).
					ToList();
		}

		/// <summary>
		/// Replaces the list reference without raising any change notification here, so controls
		/// bound to the old list keep showing it.
		/// </summary>
		public void SetLineasDeFinalizarReparaciones(
			BindingList<LineaFinalizarReparacionesViewModel>
				lineasDeFinalizarReparaciones)
		{
			_lineasDeFinalizarReparaciones = lineasDeFinalizarReparaciones;
		}

		#region Implementation

		/// <summary>
		/// One repair inside the order; the presenter passes the nullable durations and Estado to
		/// ChangeReparacion exactly as they are.
		/// </summary>
		public class LineaFinalizarReparacionesViewModel : ModelBase
		{
			public Guid IdReparacion { get; set; }

			public string NumeroOrden { get; set; }

			public string Matricula { get; set; }

			public string Descripcion { get; set; }

			public decimal? DuracionReal { get; set; }

			public decimal? DuracionSugerida { get; set; }

			public int? Estado { get; set; }
		}

		#endregion
	}
}
