/*
 * Drives the sale-vehicle form: it holds an editable model and a read-only lookup model, rebuilds
 * them through their factories, and raises property-change notifications so the bound view
 * refreshes. Searches are handed to a BuscarVehiculoVentaPresenter, and saving and deleting go
 * through IGestionVehiculoVentaService. Other forms reach it through mediator messages that start
 * a new vehicle, load one by id, or set a flag. When that flag is set, saving or loading a vehicle
 * also sends the model to the budget and invoice forms. SetModelReadOnly and a loaded Model must
 * come before SubscribirAccionesACambiosEnElModelo, which dereferences both.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionModelos;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionVehiculosVenta;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.CasosDeUso.BuscarVehiculoVenta;
using GestionConcesionarios.Presentacion.CasosDeUso.Presupuestos;
using GestionConcesionarios.Presentacion.CasosDeUso.Ventas;
using GestionConcesionarios.Presentacion.Infraestructura;
using GestionConcesionarios.Presentacion.Infraestructura.Mediator;
using GestionConcesionarios.Presentacion.Properties;

namespace GestionConcesionarios.Presentacion.CasosDeUso.VehiculosDeVenta
{
    [RegisterInMediator(MediatorEnumerator.FormVehiculosVenta)]
    public class VehiculoVentaPresenter : PresenterWithMediatorBase
    {
        private VehiculoVentaViewModel _model;
        private readonly VehiculoVentaViewModelFactory _modelFactory;
        private VehiculoVentaViewModelReadOnly _modelReadOnly;
        private readonly VehiculoVentaViewModelReadOnlyFactory _modelReadOnlyFactory;
        private readonly BuscarVehiculoVentaPresenter _buscarVehiculoVentaPresenter;
        private readonly IGestionVehiculoVentaService _gestionVehiculoVentaService;
        private readonly IGestionModeloService _gestionModeloService;
        /// <summary>
        /// Set only by the mediator sink below, and nothing in this class clears it, so once set it
        /// stays true for this presenter's lifetime.
        /// </summary>
        private bool _alGuardarElVehiculoVentaOSeleccionarloAñadirloAlPresupuestoOFactura;

        public VehiculoVentaPresenter(VehiculoVentaViewModelFactory modelFactory, IMediatorManager mediatorManager, BuscarVehiculoVentaPresenter buscarVehiculoVentaPresenter,
            IGestionVehiculoVentaService gestionVehiculoVentaService, VehiculoVentaViewModelReadOnlyFactory modelReadOnlyFactory, IGestionModeloService gestionModeloService)
            : base (mediatorManager)
        {
            _modelFactory = modelFactory;
            _buscarVehiculoVentaPresenter = buscarVehiculoVentaPresenter;
            _gestionVehiculoVentaService = gestionVehiculoVentaService;
            _modelReadOnlyFactory = modelReadOnlyFactory;
            _gestionModeloService = gestionModeloService;
        }

        public VehiculoVentaViewModel Model
        {
            get { return _model; }
        }

        public VehiculoVentaViewModelReadOnly ModelReadOnly
        {
            get { return _modelReadOnly; }
        }

        /// <summary>
        /// Passes through to the search presenter's model, which is why BuscarVehiculoVenta raises
        /// a change for this property after searching.
        /// </summary>
        public BindingList<BuscarVehiculoVentaListItemModel> ListaBuscarVehiculoVentaViewModel
        {
            get { return _buscarVehiculoVentaPresenter.Model.ListaBuscarVehiculosVenta; }
        }

        public bool AlGuardarElVehiculoVentaOSeleccionarloAñadirloAlPresupuestoOFactura
        {
            get { return _alGuardarElVehiculoVentaOSeleccionarloAñadirloAlPresupuestoOFactura; }
        }

        /// <summary>
        /// Model is read when this runs, so a model must already exist. Each Marca change reloads
        /// the models list for that brand into ModelReadOnly and notifies the view so the dependent
        /// selector refreshes.
        /// </summary>
        public void SubscribirAccionesACambiosEnElModelo()
        {
           Model.OnChanged(c => Model.Marca).Do(x =>
           {
               ModelReadOnly.SetModelos(_gestionModeloService.BuscarListaModeloPorIdMarca(Model.Marca));
               this.NotifyPropertyChanged<VehiculoVentaPresenter>(t => t.ModelReadOnly);
           });
        }

        /// <summary>
        /// Replaces the lookup data wholesale and notifies the view; call it before subscribing to
        /// Marca changes, which write into this object.
        /// </summary>
        public void SetModelReadOnly()
        {
            _modelReadOnly = _modelReadOnlyFactory.CreateVehiculoVentaViewModelReadOnly();
            this.NotifyPropertyChanged<VehiculoVentaPresenter>(t=>t.ModelReadOnly);
         
        }

        /// <summary>
        /// Lets the form that opened this one ask for the chosen or saved vehicle to be sent back
        /// to the budget and invoice forms.
        /// </summary>
        [MediatorMessageSink("FormVehiculoVenta.AlGuardarElVehiculoDeVentaOSeleccionarloAñadirloAlPresupuestoOFactura")]
        public void SetAlGuardarElVehiculoDeVentaOSeleccionarloAñadirloAlPresupuestoOFactura()
        {
            _alGuardarElVehiculoVentaOSeleccionarloAñadirloAlPresupuestoOFactura = true;
        }

        /// <summary>
        /// Replaces the edited model with a blank one from the factory; deletion also calls this to
        /// clear the form.
        /// </summary>
        [MediatorMessageSink("FormVehiculoVenta.NuevoVehiculoVenta")]
        public void NuevoVehiculoVenta()
        {
            _model = _modelFactory.CrearVehiculoVentaViewModel();
            this.NotifyPropertyChanged<VehiculoVentaPresenter>(t => t.Model);
        }

        /// <summary>
        /// The mediator delivers the vehicle id as a Guid; loading may also notify the budget and
        /// invoice forms through SetVehiculoVenta.
        /// </summary>
        [MediatorMessageSink("FormVehiculoVenta.EditarVehiculoVenta", ParameterType = typeof(Guid))]
        public void EditarVehiculoVenta(Guid vehiculoVentaId)
        {
            SetVehiculoVenta(vehiculoVentaId);
        }

        /// <summary>
        /// Same reset as NuevoVehiculoVenta, but with no mediator sink, so only direct callers
        /// reach it.
        /// </summary>
        public void NuevaBusquedaVehiculoVenta()
        {
            _model = _modelFactory.CrearVehiculoVentaViewModel();
            this.NotifyPropertyChanged<VehiculoVentaPresenter>(t => t.Model);
        }

        /// <summary>
        /// The current model's Matricula, Marca and Modelo are used as the search criteria.
        /// </summary>
        public void BuscarVehiculoVenta()
        {
            _buscarVehiculoVentaPresenter.Buscar(_model.Matricula, _model.Marca, _model.Modelo);
            this.NotifyPropertyChanged<VehiculoVentaPresenter>(t => t.ListaBuscarVehiculoVentaViewModel);
        }

        /// <summary>
        /// Deletion is offered only for a persisted vehicle and needs a Yes on the confirmation;
        /// otherwise an information box explains that nothing has been saved.
        /// </summary>
        public void EliminarVehiculoVenta()
        {
            if (_model.HasBeenPersisted())
            {
                if (MessageBox.Show(Resources.VehiculoPresenter_EliminarVehiculo_, Resources.VehiculoPresenter_EliminarVehiculo_Eliminar_vehículo,
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {

                    _gestionVehiculoVentaService.RemoveVehiculoVenta(_model.Id);
                    // After removal the form is reset to a blank model so it no longer shows the
                    // deleted vehicle.
                    NuevoVehiculoVenta();
                    MessageBox.Show(Resources.VehiculoPresenter_EliminarVehiculo_Vehículo_eliminado_con_éxito, Resources.VehiculoPresenter_EliminarVehiculo_Eliminar_vehículo,
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show(Resources.VehiculoPresenter_EliminarVehiculo_No_se_puede_eliminar_el_vehículo_porque_todavía_no_se_ha_guardado_nada, Resources.VehiculoPresenter_EliminarVehiculo_Eliminar_vehículo,
                                     MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            
        }

        /// <summary>
        /// Chooses insert or update from HasBeenPersisted; both paths pass the same field list, so
        /// a new model field must be added to both calls.
        /// </summary>
        public void GuardarVehiculoVenta()
        {
            if (_model.HasBeenPersisted() == false)
            {
                // The id is created here and stored on the model before the add call, so the model
                // keeps the same id the service received.
                _model.Id = Guid.NewGuid();
                _gestionVehiculoVentaService.AddVehiculoVenta(_model.Id, _model.Codigo, _model.FechaDeEntrada, _model.Estado, _model.Matricula, _model.Marca, _model.Modelo, _model.Kilometros, _model.Color, _model.Tipo,
                                                  _model.FechaMatriculacion, _model.Cilindrada, _model.Potencia, _model.Combustible, _model.Bastidor, _model.Itv, _model.UltimaInspeccion,
                                                  _model.ProximaInspeccion, _model.Observaciones, _model.Precio, _model.FechaInicioGarantia, _model.MesesGarantia);
            }

            else
            {
                 _gestionVehiculoVentaService.ChangeVehiculoVenta(_model.Id, _model.Codigo, _model.FechaDeEntrada, _model.Estado, _model.Matricula, _model.Marca, _model.Modelo, _model.Kilometros, _model.Color, _model.Tipo,
                                                  _model.FechaMatriculacion, _model.Cilindrada, _model.Potencia, _model.Combustible, _model.Bastidor, _model.Itv, _model.UltimaInspeccion,
                                                  _model.ProximaInspeccion, _model.Observaciones, _model.Precio, _model.FechaInicioGarantia, _model.MesesGarantia);
            }

            MessageBox.Show(Resources.VehiculoPresenter_GuardarVehiculo_Vehículo_guardado_con_éxito, Resources.VehiculoPresenter_GuardarVehiculo_Guardar_vehículo,
                            MessageBoxButtons.OK, MessageBoxIcon.Information);

            // Runs after the success message, so the budget and invoice forms get the saved model
            // only when the flag is set.
            SiEsNecesarioNotificarVehiculoDeVenta();
        }

        public void SetVehiculoVenta(Guid vehiculoVentaId)
        {
            // The factory builds the model from the stored vehicle with this id.
            _model = _modelFactory.CrearVehiculoVentaViewModel(vehiculoVentaId);
            this.NotifyPropertyChanged<VehiculoVentaPresenter>(t => t.Model);

            SiEsNecesarioNotificarVehiculoDeVenta();
        }

        public void DuplicarVehiculoVenta()
        {
            // The factory gets the current model as its source; nothing is stored until
            // GuardarVehiculoVenta is called for the copy.
            _model = _modelFactory.CrearVehiculoVentaViewModel(_model);
            this.NotifyPropertyChanged<VehiculoVentaPresenter>(t => t.Model);

            MessageBox.Show(Resources.VehiculoVentaPresenter_DuplicarVehiculoVenta_Vehículo_de_venta_duplicado_con_éxito, Resources.VehiculoVentaPresenter_DuplicarVehiculoVenta_Duplicar_vehículo_de_venta,
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        
        /// <summary>
        /// Asks the form manager mediator to open FormPresupuesto and deliver this message with the
        /// current model as its parameter.
        /// </summary>
        public void CrearPresupuestoParaVehiculoVenta()
        {
            var formParameter = new FormWithParameterAndMediator{Context = null,
                FormType = typeof(FormPresupuesto), Mediator = _mediatorManager[MediatorEnumerator.FormPresupuesto],
                MediatorMessage = "FormPresupuesto.AñadirVehiculoVentaAlPresupuesto", Parameter = _model};
            _mediatorManager[MediatorEnumerator.FormManager].NotifyColleagues<FormWithParameterAndMediator>("OpenFormWithParameter", formParameter);
        }

        /// <summary>
        /// Same pattern for FormFactura; the message name must match the one FormFactura listens
        /// for and the one used in SiEsNecesarioNotificarVehiculoDeVenta.
        /// </summary>
        public void CrearVentaParaVehiculoVenta()
        {
            var formParameter = new FormWithParameterAndMediator
                                    {
                                        Context = null,
                                        FormType = typeof(FormFactura),
                                        Mediator =
                                            _mediatorManager[MediatorEnumerator.FormFactura],
                                        MediatorMessage =
                                            "FormFactura.AñadirVehiculoVentaAlPresupuesto",
                                        Parameter = _model
                                    };
            _mediatorManager[MediatorEnumerator.FormManager].NotifyColleagues<FormWithParameterAndMediator>("OpenFormWithParameter", formParameter);

        }

        #region Métodos privados
        /// <summary>
        /// Sends the current model to both the budget and invoice mediators, but only after the
        /// flag has been set by the mediator sink.
        /// </summary>
        private void SiEsNecesarioNotificarVehiculoDeVenta()
        {
            if (_alGuardarElVehiculoVentaOSeleccionarloAñadirloAlPresupuestoOFactura)
            {
                _mediatorManager[MediatorEnumerator.FormPresupuesto].NotifyColleagues<VehiculoVentaViewModel>("FormPresupuesto.AñadirVehiculoVentaAlPresupuesto", _model);
                // The concatenated string equals "FormFactura.AñadirVehiculoVentaAlPresupuesto",
                // the same message CrearVentaParaVehiculoVenta uses.
                _mediatorManager[MediatorEnumerator.FormFactura].NotifyColleagues<VehiculoVentaViewModel>("FormFactura" +
                                                                                                          ".AñadirVehiculoVentaAlPresupuesto", _model);
            }
        }
        #endregion
    }
}
