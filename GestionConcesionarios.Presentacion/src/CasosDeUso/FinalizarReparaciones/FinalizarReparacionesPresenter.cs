/*
 * Backs the screen that finishes the repairs of one repair order. It keeps an editable model and a
 * read-only model built for the logged-in employee, and it runs searches through a shared
 * BuscarReparacionPresenter whose result list it exposes. _model stays null until
 * NuevaFinalizarReparaciones or the mediator sink AñadirReparacionesAFinalizarReparaciones runs,
 * and Buscar and GuardarFinalizarReparaciones both read it, so one of those must run first. Each
 * time a model is replaced, a property change is raised so bound views pick up the new instance.
 */
#region

using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows.Forms;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionReparaciones;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.CasosDeUso.BuscarReparaciones;
using GestionConcesionarios.Presentacion.CasosDeUso.Login;
using GestionConcesionarios.Presentacion.Infraestructura.Mediator;
using GestionConcesionarios.Presentacion.Properties;

#endregion

namespace GestionConcesionarios.Presentacion.CasosDeUso.FinalizarReparaciones
{
	/// <summary>
	/// The attribute names FormFinalizarReparaciones as the mediator key this presenter is
	/// registered under.
	/// </summary>
	[RegisterInMediator(MediatorEnumerator.FormFinalizarReparaciones)]
	public class FinalizarReparacionesPresenter : PresenterWithMediatorBase
	{
		/// <summary>
		/// Replaced as a whole, never edited in place, by NuevaFinalizarReparaciones and by the
		/// mediator sink.
		/// </summary>
		private FinalizarReparacionesViewModel _model;
		private readonly FinalizarReparacionesViewModelFactory _modelFactory;
		private FinalizarReparacionesViewModelReadOnly _modelReadOnly;
		private readonly FinalizarReparacionesViewModelReadOnlyFactory _modelReadOnlyFactory;
		private readonly IGestionReparacionService _gestionReparacionService;
		private readonly InformacionUsuario _informacionUsuario;

		private readonly BuscarReparacionPresenter
			_buscarReparacionPresenter;

		public FinalizarReparacionesPresenter(
			FinalizarReparacionesViewModelFactory modelFactory,
			FinalizarReparacionesViewModelReadOnlyFactory modelReadOnlyFactory,
			IMediatorManager mediatorManager,
			IGestionReparacionService gestionReparacionService,
			InformacionUsuario informacionUsuario,
			BuscarReparacionPresenter buscarReparacionPresenter) : base(mediatorManager)
		{
			_modelFactory = modelFactory;
			_modelReadOnlyFactory = modelReadOnlyFactory;
			_gestionReparacionService = gestionReparacionService;
			_informacionUsuario = informacionUsuario;
			_buscarReparacionPresenter = buscarReparacionPresenter;
		}

		public FinalizarReparacionesViewModel Model
		{
			get { return _model; }
		}

		public FinalizarReparacionesViewModelReadOnly ModelReadOnly
		{
			get { return _modelReadOnly; }
		}

		/// <summary>
		/// Reads through to the search presenter's model on every get, so it shows that presenter's
		/// latest results without copying them.
		/// </summary>
		public BindingList<BuscarReparacionListItemModel>
			ListaBuscarReparaciones
		{
			get { return _buscarReparacionPresenter.Model.ListaBuscarReparaciones; }
		}

		public void SubscribirAccionesACambiosEnElModelo()
		{
		}

		/// <summary>
		/// Builds the read-only model for the logged-in employee's IdEmpleado and announces it, so
		/// the read-only view depends on the current login.
		/// </summary>
		public void SetModelReadOnly()
		{
			_modelReadOnly =
				_modelReadOnlyFactory.CreateFinalizarReparacionesViewModelReadOnly(
					_informacionUsuario.IdEmpleado);
			NotifyPropertyChanged(t => t.ModelReadOnly);
		}

		public void NuevaFinalizarReparaciones()
		{
			_model = _modelFactory.CrearFinalizarReparacionesViewModel();
			NotifyPropertyChanged(t => t.Model);
		}

		/// <summary>
		/// Makes one ChangeReparacion call per line, each with the same employee and order id; two
		/// lines mean two calls, and an empty list means no calls.
		/// </summary>
		public void GuardarFinalizarReparaciones()
		{
			foreach (
				FinalizarReparacionesViewModel.LineaFinalizarReparacionesViewModel
					lineaFinalizarReparacionesViewModel in _model.
					LineasDeFinalizarReparaciones)
			{
				_gestionReparacionService.ChangeReparacion(
					lineaFinalizarReparacionesViewModel.IdReparacion,
					lineaFinalizarReparacionesViewModel.DuracionSugerida,
					lineaFinalizarReparacionesViewModel.DuracionReal,
					lineaFinalizarReparacionesViewModel.Estado,
					_informacionUsuario.IdEmpleado,
					_model.IdOrdenDeReparacion);
			}
			// Runs after the loop however many lines there were, so the success message also shows
			// when nothing was written; an exception from the service stops the method before it
			// is reached.
			MessageBox.Show(
				Resources.
					FinalizarReparacionesPresenter_GuardarFinalizarReparaciones_Reparaciones_guardadas_con_éxito,
				Resources.
					FinalizarReparacionesPresenter_GuardarFinalizarReparaciones_Guardar_reparaciones,
				MessageBoxButtons.OK,
				MessageBoxIcon.Information);
		}


		/// <summary>
		/// Receives the chosen search item and builds a new model from its OrdenDeReparacionId,
		/// which drops any unsaved edits to the previous model.
		/// </summary>
		[MediatorMessageSink(
			"FinalizarReparaciones.AñadirReparacionesAFinalizarReparaciones",
			ParameterType = typeof (BuscarReparacionListItemModel))]
		public void AñadirReparacionesAFinalizarReparaciones(
			BuscarReparacionListItemModel buscarReparacionListItemModel)
		{
			_model =
				_modelFactory.CrearFinalizarReparacionesViewModel(
					buscarReparacionListItemModel.OrdenDeReparacionId);
			NotifyPropertyChanged(t => t.Model);
		}

		public void Buscar()
		{
			// Filters by the model's plate and order id and by the logged-in employee, then
			// announces the list property because the results now sit in the search presenter's
			// model.
			_buscarReparacionPresenter.Buscar(
				_model.Matricula,
				_model.IdOrdenDeReparacion,
				_informacionUsuario.IdEmpleado);
			NotifyPropertyChanged(t => t.ListaBuscarReparaciones);
		}
	}
}
