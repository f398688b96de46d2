/*
 * Drives the labour-item form. It keeps the current view model, gets blank or stored models from a
 * factory, saves and deletes through the labour service, and shows the search presenter's result
 * list as its own. Each time the model or the result list is replaced, a property-change
 * notification lets bound controls pick up the new instance. Two flags, set by mediator messages
 * from other screens, decide whether a saved or selected item is also sent as a line to a repair
 * order, a service package, or both. _model is null until NuevaManoDeObra, NuevaBusquedaManoDeObra
 * or SetManoDeObra runs, so the save, delete and search paths need one of those calls first.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionManosDeObra;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.CasosDeUso.BuscarManoDeObra;
using GestionConcesionarios.Presentacion.CasosDeUso.OrdenesDeReparacion;
using GestionConcesionarios.Presentacion.CasosDeUso.PaquetesDeServicio;
using GestionConcesionarios.Presentacion.Infraestructura.Mediator;
using GestionConcesionarios.Presentacion.Properties;

namespace GestionConcesionarios.Presentacion.CasosDeUso.ManosDeObra
{
    /// <summary>
    /// Main logic for handling a labour item: create, edit, delete and search. When a repair order
    /// or a service package asked for it, each save or selection is also sent to that screen.
    /// </summary>
    [RegisterInMediator(MediatorEnumerator.FormManoDeObra)]
    public class ManoDeObraPresenter : PresenterWithMediatorBase
    {
        #region Fields

        /// <summary>
        /// Replaced as a whole, never edited in place by this class, so every replacement needs a
        /// notification on Model.
        /// </summary>
        private ManoDeObraViewModel _model;
        private readonly ManoDeObraViewModelFactory _modelFactory;
        private readonly BuscarManoDeObraPresenter _buscarManoDeObraPresenter;
        private readonly IGestionManoDeObraService _gestionManoDeObraService;

        /// <summary>
        /// Nothing in this class clears these flags, so once set they stay on for the presenter's
        /// lifetime.
        /// </summary>
        private bool _alGuardarLaManoDeObraOSeleccionarlaAñadirlaALaOrdenDeReparacion;
        private bool _alGuardarLaManoDeObraOSeleccionarlaAñadirlaAlPaqueteDeServicio;

        #endregion

        public ManoDeObraPresenter(ManoDeObraViewModelFactory modelFactory, IMediatorManager mediatorManager,
                                   BuscarManoDeObraPresenter buscarManoDeObraPresenter, IGestionManoDeObraService gestionManoDeObraService)
            : base(mediatorManager)
        {
            _modelFactory = modelFactory;
            _buscarManoDeObraPresenter = buscarManoDeObraPresenter;
            _gestionManoDeObraService = gestionManoDeObraService;
        }

        #region Properties

        public ManoDeObraViewModel Model
        {
            get { return _model; }
        }

        public BindingList<BuscarManoDeObraListItemModel> ListaBuscarManoDeObraViewModel
        {
            // Passes straight through to the search presenter's list, so the grid binds to that
            // presenter's BindingList instance.
            get { return _buscarManoDeObraPresenter.Model.ListaBuscarManosDeObra; }
        }

        public bool AlGuardarLaManoDeObraOSeleccionarlaAñadirlaALaOrdenDeReparacion
        {
            get { return _alGuardarLaManoDeObraOSeleccionarlaAñadirlaALaOrdenDeReparacion; }
        }

        public bool AlGuardarLaManoDeObraOSeleccionarlaAñadirlaAlPaqueteDeServicio
        {
            get { return _alGuardarLaManoDeObraOSeleccionarlaAñadirlaAlPaqueteDeServicio; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Received through the mediator when the repair order screen opens this form to pick a
        /// labour item for itself.
        /// </summary>
        [MediatorMessageSink("FormManoDeObra.AlGuardarLaManoDeObraOSeleccionarlaAñadirlaALaOrdenDeReparacion")]
        public void SetAlGuardarLaManoDeObraOSeleccionarlaAñadirlaALaOrdenDeReparacion()
        {
            _alGuardarLaManoDeObraOSeleccionarlaAñadirlaALaOrdenDeReparacion = true;
        }

        [MediatorMessageSink("FormManosDeObra.AlGuardarLaManoDeObraOSeleccionarlaAñadirlaAlPaqueteDeServicio")]
        public void SetAlGuardarLaManoDeObraOSeleccionarlaAñadirlaAlPaqueteDeServicio()
        {
            _alGuardarLaManoDeObraOSeleccionarlaAñadirlaAlPaqueteDeServicio = true;
        }

        /// <summary>
        /// Also used after a delete, so the form stops showing the removed item.
        /// </summary>
        public void NuevaManoDeObra()
        {
            _model = _modelFactory.CrearManoDeObraViewModel();
            // Without this notification, bindings would keep showing the previous model instance.
            NotifyPropertyChanged<ManoDeObraPresenter>(t => t.Model);
        }

        /// <summary>
        /// A blank model clears the description used as search criterion.
        /// </summary>
        public void NuevaBusquedaManoDeObra()
        {
            _model = _modelFactory.CrearManoDeObraViewModel();
            NotifyPropertyChanged<ManoDeObraPresenter>(t => t.Model);
        }

        public void BuscarManoDeObra()
        {
            // The description typed in the current model is the only search criterion.
            _buscarManoDeObraPresenter.Buscar(_model.Descripcion);
            // The list instance may be the same one, but the notification makes the bound grid
            // re-read it.
            NotifyPropertyChanged<ManoDeObraPresenter>(t => t.ListaBuscarManoDeObraViewModel);
        }

        public void EliminarManoDeObra()
        {
            // A model that was never saved has nothing stored to remove, so the user only gets a
            // message.
            if (_model.HasBeenPersisted())
            {
                if (MessageBox.Show(Resources.ManoDeObraPresenter_EliminarManoDeObra_, Resources.ManoDeObraPresenter_EliminarManoDeObra_Eliminar_mano_de_obra, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    // The item is removed only after the user confirms with Yes; a No answer
                    // leaves both the store and the form unchanged.
                    _gestionManoDeObraService.RemoveManoDeObra(_model.Id);
                    NuevaManoDeObra();
                    MessageBox.Show(Resources.ManoDeObraPresenter_EliminarManoDeObra_Mano_de_obra_eliminada_con_éxito, Resources.ManoDeObraPresenter_EliminarManoDeObra_Eliminar_mano_de_obra, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MessageBox.Show(Resources.ManoDeObraPresenter_EliminarManoDeObra_No_se_puede_eliminar_la_mano_de_obra_porque_todavía_no_se_ha_guardado_nada, Resources.ManoDeObraPresenter_EliminarManoDeObra_Eliminar_mano_de_obra, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Adds a new labour item (its new Id stays in the model, so a second save changes it) or
        /// changes the stored one.
        /// </summary>
        public void GuardarManoDeObra()
        {
            if (!_model.HasBeenPersisted())
            {
                _model.Id = Guid.NewGuid();
                // The Id is created here and handed to the service, not received back from it.
                _gestionManoDeObraService.AddManoDeObra(_model.Id, _model.Descripcion, _model.Duracion, _model.PrecioPorHora);
            }
            else
            {
                _gestionManoDeObraService.ChangeManoDeObra(_model.Id, _model.Descripcion, _model.Duracion, _model.PrecioPorHora);
            }

            MessageBox.Show(Resources.ManoDeObraPresenter_GuardarManoDeObra_Mano_de_obra_guardada_con_éxito, Resources.ManoDeObraPresenter_GuardarManoDeObra_Guardar_mano_de_obra, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            // The item is forwarded only after the success message has been dismissed, so the
            // requesting screen gets a line the service has already accepted.
            NotificarManoDeObra();
        }

        /// <summary>
        /// Loads the labour item picked in the search.
        /// </summary>
        public void SetManoDeObra(Guid manoDeObraId)
        {
            // Loads the stored item by its Id through the factory, replacing whatever was being
            // edited.
            _model = _modelFactory.CrearManoDeObraViewModel(manoDeObraId);
            NotifyPropertyChanged<ManoDeObraPresenter>(t => t.Model);

            // Picking an item from the search results forwards it exactly as a save would.
            NotificarManoDeObra();
        }

        /// <summary>
        /// Sends the current labour item as a line to the screen that asked for it, priced as the
        /// picker's rows are on each side.
        /// </summary>
        private void NotificarManoDeObra()
        {
            if (_alGuardarLaManoDeObraOSeleccionarlaAñadirlaALaOrdenDeReparacion)
            {
                // The quantity is Duracion divided by 60 and priced at PrecioPorHora. For example,
                // Duracion 90 and PrecioPorHora 40 give Cantidad 1.5 and ImporteLinea 60. If
                // either value is null, the lifted decimal operators make the computed fields
                // null.
                _mediatorManager[MediatorEnumerator.FormOrdenDeReparacion].NotifyColleagues(
                    "FormOrdenDeReparacion.AñadirManoDeObraALaOrdenDeReparacion",
                    new OrdenDeReparacionViewModel.LineaManoDeObraViewModel
                    {
                        Id = _model.Id,
                        Descripcion = _model.Descripcion,
                        DuracionSugerida = _model.Duracion,
                        Cantidad = _model.Duracion / 60,
                        PrecioUnidad = _model.PrecioPorHora,
                        ImporteLinea = _model.PrecioPorHora * (_model.Duracion / 60)
                    });
            }

            // Both flags are checked separately, so one item can go to both screens.
            if (_alGuardarLaManoDeObraOSeleccionarlaAñadirlaAlPaqueteDeServicio)
            {
                // A package line ignores the duration and always counts one unit at the hourly
                // price. For example, PrecioPorHora 40 gives Cantidad 1 and ImporteLinea 40.
                _mediatorManager[MediatorEnumerator.FormPaqueteDeServicio].NotifyColleagues(
                    "FormPaqueteDeServicio.AñadirManoDeObraAlPaqueteDeServicio",
                    new PaqueteDeServicioViewModel.LineaManoDeObraViewModel
                    {
                        Id = _model.Id,
                        Descripcion = _model.Descripcion,
                        Cantidad = 1,
                        PrecioUnidad = _model.PrecioPorHora,
                        ImporteLinea = _model.PrecioPorHora
                    });
            }
        }

        #endregion
    }
}
