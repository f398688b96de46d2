/*
 * Lets the user mark repair lines as finished while the presenter holds all the state. On load the
 * presenter prepares read-only lookup data, starts a fresh session and subscribes to model
 * changes. Only then is it assigned to bindingSourcePresenter, from which the designer's chained
 * binding sources reach Model, ModelReadOnly and the search results. Buscar fills the results and
 * opens a bottom dock panel; a double-click or Transferir hands the focused row to the presenter
 * and hides the panel.
 */
#region Usings

using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.CasosDeUso.BuscarReparaciones;

#endregion

namespace GestionConcesionarios.Presentacion.CasosDeUso.FinalizarReparaciones
{
    /// <summary>
    /// Form que ofrece la funcionalidad de finalizar reparaciones.
    /// </summary>
    public partial class FormFinalizarReparaciones : BindableFormBase
    {
        /// <summary>
        /// Load skips all presenter setup when this is null.
        /// </summary>
        private readonly FinalizarReparacionesPresenter _finalizarReparacionesPresenter;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="finalizarReparacionesPresenter">Presenter que controla el caso de uso de finalizar reparaciones.</param>
        public FormFinalizarReparaciones(FinalizarReparacionesPresenter finalizarReparacionesPresenter)
        {
            InitializeComponent();
            _finalizarReparacionesPresenter = finalizarReparacionesPresenter;
            ConfigurarAyuda(helpProviderFinalizarReparaciones);
        }

        private void MostrarListaReparacionesBuscadas()
        {
            dockPanelListaBuscarReparaciones.Show();
        }

        private void OcultarListaReparacionesBuscadas()
        {
            dockPanelListaBuscarReparaciones.HideImmediately();
        }

        private void barLargeButtonItemSalir_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void barLargeButtonItemAyuda_ItemClick(object sender, ItemClickEventArgs e)
        {
            Help.ShowHelp(this, helpProviderFinalizarReparaciones.HelpNamespace);
        }

        private void FormFinalizarReparaciones_Load(object sender, EventArgs e)
        {
            if (_finalizarReparacionesPresenter != null)
            {
                _finalizarReparacionesPresenter.SetModelReadOnly();
                _finalizarReparacionesPresenter.NuevaFinalizarReparaciones();
                _finalizarReparacionesPresenter.SubscribirAccionesACambiosEnElModelo();

                // Assigned after the three presenter calls so the chained binding sources first
                // read an already prepared model.
                this.bindingSourcePresenter.DataSource = _finalizarReparacionesPresenter;
            }

            helpProviderFinalizarReparaciones.SetShowHelp(this, true);
        }

        private void simpleButtonTransferir_Click(object sender, EventArgs e)
        {
            // Reuses the double-click path, so both gestures transfer the focused row and close
            // the panel.
            gridViewListaOrdenes_DoubleClick(sender, e);
        }

        private void gridViewListaOrdenes_DoubleClick(object sender, EventArgs e)
        {
            BuscarReparacionListItemModel itemSeleccionado = gridViewListaOrdenes.GetFocusedRow() as BuscarReparacionListItemModel;

            // With no focused row, for example an empty result list, nothing is added but the
            // panel still hides.
            if (itemSeleccionado != null)
            {
                _finalizarReparacionesPresenter.AñadirReparacionesAFinalizarReparaciones(itemSeleccionado);
            }

            OcultarListaReparacionesBuscadas();
        }

        private void barLargeButtonItemGuardar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Commits the value in any open cell editor to the bound row, so the save sees the
            // latest edit.
            gridViewListaReparaciones.PostEditor();
            _finalizarReparacionesPresenter.GuardarFinalizarReparaciones();
        }

        private void barLargeButtonItemNuevaBusqueda_ItemClick(object sender, ItemClickEventArgs e)
        {
            _finalizarReparacionesPresenter.NuevaFinalizarReparaciones();
        }

        private void barLargeButtonItemBuscar_ItemClick(object sender, ItemClickEventArgs e)
        {
            _finalizarReparacionesPresenter.Buscar();
            MostrarListaReparacionesBuscadas();
        }

        private void repositoryItemCheckEditFinalizada_EditValueChanged(object sender, EventArgs e)
        {
            // The check editor writes 1 or 0 into Estado; posting on each toggle pushes it to the
            // row at once instead of when the cell loses focus.
            gridViewListaReparaciones.PostEditor();
        }
    }
}
