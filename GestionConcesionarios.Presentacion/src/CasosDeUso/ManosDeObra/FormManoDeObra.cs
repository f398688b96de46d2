/*
 * Edits one labour item through a ManoDeObraPresenter, which the designer binds in two ways: its
 * Model fills the three text editors and its ListaBuscarManoDeObraViewModel fills the results grid
 * in the auto-hide dock panel. Each toolbar button passes straight to a presenter method. The form
 * itself only shows or hides the results panel, moves focus and closes. The presenter is attached
 * in Load, after InitializeComponent has built the bindings, and search results reach the editors
 * only by picking a row.
 */
#region

using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.CasosDeUso.BuscarManoDeObra;

#endregion

namespace GestionConcesionarios.Presentacion.CasosDeUso.ManosDeObra
{
    public partial class FormManoDeObra : BindableFormBase
    {
        /// <summary>
        /// Set once in the constructor; every toolbar handler calls it without a null check.
        /// </summary>
        private readonly ManoDeObraPresenter _manoDeObraPresenter;

        public FormManoDeObra(ManoDeObraPresenter manoDeObraPresenter)
        {
            InitializeComponent();
            _manoDeObraPresenter = manoDeObraPresenter;
            ConfigurarAyuda(helpProviderFormManoDeObra);
        }

        private void MostrarListaManosDeObraBuscadas()
        {
            dockPanelBuscarManosDeObra.Show();
        }

        private void OcultarListaManosDeObraBuscadas()
        {
            dockPanelBuscarManosDeObra.HideImmediately();
        }

        private void barLargeButtonItemSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void barLargeButtonItemAyuda_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the help file whose path is stored in the provider's HelpNamespace, so Ayuda
            // and the F1 help set up in Load use the same file.
            Help.ShowHelp(this, helpProviderFormManoDeObra.HelpNamespace);
        }

        private void FormManoDeObra_Load(object sender, EventArgs e)
        {
            // NuevaManoDeObra runs before the data source is assigned, so the editors first bind
            // to a fresh Model. With a null presenter the bindings stay on the designer's type
            // placeholder.
            if (_manoDeObraPresenter != null)
            {
                _manoDeObraPresenter.NuevaManoDeObra();
                bindingSourcePresenter.DataSource = _manoDeObraPresenter;
            }
            helpProviderFormManoDeObra.SetShowHelp(this, true);
        }

        private void barLargeButtonItemNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _manoDeObraPresenter.NuevaManoDeObra();
            textEditDescripcion.Focus();
        }

        private void barLargeButtonItemGuardar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _manoDeObraPresenter.GuardarManoDeObra();
            // The form closes after a save only when the presenter says the item is being added to
            // a repair order or a service package; otherwise it stays open for more edits.
            if (_manoDeObraPresenter.AlGuardarLaManoDeObraOSeleccionarlaAñadirlaALaOrdenDeReparacion || _manoDeObraPresenter.AlGuardarLaManoDeObraOSeleccionarlaAñadirlaAlPaqueteDeServicio)
                Close();
        }

        private void barLargeButtonItemNuevaBusqueda_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _manoDeObraPresenter.NuevaBusquedaManoDeObra();
            textEditDescripcion.Focus();
        }

        private void barLargeButtonItemBuscar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _manoDeObraPresenter.BuscarManoDeObra();
            MostrarListaManosDeObraBuscadas();
        }

        private void barLargeButtonItemEliminar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _manoDeObraPresenter.EliminarManoDeObra();
        }

        private void simpleButtonTransferir_Click(object sender, EventArgs e)
        {
            // Reuses the double-click logic, so the button and a double-click on a row both load
            // the focused row.
            gridViewListaManosDeObra_DoubleClick(sender, e);
        }

        private void gridViewListaManosDeObra_DoubleClick(object sender, EventArgs e)
        {
            // If no row has focus, or the row is not a BuscarManoDeObraListItemModel, the cast
            // gives null. Then nothing is loaded, but the panel still hides and the close check
            // still runs.
            var buscarManoDeObraListItemModel = gridViewListaManosDeObra.GetFocusedRow() as
                                                BuscarManoDeObraListItemModel;
            if (buscarManoDeObraListItemModel != null)
            {
                _manoDeObraPresenter.SetManoDeObra(buscarManoDeObraListItemModel.ManoDeObraId);
            }
            OcultarListaManosDeObraBuscadas();
            if (_manoDeObraPresenter.AlGuardarLaManoDeObraOSeleccionarlaAñadirlaALaOrdenDeReparacion || _manoDeObraPresenter.AlGuardarLaManoDeObraOSeleccionarlaAñadirlaAlPaqueteDeServicio)
                Close();
        }
    }
}
