/*
 * Drives the vehicle form and is registered with the mediator under FormVehiculos. Mediator
 * messages create a blank vehicle, load one by Guid or switch the presenter into selection mode,
 * and the view calls the search, save and delete actions directly. It holds the current editable
 * model, a separate read-only model for the combos, and reuses the search presenter's result list.
 * In selection mode, saving or loading a vehicle sends "AñadirVehiculo" with the model to the
 * other colleagues, so a budget form can take that vehicle.
 */
using System;
using System.ComponentModel;

using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionVehiculos;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.CasosDeUso.BuscarVehiculo;
using GestionConcesionarios.Presentacion.Infraestructura.Mediator;
using System.Linq.Expressions;
using System.Windows.Forms;
using GestionConcesionarios.Presentacion.Infraestructura;
using GestionConcesionarios.Presentacion.Properties;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionModelos;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Vehiculos
{
	[RegisterInMediator(MediatorEnumerator.FormVehiculos)]
	public class VehiculoPresenter:PresenterWithMediatorBase
	{
        /// <summary>
        /// Null until NuevoVehiculo, NuevaBusquedaVehiculo, EditarVehiculo or SetVehiculo runs; the
        /// search, save and delete methods read it without a null check.
        /// </summary>
        private VehiculoViewModel _model;
        private readonly VehiculoViewModelFactory _modelFactory;
        /// <summary>
        /// Null until SetModelReadOnly runs.
        /// </summary>
        private VehiculoViewModelReadOnly _modelReadOnly;
        private readonly VehiculoViewModelReadOnlyFactory _modelReadOnlyFactory;
        private readonly BuscarVehiculoPresenter _buscarVehiculoPresenter;
        private readonly IGestionVehiculoService _gestionVehiculoService;
        private readonly IGestionModeloService _gestionModeloService;
        //Indica si el formulario se ha abierto desde una ventana de selección (verdadero) o desde el formulario
        //de mantenimiento (falso).
        private bool _alGuardarElVehiculoOSeleccionarloNotificarYCerrarLaVista = false;


        public VehiculoPresenter(VehiculoViewModelFactory modelFactory,
	                                     IMediatorManager mediatorManager,
                                         BuscarVehiculoPresenter buscarVehiculoPresenter,
                                         IGestionVehiculoService gestionVehiculoService,
                                         VehiculoViewModelReadOnlyFactory modelReadOnlyFactory,
                                         IGestionModeloService gestionModeloService):base(mediatorManager)
	    {
	        // Only stores the collaborators; neither model is created here.
	        _modelFactory = modelFactory;
	        _buscarVehiculoPresenter = buscarVehiculoPresenter;
	        _gestionVehiculoService = gestionVehiculoService;
            _modelReadOnlyFactory = modelReadOnlyFactory;
            _gestionModeloService = gestionModeloService;
	    }

        #region Propiedades públicas
	    public VehiculoViewModel Model
	    {
	        get { return _model; }
	    }

        /// <summary>
        /// El modelo igual que antes de sólo lectura
        /// </summary>
        public VehiculoViewModelReadOnly ModelReadOnly
        {
            get { return _modelReadOnly; }
        }

        public BindingList<BuscarVehiculoListItemModel> ListaBuscarVehiculoViewModel
        {
            // Exposes the list owned by the search presenter's model, so it reflects the last
            // Buscar call made through it.
            get { return _buscarVehiculoPresenter.Model.ListaBuscarVehiculos; }
        }

        public bool AlGuardarElVehiculoOSeleccionarloNotificarYCerrarLaVista
        {
            get { return _alGuardarElVehiculoOSeleccionarloNotificarYCerrarLaVista; }
        }

        public void SubscribirAccionesACambiosEnElModelo()
        {
            // When Marca changes, the model list is reloaded for the new brand and the view is
            // told to rebind the combos. The handler relies on ModelReadOnly having been created
            // by SetModelReadOnly and on Model being set when this subscription is made.
            Model
            .OnChanged(c => Model.Marca)
            .Do(x =>
            {
                ModelReadOnly.SetModelos(_gestionModeloService.BuscarListaModeloPorIdMarca(Model.Marca));
                NotifyPropertyChanged(t => t.ModelReadOnly);
            });
        }

        #endregion
        #region Métodos públicos

        /// <summary>
        /// Crear el modelo de sólo lectura para los combos.
        /// </summary>
        public void SetModelReadOnly()
        {
            _modelReadOnly = _modelReadOnlyFactory.CreateVehiculoViewModelReadOnly();
            NotifyPropertyChanged(t => t.ModelReadOnly);
        }

        /// <summary>
        /// Se usará para indicar al formulario si tiene que notificar a los colaboradores o no de los cambios y cerrar
        /// la ventana.
        /// </summary>
        [MediatorMessageSink("FormVehiculo.AlGuardarElVehiculoOSeleccionarloNotificarYCerrarLaVista")]
	    public void SetAlGuardarElVehiculoOSeleccionarloNotificarYCerrarLaVista()
	    {
	        // Only ever set to true in this class, so once a selection window has opened the form,
	        // every later save or load keeps notifying colleagues for the life of this presenter.
	        _alGuardarElVehiculoOSeleccionarloNotificarYCerrarLaVista = true;
	    }

        [MediatorMessageSink("FormVehiculo.NuevoVehiculo")]
        public void NuevoVehiculo()
        {
            _model = _modelFactory.CrearVehiculoViewModel();
            NotifyPropertyChanged(t => t.Model);
        }

        [MediatorMessageSink("FormVehiculo.EditarVehiculo", ParameterType = typeof(Guid))]
        public void EditarVehiculo(Guid vehiculoId)
        {
            // Goes through SetVehiculo, so in selection mode merely opening a vehicle for editing
            // also notifies colleagues.
            SetVehiculo(vehiculoId);
        }

        public void NuevaBusquedaVehiculo()
        {
            // Replaces the model with a blank one so the search criteria start empty; unlike
            // NuevoVehiculo it is not reachable through the mediator.
            _model = _modelFactory.CrearVehiculoViewModel();
            NotifyPropertyChanged(t => t.Model);
        }

	    public void BuscarVehiculo()
	    {
            // The current model's Matricula, Marca and Modelo act as the search filter.
            _buscarVehiculoPresenter.Buscar(_model.Matricula, _model.Marca, _model.Modelo);
	        NotifyPropertyChanged(t => t.ListaBuscarVehiculoViewModel);
	    }

        public void EliminarVehiculo()
        {
            // Only a vehicle that has already been saved can be deleted; otherwise the user just
            // gets an informative message.
            if (_model.HasBeenPersisted())
            {
                DialogResult dr = MessageBox.Show(Resources.VehiculoPresenter_EliminarVehiculo_,
                                                     Resources.VehiculoPresenter_EliminarVehiculo_Eliminar_vehículo,
                                                     MessageBoxButtons.YesNo,
                                                     MessageBoxIcon.Exclamation);
                if (dr == DialogResult.Yes)
                {
                   _gestionVehiculoService.RemoveVehiculo(_model.Id);
                   // Swaps in a blank model so the form no longer shows the removed vehicle.
                   NuevoVehiculo();
                   MessageBox.Show(Resources.VehiculoPresenter_EliminarVehiculo_Vehículo_eliminado_con_éxito,
                                    Resources.VehiculoPresenter_EliminarVehiculo_Eliminar_vehículo,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show(Resources.VehiculoPresenter_EliminarVehiculo_No_se_puede_eliminar_el_vehículo_porque_todavía_no_se_ha_guardado_nada,
                                        Resources.VehiculoPresenter_EliminarVehiculo_Eliminar_vehículo,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
            }
        }

        public void GuardarVehiculo()
        {
            if (!_model.HasBeenPersisted())
            {
                // The Guid is generated here, so the same Id is sent to AddVehiculo and stays in
                // the model for later saves and notifications.
                _model.Id = Guid.NewGuid();
                _gestionVehiculoService.AddVehiculo(_model.Id,
                                                     _model.Matricula,
                                                     _model.Marca,
                                                     _model.Modelo,
                                                     _model.Color,
                                                     _model.Año,
                                                     _model.Bastidor);
            }
            else
            {
                _gestionVehiculoService.ChangeVehiculo(_model.Id,
                                                     _model.Matricula,
                                                     _model.Marca,
                                                     _model.Modelo,
                                                     _model.Color,
                                                     _model.Año,
                                                     _model.Bastidor);
            }

            // Runs only after the add or change call returns; if the service throws, neither this
            // message nor the colleague notification happens.
            MessageBox.Show(Resources.VehiculoPresenter_GuardarVehiculo_Vehículo_guardado_con_éxito,
                                 Resources.VehiculoPresenter_GuardarVehiculo_Guardar_vehículo,
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Information);

            //Si se ha abierto esta vista desde el visor de presupuestos para añadir el vehículo yo le aviso al presentador
            //de Presupuesto que le añada este vehículo seleccionado al presupuesto.
            if (_alGuardarElVehiculoOSeleccionarloNotificarYCerrarLaVista)
            {
                // Uses the same mediator key this presenter is registered under and passes the
                // whole model as the payload.
                _mediatorManager[MediatorEnumerator.FormVehiculos].NotifyColleagues("AñadirVehiculo", _model);
            }
        }

        public void SetVehiculo(Guid vehiculoId)
        {
            // Loads the vehicle through the factory and rebinds the view before any notification,
            // so colleagues receive the freshly loaded model.
            _model = _modelFactory.CrearVehiculoViewModel(vehiculoId);
            NotifyPropertyChanged(t => t.Model);

            //Si se ha abierto esta vista desde el visor de presupuestos para añadir el vehículo yo le aviso al presentador
            //de Presupuesto que le añada este vehículo seleccionado al presupuesto.
            if (_alGuardarElVehiculoOSeleccionarloNotificarYCerrarLaVista)
            {
                _mediatorManager[MediatorEnumerator.FormVehiculos].NotifyColleagues("AñadirVehiculo", _model);
            }
        }

	    #endregion
	}
}
