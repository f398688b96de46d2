using System;
using System.ComponentModel;
using System.Windows.Forms;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionPoblaciones;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionProveedores;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.CasosDeUso.BuscarProveedor;
using GestionConcesionarios.Presentacion.Infraestructura;
using GestionConcesionarios.Presentacion.Infraestructura.Mediator;
using GestionConcesionarios.Presentacion.Properties;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Proveedores
{
    /// <summary>
    /// Main logic for handling a Proveedor. Create/Edit/Delete a Proveedor and also search a Proveedor.
    /// 
    /// This class uses some other functions to implement it:
    ///     - BuscarProveedorPresenter: show a list of proveedors
    ///     - IGestionProveedorService: CRUD a proveedor
    ///     - IGestionPoblacionService: find poblaciones
    /// </summary>
    [RegisterInMediator(MediatorEnumerator.FormProveedor)]
    public class ProveedorPresenter : PresenterWithMediatorBase
    {
        #region Fields

        ProveedorViewModel _model;
        readonly ProveedorViewModelFactory _modelFactory;

        ProveedorViewModelReadOnly _modelReadOnly;
        readonly ProveedorViewModelReadOnlyFactory _modelReadOnlyFactory;

        readonly BuscarProveedorPresenter _buscarProveedorPresenter;
        readonly IGestionProveedorService _gestionProveedorService;
        readonly IGestionPoblacionService _gestionPoblacionService;

        /// <summary>
        /// Set only by the mediator message; once true, each save or selection forwards the
        /// supplier to the article form.
        /// </summary>
        bool _alGuardarElProveedorOSeleccionarloAñadirloAlArticulo;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="modelFactory">Factory to create a ProveedorViewModel, injected in runtime</param>
        /// <param name="mediatorManager">Mediator Manager, injected in runtime, because of the inheritance with PresenterWithMediatorBase</param>
        /// <param name="buscarProveedorPresenter">Presenter to show a list of proveedors</param>
        /// <param name="gestionProveedorService">CRUD of a proveedor</param>
        /// <param name="modelReadOnlyFactory">Factory to create a ProveedorViewModelReadOnly</param>
        /// <param name="gestionPoblacionService">Get poblaciones</param>
        public ProveedorPresenter(ProveedorViewModelFactory modelFactory, IMediatorManager mediatorManager, BuscarProveedorPresenter buscarProveedorPresenter, IGestionProveedorService gestionProveedorService, ProveedorViewModelReadOnlyFactory modelReadOnlyFactory, IGestionPoblacionService gestionPoblacionService)
            : base(mediatorManager)
        {
            _modelFactory = modelFactory;
            _buscarProveedorPresenter = buscarProveedorPresenter;
            _gestionProveedorService = gestionProveedorService;
            _modelReadOnlyFactory = modelReadOnlyFactory;
            _gestionPoblacionService = gestionPoblacionService;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Property with the model
        /// </summary>
        public ProveedorViewModel Model
        {
            get { return _model; }
        }

        /// <summary>
        /// Property with the model ReadOnly
        /// </summary>
        public ProveedorViewModelReadOnly ModelReadOnly
        {
            get { return _modelReadOnly; }
        }

        /// <summary>
        /// Property that returns a BindingList with the limited search
        /// </summary>
        public BindingList<BuscarProveedorListItemModel> ListaBuscarProveedorViewModel
        {
            get { return _buscarProveedorPresenter.Model.ListaBuscarProveedores; }
        }

        /// <summary>
        /// It returns being true that the proveedor it will be add in article
        /// </summary>
        public bool AlGuardarElProveedorOSeleccionarloAñadirloAlArticulo
        {
            get
            {
                return _alGuardarElProveedorOSeleccionarloAñadirloAlArticulo;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Subscribe events to Model
        /// </summary>
        public void SubscribirAccionesACambiosEnElModelo()
        {
            // Changing the province reloads its towns into the read-only model, then rebinds it so
            // the town list refreshes.
            Model
                .OnChanged(c => Model.IdProvincia)
                .Do(x =>
                {
                    ModelReadOnly.SetPoblaciones(_gestionPoblacionService.BuscarListaPoblacionPorIdProvincia(Model.IdProvincia));
                    NotifyPropertyChanged<ProveedorPresenter>(t => t.ModelReadOnly);
                });
        }

        /// <summary>
        /// Must run before SubscribirAccionesACambiosEnElModelo fires, because the province handler
        /// writes into ModelReadOnly.
        /// </summary>
        public void SetModelReadOnly()
        {
            _modelReadOnly = _modelReadOnlyFactory.CreateProveedorViewModelReadOnly();
            NotifyPropertyChanged<ProveedorPresenter>(t => t.ModelReadOnly);

        }

        /// <summary>
        /// Mediator communication with other forms
        /// </summary>
        [MediatorMessageSink("FormProveedor.AlGuardarElProveedorOSeleccionarloAñadirloAlArticulo")]
        public void SetAlGuardarElProveedorOSeleccionarloAñadirloAlArticulo()
        {
            _alGuardarElProveedorOSeleccionarloAñadirloAlArticulo = true;
        }

        /// <summary>
        /// Create a new proveedor
        /// </summary>
        public void NuevoProveedor()
        {
            // Create a proveedor in blank with default values
            _model = _modelFactory.CrearProveedorViewModel();

            NotifyPropertyChanged<ProveedorPresenter>(t => t.Model);
        }

        public void EditarProveedor(Guid proveedorId)
        {
            SetProveedor(proveedorId);
        }

        /// <summary>
        /// Creates a new busqueda of a proveedor
        /// </summary>
        public void NuevaBusquedaProveedor()
        {
            // The search uses the model's Codigo, RazonSocial and CifDni as filters, so a blank
            // model clears previous criteria.
            _model = _modelFactory.CrearProveedorViewModel();

            NotifyPropertyChanged<ProveedorPresenter>(t => t.Model);
        }

        /// <summary>
        /// Search a proveedor
        /// </summary>
        public void BuscarProveedor()
        {
            // Reads the current model, so Model must already be set.
            _buscarProveedorPresenter.Buscar(_model.Codigo, _model.RazonSocial, _model.CifDni);

            // Notify other forms, so they get the ProveedorPresenter.BuscarProveedorViewModel with the new busquedaProveedor loaded
            NotifyPropertyChanged<ProveedorPresenter>(t => t.ListaBuscarProveedorViewModel);
        }

        public void EliminarProveedor()
        {
            // Unsaved suppliers cannot be deleted; the user is told instead.
            if (_model.HasBeenPersisted())
            {
                if (MessageBox.Show(Resources.ProveedorPresenter_EliminarProveedor_, Resources.ProveedorPresenter_EliminarProveedor_Eliminar_proveedor, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    _gestionProveedorService.RemoveProveedor(_model.Id);

                    // After deletion the form shows a blank supplier so the removed Id is not
                    // reused.
                    NuevoProveedor();

                    MessageBox.Show(Resources.ProveedorPresenter_EliminarProveedor_Proveedor_eliminado_con_éxito, Resources.ProveedorPresenter_EliminarProveedor_Eliminar_proveedor, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MessageBox.Show(Resources.ProveedorPresenter_EliminarProveedor_No_se_puede_eliminar_el_proveedor_porque_todavía_no_se_ha_guardado_nada, Resources.ProveedorPresenter_EliminarProveedor_Eliminar_proveedor, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Save a proveedor, both create a new one and edit it is handled by this method
        /// </summary>
        public void GuardarProveedor()
        {
            if (!_model.HasBeenPersisted())
            {
                // New suppliers get a fresh Guid here, kept in the model, so saving again changes
                // the supplier and the article form receives its Id.
                _gestionProveedorService.AddProveedor(
                    _model.Id = Guid.NewGuid(),
                    _model.Codigo,
                    _model.RazonSocial,
                    _model.Direccion,
                    _model.IdCodigoPostal,
                    _model.CifDni,
                    _model.Telefonos,
                    _model.Observaciones,
                    _model.CorreoElectronico,
                    _model.PaginaWeb);
            }
            else
            {
                _gestionProveedorService.ChangeProveedor(
                    _model.Id,
                    _model.Codigo,
                    _model.RazonSocial,
                    _model.Direccion,
                    _model.IdCodigoPostal,
                    _model.CifDni,
                    _model.Telefonos,
                    _model.Observaciones,
                    _model.CorreoElectronico,
                    _model.PaginaWeb);
            }

            MessageBox.Show(Resources.ProveedorPresenter_GuardarProveedor_Proveedor_guardado_con_éxito, Resources.ProveedorPresenter_GuardarProveedor_Guardar_proveedor, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            // The model is sent to the article form only when it asked for it through the
            // mediator.
            if (_alGuardarElProveedorOSeleccionarloAñadirloAlArticulo)
            {
                _mediatorManager[MediatorEnumerator.FormArticulo].NotifyColleagues<ProveedorViewModel>("FormArticulo.AñadirProveedorAlArticulo", _model);
            }
        }

        /// <summary>
        /// Sets a proveedor when the user clicks on one in a search, or when the user clicks on the proveedor of an article
        /// </summary>
        /// <param name="proveedorId">The Guid of the proveedor</param>
        public void SetProveedor(Guid proveedorId)
        {
            // Loads the stored supplier by Id into a new model.
            _model = _modelFactory.CrearProveedorViewModel(proveedorId);

            NotifyPropertyChanged<ProveedorPresenter>(t => t.Model);

            // Selecting from a search also passes the supplier to the article when requested.
            if (_alGuardarElProveedorOSeleccionarloAñadirloAlArticulo)
                _mediatorManager[MediatorEnumerator.FormArticulo].NotifyColleagues<ProveedorViewModel>("FormArticulo.AñadirProveedorAlArticulo", _model);
        }
        #endregion
    }
}
