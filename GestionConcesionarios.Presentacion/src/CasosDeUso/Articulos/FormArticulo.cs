/*
 * Article master form that forwards each toolbar and grid action to ArticuloPresenter, which holds
 * the article state the form binds to. On load the presenter is put in read-only model mode, given
 * a fresh article and subscribed to model changes before bindingSourcePresenter points at it.
 * Saving and picking a search result both close the form when either presenter flag for adding to
 * a repair order or a service package is set.
 */
using System;
using System.Windows.Forms;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.CasosDeUso.BuscarArticulo;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Articulos
{
    /// <summary>
    /// Article master: create, save, search (results in the bottom panel), load and delete
    /// articles. Opened for a repair order or a service package, it closes once an article is saved
    /// or picked.
    /// </summary>
    public partial class FormArticulo : BindableFormBase
    {
        private readonly ArticuloPresenter _articuloPresenter;

        public FormArticulo(ArticuloPresenter articuloPresenter)
        {
            InitializeComponent();
            _articuloPresenter = articuloPresenter;
            ConfigurarAyuda(helpProviderFormArticulo);
        }

        private void FormArticulo_Load(object sender, EventArgs e)
        {
            // Setup runs only when a presenter was injected, and the binding source is assigned
            // last, so the first binding already sees the new article and the change
            // subscriptions.
            if (_articuloPresenter != null)
            {
                _articuloPresenter.SetModelReadOnly();
                _articuloPresenter.NuevoArticulo();
                _articuloPresenter.SubscribirAccionesACambiosEnElModelo();
                bindingSourcePresenter.DataSource = _articuloPresenter;
            }
            helpProviderFormArticulo.SetShowHelp(this, true);
        }

        private void barLargeButtonItemNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _articuloPresenter.NuevoArticulo();
            textEditNombre.Focus();
        }

        private void barLargeButtonItemGuardar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The save runs before the flag check, so the form closes only after the article has
            // gone through GuardarArticulo.
            _articuloPresenter.GuardarArticulo();
            if (_articuloPresenter.AlGuardarElArticuloOSeleccionarloAñadirloALaOrdenDeReparacion || _articuloPresenter.AlGuardarElArticuloOSeleccionarloAñadirloAlPaqueteDeServicio)
                Close();
        }

        private void barLargeButtonItemNuevaBusqueda_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _articuloPresenter.NuevaBusquedaArticulo();
            textEditNombre.Focus();
        }

        private void barLargeButtonItemBuscar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _articuloPresenter.BuscarArticulo();
            // The docked results panel is shown after the search, so it opens with the presenter's
            // latest results.
            dockPanelBuscarArticulos.Show();
        }

        private void barLargeButtonItemEliminar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _articuloPresenter.EliminarArticulo();
        }

        private void barLargeButtonItemSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void barLargeButtonItemAyuda_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Help.ShowHelp(this, helpProviderFormArticulo.HelpNamespace);
        }

        private void simpleButtonNuevoProveedor_Click(object sender, EventArgs e)
        {
            _articuloPresenter.MostrarFormProveedorConNuevoProveedor();
        }

        private void simpleButtonTransferir_Click(object sender, EventArgs e)
        {
            // Reuses the double-click handler, so the transfer button and a double-click on a row
            // take the same path, including the early return and the close.
            gridViewListaArticulos_DoubleClick(sender, e);
        }

        private void gridViewListaArticulos_DoubleClick(object sender, EventArgs e)
        {
            // The cast yields null when no row is focused or the row is not a
            // BuscarArticuloListItemModel, and the handler then does nothing.
            var articulo = gridViewListaArticulos.GetFocusedRow() as BuscarArticuloListItemModel;
            if (articulo == null)
                return;
            // The article is loaded by its id before the panel hides, so the form shows the picked
            // article once the list is gone.
            _articuloPresenter.SetArticulo(articulo.ArticuloId);
            dockPanelBuscarArticulos.HideImmediately();
            if (_articuloPresenter.AlGuardarElArticuloOSeleccionarloAñadirloALaOrdenDeReparacion || _articuloPresenter.AlGuardarElArticuloOSeleccionarloAñadirloAlPaqueteDeServicio)
                Close();
        }
    }
}
