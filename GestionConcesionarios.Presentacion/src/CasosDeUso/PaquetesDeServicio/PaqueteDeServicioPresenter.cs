/*
 * Manages service packages: it creates, loads, searches for, saves and deletes a package and edits
 * its article and labour lines. It is registered under three mediator keys, so the article picker,
 * the labour picker and its own form can all send it lines. Saving writes the package header
 * first, then deletes the package's stored Paquete rows and adds one row for each article line and
 * each labour line now on the screen. When a picker asks to show the article or labour form, a
 * one-second timer is armed, and its first tick sends a single message to that form's mediator
 * key.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionPaquetes;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionPaquetesDeServicio;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.CasosDeUso.BuscarArticulo;
using GestionConcesionarios.Presentacion.CasosDeUso.BuscarManoDeObra;
using GestionConcesionarios.Presentacion.CasosDeUso.BuscarPaqueteDeServicio;
using GestionConcesionarios.Presentacion.Infraestructura.Mediator;
using GestionConcesionarios.Presentacion.Properties;

#endregion

namespace GestionConcesionarios.Presentacion.CasosDeUso.PaquetesDeServicio
{
	/// <summary>
	/// One presenter answers to three mediator keys: the two pickers and the package form.
	/// </summary>
	[RegisterInMediator(MediatorEnumerator.BuscarManoDeObra)]
	[RegisterInMediator(MediatorEnumerator.BuscarArticulo)]
	[RegisterInMediator(MediatorEnumerator.FormPaqueteDeServicio)]
	public class PaqueteDeServicioPresenter : PresenterWithMediatorBase
	{
		/// <summary>
		/// Null until NuevoPaqueteDeServicio, NuevaBusquedaPaqueteDeServicio or
		/// SetPaqueteDeServicio runs; nearly every other method reads it.
		/// </summary>
		private PaqueteDeServicioViewModel _model;
		private readonly PaqueteDeServicioViewModelFactory _modelFactory;

		private readonly BuscarPaqueteDeServicioPresenter
			_buscarPaqueteDeServicioPresenter;

		private readonly IGestionPaqueteDeServicioService
			_gestionPaqueteDeServicioService;

		private readonly IGestionPaqueteService _gestionPaqueteService;

		/// <summary>
		/// Each mediator sink overwrites this field with a new timer, so it only ever refers to the
		/// most recent one.
		/// </summary>
		private Timer _timerAlGuardarElArticuloOSeleccionarloAñadirloAlPaqueteDeServicio =
			new Timer();

		private Timer
			_timerAlGuardarLaManoDeObraOSeleccionarlaAñadirlaAlPaqueteDeServicio = new Timer();

		public PaqueteDeServicioPresenter(
			PaqueteDeServicioViewModelFactory modelFactory,
			IMediatorManager mediatorManager,
			BuscarPaqueteDeServicioPresenter buscarPaqueteDeServicioPresenter,
			IGestionPaqueteDeServicioService gestionPaqueteDeServicioService,
			IGestionPaqueteService gestionPaqueteService) : base(mediatorManager)
		{
			_modelFactory = modelFactory;
			_buscarPaqueteDeServicioPresenter = buscarPaqueteDeServicioPresenter;
			_gestionPaqueteDeServicioService = gestionPaqueteDeServicioService;
			_gestionPaqueteService = gestionPaqueteService;
		}

		public PaqueteDeServicioViewModel Model
		{
			get { return _model; }
		}

		/// <summary>
		/// Passes straight through to the search presenter's list, which BuscarPaqueteDeServicio
		/// fills.
		/// </summary>
		public BindingList<BuscarPaqueteDeServicioListItemModel>
			ListaBuscarPaqueteDeServicioViewModel
		{
			get
			{
				return
					_buscarPaqueteDeServicioPresenter.Model.ListaBuscarPaquetesDeServicio;
			}
		}

		public void SubscribirAccionesACambiosEnElModelo()
		{
		}

		public void NuevoPaqueteDeServicio()
		{
			_model = _modelFactory.CrearPaqueteDeServicioViewModel();
			NotifyPropertyChanged(t => t.Model);
		}

		/// <summary>
		/// Builds a fresh empty model just as NuevoPaqueteDeServicio does; its Descripcion then
		/// serves as the search text for BuscarPaqueteDeServicio.
		/// </summary>
		public void NuevaBusquedaPaqueteDeServicio()
		{
			_model = _modelFactory.CrearPaqueteDeServicioViewModel();
			NotifyPropertyChanged(t => t.Model);
		}

		public void BuscarPaqueteDeServicio()
		{
			// The search uses the description only, so the other model fields have no effect on
			// the results.
			_buscarPaqueteDeServicioPresenter.Buscar(_model.Descripcion);
			NotifyPropertyChanged(t => t.ListaBuscarPaqueteDeServicioViewModel);
		}

		public void EliminarPaqueteDeServicio()
		{
			// Only a package that has been persisted can be removed; otherwise the user is told
			// there is nothing stored yet and nothing changes.
			if (_model.HasBeenPersisted())
			{
				if (MessageBox.Show(
					Resources.
						PaqueteDeServicioPresenter_EliminarPaqueteDeServicio_,
					Resources.
						PaqueteDeServicioPresenter_EliminarPaqueteDeServicio_Eliminar_paquete,
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Warning) == DialogResult.Yes)
				{
					// Runs only when the user answers Yes. Resetting to an empty model afterwards
					// keeps the form from still showing the deleted package; on No the model and
					// the store stay as they were.
					_gestionPaqueteDeServicioService.RemovePaqueteDeServicio(_model.Id);
					NuevoPaqueteDeServicio();
					MessageBox.Show(
						Resources.
							PaqueteDeServicioPresenter_EliminarPaqueteDeServicio_Paquete_de_servicio_eliminado_con_éxito,
						Resources.
							PaqueteDeServicioPresenter_EliminarPaqueteDeServicio_Eliminar_paquete,
						MessageBoxButtons.OK,
						MessageBoxIcon.Information);
				}
			}
			else
			{
				MessageBox.Show(
					Resources.
						PaqueteDeServicioPresenter_EliminarPaqueteDeServicio_No_se_puede_eliminar_el_paquete_de_servicio_porque_todavía_no_se_ha_guardado_nada,
					Resources.
						PaqueteDeServicioPresenter_EliminarPaqueteDeServicio_Eliminar_paquete,
					MessageBoxButtons.OK,
					MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// A new Guid is made only for a package that has not been persisted; otherwise the
		/// existing Id is kept and the stored package's description and price are changed instead
		/// of added.
		/// </summary>
		public void GuardarPaqueteDeServicio()
		{
			Guid paqueteDeServicioId;
			if (!_model.HasBeenPersisted())
			{
				// The chained assignment puts the same new Guid into the model and into the local,
				// so the Paquete rows written below carry the id just stored, and a second save
				// takes the update branch. A null Precio is stored as 0.
				paqueteDeServicioId = _model.Id = Guid.NewGuid();
				_gestionPaqueteDeServicioService.AddPaqueteDeServicio(
					new PaqueteDeServicio { Id = paqueteDeServicioId, Descripcion = _model.Descripcion, Precio = _model.Precio ?? 0 });
			}
			else
			{
				paqueteDeServicioId = _model.Id;
				// First throws InvalidOperationException if the service no longer returns the
				// package, and nothing has been written yet at that point.
				var paqueteDeServicio = _gestionPaqueteDeServicioService.BuscarPaqueteDeServicioPorId(paqueteDeServicioId).First();
				paqueteDeServicio.Descripcion = _model.Descripcion;
				paqueteDeServicio.Precio = _model.Precio ?? 0;
				_gestionPaqueteDeServicioService.ChangePaqueteDeServicio(paqueteDeServicio);
			}
			// The stored lines are replaced by the ones on the screen, so each is stored once
			// however many times the package is saved.
			foreach (Paquete paquete in _gestionPaqueteService.BuscarPaquetePorId(null, null, paqueteDeServicioId))
				_gestionPaqueteService.RemovePaquete(paquete);
			// The article rows are written before the labour rows, and both use the id fixed
			// above.
			GuardarLineasArticulo(
				paqueteDeServicioId,
				_model.LineasArticuloDelPaqueteDeServicio);
			GuardarLineasManoDeObra(
				paqueteDeServicioId,
				_model.LineasManoDeObraDelPaqueteDeServicio);
			// Shown only once every write has returned.
			MessageBox.Show(
				Resources.
					PaqueteDeServicioPresenter_GuardarPaqueteDeServicio_Paquete_de_servicio_guardado_con_éxito,
				Resources.
					PaqueteDeServicioPresenter_GuardarPaqueteDeServicio_Guardar_paquete_de_servicio,
				MessageBoxButtons.OK,
				MessageBoxIcon.Information);
		}

		/// <summary>
		/// Loads a stored package into a new model, replacing the current one along with any
		/// unsaved lines.
		/// </summary>
		public void SetPaqueteDeServicio(Guid paqueteDeServicioId)
		{
			_model =
				_modelFactory.CrearPaqueteDeServicioViewModel(paqueteDeServicioId);
			NotifyPropertyChanged(t => t.Model);
		}

		public void MostrarFormArticulo()
		{
			// Opening the form is left to the FormManager mediator, which gets the "OpenForm"
			// message with the form's type.
			_mediatorManager[MediatorEnumerator.FormManager].NotifyColleagues(
				"OpenForm",
				typeof(FormArticulos));
		}

		public void MostrarFormManoDeObra()
		{
			_mediatorManager[MediatorEnumerator.FormManager].NotifyColleagues(
				"OpenForm",
				typeof(FormManosDeObra));
		}

		/// <summary>
		/// Adds only the results whose Seleccionar flag is set: with five results and two ticked,
		/// two lines are added, and one notification follows the loop.
		/// </summary>
		[MediatorMessageSink(
			"BuscarArticulo.ArticuloSeleccionado",
			ParameterType = typeof(BuscarArticuloViewModel))]
		public void AñadirLineasArticuloALaOrdenDeReparacion(
			BuscarArticuloViewModel buscarArticuloViewModel)
		{
			foreach (BuscarArticuloListItemModel buscarArticuloListItemModel in
				buscarArticuloViewModel.ListaBuscarArticulos)
			{
				if (buscarArticuloListItemModel.Seleccionar)
					_model.AñadirLineaArticulo(buscarArticuloListItemModel);
			}
			NotifyPropertyChanged(t => t.Model);
		}

		/// <summary>
		/// Sink used when the package form itself sends a single article line.
		/// </summary>
		[MediatorMessageSink(
			"FormPaqueteDeServicio.AñadirArticuloAlPaqueteDeServicio",
			ParameterType = typeof(PaqueteDeServicioViewModel.LineaArticuloViewModel))]
		public void AñadirLineaArticuloAlPaqueteDeServicio(
			PaqueteDeServicioViewModel.LineaArticuloViewModel lineaArticuloViewModel)
		{
			_model.AñadirLineaArticulo(lineaArticuloViewModel);
			NotifyPropertyChanged(t => t.Model);
		}

		public void EliminarLineaArticuloDelPaqueteDeServicio(
			PaqueteDeServicioViewModel.LineaArticuloViewModel lineaArticuloViewModel)
		{
			_model.EliminarLineaArticulo(lineaArticuloViewModel);
			NotifyPropertyChanged(t => t.Model);
		}

		/// <summary>
		/// This overload and the next one take different parameter types, so each mediator message
		/// reaches its own method.
		/// </summary>
		[MediatorMessageSink(
			"BuscarManoDeObra.ManoDeObraSeleccionada",
			ParameterType = typeof(BuscarManoDeObraListItemModel))]
		public void AñadirLineaManoDeObraAlPaqueteDeServicio(
			BuscarManoDeObraListItemModel manoDeObraSeleccionada)
		{
			_model.AñadirLineaManoDeObra(manoDeObraSeleccionada);
			NotifyPropertyChanged(t => t.Model);
		}

		[MediatorMessageSink(
			"FormPaqueteDeServicio.AñadirManoDeObraAlPaqueteDeServicio",
			ParameterType = typeof(PaqueteDeServicioViewModel.LineaManoDeObraViewModel))]
		public void AñadirLineaManoDeObraAlPaqueteDeServicio(
			PaqueteDeServicioViewModel.LineaManoDeObraViewModel
				lineaManoDeObraViewModel)
		{
			_model.AñadirLineaManoDeObra(lineaManoDeObraViewModel);
			NotifyPropertyChanged(t => t.Model);
		}

		public void EliminarLineaManoDeObraDelPaqueteDeServicio(
			PaqueteDeServicioViewModel.LineaManoDeObraViewModel
				lineaManoDeObraViewModel)
		{
			_model.EliminarLineaManoDeObra(lineaManoDeObraViewModel);
			NotifyPropertyChanged(t => t.Model);
		}

		/// <summary>
		/// Works on article lines, like AñadirLineaArticuloAlPaqueteDeServicio.
		/// </summary>
		public void AñadirPaqueteDeServicioAlPaqueteDeServicio(
			PaqueteDeServicioViewModel.LineaArticuloViewModel lineaArticuloViewModel)
		{
			_model.AñadirLineaArticulo(lineaArticuloViewModel);
			NotifyPropertyChanged(t => t.Model);
		}

		/// <summary>
		/// Removes an article line, like EliminarLineaArticuloDelPaqueteDeServicio.
		/// </summary>
		public void EliminarPaqueteDeServicioDeLaPaqueteDeServicio(
			PaqueteDeServicioViewModel.LineaArticuloViewModel lineaArticuloViewModel)
		{
			_model.EliminarLineaArticulo(lineaArticuloViewModel);
			NotifyPropertyChanged(t => t.Model);
		}


		#region Helpers

		/// <summary>
		/// Makes one Paquete per article line with IdArticulo and Cantidad set and IdManoDeObra
		/// left unset; the query runs lazily, so each row is built just before AddPaquete stores
		/// it.
		/// </summary>
		private void GuardarLineasArticulo(
			Guid idPaqueteDeServicio,
			IEnumerable<PaqueteDeServicioViewModel.LineaArticuloViewModel>
				lineasArticuloViewModel)
		{
			foreach (
				Paquete paquete in
					from lineaArticuloViewModel in lineasArticuloViewModel
					select new Paquete
					{
						IdPaqueteDeServicio = idPaqueteDeServicio,
						IdArticulo = lineaArticuloViewModel.Id,
						Cantidad = lineaArticuloViewModel.Cantidad
					})
				_gestionPaqueteService.AddPaquete(paquete);
		}

		/// <summary>
		/// The same steps as for articles, but each row carries IdManoDeObra instead of IdArticulo.
		/// </summary>
		private void GuardarLineasManoDeObra(
			Guid idPaqueteDeServicio,
			IEnumerable<PaqueteDeServicioViewModel.LineaManoDeObraViewModel>
				lineasManoDeObraViewModel)
		{
			foreach (
				Paquete paquete in
					from lineaManoDeObraViewModel in lineasManoDeObraViewModel
					select new Paquete
					{
						IdPaqueteDeServicio = idPaqueteDeServicio,
						IdManoDeObra = lineaManoDeObraViewModel.Id,
						Cantidad = lineaManoDeObraViewModel.Cantidad
					})
				_gestionPaqueteService.AddPaquete(paquete);
		}

		#endregion

		#region 5 - Al guardar el artículo o seleccionarlo desde FormArticulos, añadirlo al paquete de servicio actual

		/// <summary>
		/// Armed when the article picker opens FormArticulo, so that the first tick, about one
		/// second later, reaches the article form that is already open. Every call creates a new
		/// timer and subscribes to it; the previous timer is no longer referenced but is never
		/// disposed.
		/// </summary>
		[MediatorMessageSink("BuscarArticulo.MostrarFormArticulo")]
		private void AlGuardarElArticuloOSeleccionarloDesdeFormArticulosAñadirloAlPaqueteDeServicio()
		{
			_timerAlGuardarElArticuloOSeleccionarloAñadirloAlPaqueteDeServicio =
				new Timer();
			_timerAlGuardarElArticuloOSeleccionarloAñadirloAlPaqueteDeServicio.Tick +=
				TimerAlGuardarElArticuloOSeleccionarloAñadirloAlPaqueteDeServicio_Tick;
			// The interval is in milliseconds, so 1000 delays the first tick by one second after
			// the timer is enabled.
			_timerAlGuardarElArticuloOSeleccionarloAñadirloAlPaqueteDeServicio.Interval =
				1000;
			_timerAlGuardarElArticuloOSeleccionarloAñadirloAlPaqueteDeServicio.Enabled =
				true;
		}

		private void TimerAlGuardarElArticuloOSeleccionarloAñadirloAlPaqueteDeServicio_Tick(
			object sender,
			EventArgs e)
		{
			((Timer)sender).Enabled = false;
			// The timer has just been disabled, so this message goes out once for each arm and not
			// every second.
			_mediatorManager[MediatorEnumerator.FormArticulo].NotifyColleagues(
				"FormArticulos.AlGuardarElArticuloOSeleccionarloAñadirloAlPaqueteDeServicio");
		}

		#endregion

		#region 6 - Al guardar la mano de obra o seleccionarla desde FormManosDeObra, añadirla al paquete de servicio actual

		/// <summary>
		/// Sink for the labour picker's request to show FormManosDeObra: like the article sink, it
		/// makes a new timer on each call and arms it for one second.
		/// </summary>
		[MediatorMessageSink("BuscarManoDeObra.MostrarFormManoDeObra")]
		private void AlGuardarLaManoDeObraOSeleccionarlaDesdeFormManosDeObraAñadirlaAlPaqueteDeServicio()
		{
			_timerAlGuardarLaManoDeObraOSeleccionarlaAñadirlaAlPaqueteDeServicio =
				new Timer();
			_timerAlGuardarLaManoDeObraOSeleccionarlaAñadirlaAlPaqueteDeServicio.Tick +=
				TimerAlGuardarLaManoDeObraOSeleccionarlaAñadirlaAlPaqueteDeServicio_Tick;
			_timerAlGuardarLaManoDeObraOSeleccionarlaAñadirlaAlPaqueteDeServicio.Interval =
				1000;
			_timerAlGuardarLaManoDeObraOSeleccionarlaAñadirlaAlPaqueteDeServicio.Enabled =
				true;
		}

		/// <summary>
		/// This mirrors the article timer: the tick fires once, one second after the labour picker
		/// opened FormManoDeObra, and then stops itself.
		/// </summary>
		private void TimerAlGuardarLaManoDeObraOSeleccionarlaAñadirlaAlPaqueteDeServicio_Tick(
			object sender,
			EventArgs e)
		{
			((Timer)sender).Enabled = false;
			// Sent to the FormManoDeObra mediator key, so only colleagues registered there receive
			// it.
			_mediatorManager[MediatorEnumerator.FormManoDeObra].NotifyColleagues(
				"FormManosDeObra.AlGuardarLaManoDeObraOSeleccionarlaAñadirlaAlPaqueteDeServicio");
		}

		#endregion
	}
}
