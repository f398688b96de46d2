/*
 * Edits service packages by forwarding every user action to a presenter and showing its data
 * through binding. On load the presenter becomes the data source of bindingSourcePresenter, and
 * the designer's chained sources take their data from it: the model, its article and labor line
 * lists, and the search result list. Toolbar and button handlers call presenter methods. A search
 * fills a docked results panel, and a double-click or the Transfer button loads the focused result
 * and hides that panel.
 */
using System;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.PaquetesDeServicio
{
    public partial class FormPaqueteDeServicio : BindableFormBase
    {
        #region Attributes

        /// <summary>
        /// Supplied by the constructor; every handler delegates its action to this presenter.
        /// </summary>
        private readonly PaqueteDeServicioPresenter _paqueteDeServicioPresenter;

        #endregion

        #region Constructor

        public FormPaqueteDeServicio(PaqueteDeServicioPresenter paqueteDeServicioPresenter)
        {
            // Must run first because the help provider passed on the next lines is created here
            // and would still be null before this call.
            InitializeComponent();
            _paqueteDeServicioPresenter = paqueteDeServicioPresenter;
            this.ConfigurarAyuda(helpProviderFormPaqueteDeServicio);
        }

        #endregion

        private void MostrarListaPaquetesDeServicioBuscados()
        {
            dockPanelBuscarPaqueteDeServicio.Show();
        }

        private void OcultarListaPaquetesDeServicioBuscados()
        {
            dockPanelBuscarPaqueteDeServicio.HideImmediately();
        }

        private void FormPaqueteDeServicio_Load(object sender, EventArgs e)
        {
            // Without a presenter the form still opens with its design-time bindings and help
            // enabled, but no package is created.
            if (_paqueteDeServicioPresenter != null)
            {
                _paqueteDeServicioPresenter.NuevoPaqueteDeServicio();
                _paqueteDeServicioPresenter.SubscribirAccionesACambiosEnElModelo();

                // Set after the new package and subscriptions exist, so the chained binding
                // sources resolve Model, the line lists and the search list against a prepared
                // presenter rather than the design-time type.
                bindingSourcePresenter.DataSource = _paqueteDeServicioPresenter;
            }

            helpProviderFormPaqueteDeServicio.SetShowHelp(this, true);
        }

        private void barLargeButtonItemSalir_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        private void barLargeButtonItemAyuda_ItemClick(object sender, ItemClickEventArgs e)
        {
            Help.ShowHelp(this, helpProviderFormPaqueteDeServicio.HelpNamespace);
        }

        /// <summary>
        /// Reuses the double-click handler so both ways of choosing a result load the package and
        /// hide the panel identically.
        /// </summary>
        private void simpleButtonTransferir_Click(object sender, EventArgs e)
        {
            this.gridViewListaPaquetes_DoubleClick(sender, e);
        }

        private void gridViewListaPaquetes_DoubleClick(object sender, EventArgs e)
        {
            // GetFocusedRow gives null when the grid has no rows, and the as-cast gives null for
            // any other row type; neither case loads a package, but the panel still hides.
            var buscarPaqueteDeServicioListItemModel =
                this.gridViewListaPaquetes.GetFocusedRow() as BuscarPaqueteDeServicio.BuscarPaqueteDeServicioListItemModel;

            if (buscarPaqueteDeServicioListItemModel != null)
            {
                _paqueteDeServicioPresenter.SetPaqueteDeServicio(buscarPaqueteDeServicioListItemModel.PaqueteDeServicioId);
            }

            OcultarListaPaquetesDeServicioBuscados();
        }

        private void simpleButtonAgregarArticulo_Click(object sender, EventArgs e)
        {
            _paqueteDeServicioPresenter.MostrarFormArticulo();
        }

        private void simpleButtonEliminarArticulo_Click(object sender, EventArgs e)
        {
            // Only the focused row is removed; when no article row is focused, nothing happens.
            var lineaArticulo =
               this.gridViewLineasArticulo.GetFocusedRow() as PaqueteDeServicioViewModel.LineaArticuloViewModel;

            if (lineaArticulo != null)
            {
                _paqueteDeServicioPresenter.EliminarLineaArticuloDelPaqueteDeServicio(lineaArticulo);
            }
        }

        private void simpleButtonAgregarManoDeObra_Click(object sender, EventArgs e)
        {
            _paqueteDeServicioPresenter.MostrarFormManoDeObra();
        }

        private void simpleButtonEliminarManoDeObra_Click(object sender, EventArgs e)
        {
            // Same pattern as articles: removes the focused labor line only when one is focused.
            var lineaManoDeObra =
                this.gridViewLineasManoDeObra.GetFocusedRow() as PaqueteDeServicioViewModel.LineaManoDeObraViewModel;

            if (lineaManoDeObra != null)
            {
                _paqueteDeServicioPresenter.EliminarLineaManoDeObraDelPaqueteDeServicio(lineaManoDeObra);
            }
        }

        private void barLargeButtonItemNuevo_ItemClick(object sender, ItemClickEventArgs e)
        {
            _paqueteDeServicioPresenter.NuevoPaqueteDeServicio();
            this.textEditDescripcionPaquete.Focus();
        }

        private void barLargeButtonItemGuardar_ItemClick(object sender, ItemClickEventArgs e)
        {
            _paqueteDeServicioPresenter.GuardarPaqueteDeServicio();
        }

        private void barLargeButtonItemNuevaBusqueda_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Starts a fresh package exactly as the Nuevo button does, with focus moved to the
            // description field.
            _paqueteDeServicioPresenter.NuevoPaqueteDeServicio();
            this.textEditDescripcionPaquete.Focus();
        }

        private void barLargeButtonItemBuscar_ItemClick(object sender, ItemClickEventArgs e)
        {
            _paqueteDeServicioPresenter.BuscarPaqueteDeServicio();
            // The panel is shown after the search call, so it opens on the grid bound to the
            // presenter's search result list.
            MostrarListaPaquetesDeServicioBuscados();
        }

        private void barLargeButtonItemEliminar_ItemClick(object sender, ItemClickEventArgs e)
        {
            _paqueteDeServicioPresenter.EliminarPaqueteDeServicio();
        }
    }
}
