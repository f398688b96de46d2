/*
 * Windows Forms screen for editing vehicles for sale, with all state and commands held by the
 * injected presenter, which is bound to the controls through a binding source. On load the
 * presenter's model is set read-only, a new vehicle is started, and model-change actions are
 * subscribed before the presenter is bound. Toolbar buttons forward to presenter commands. A
 * search fills a docked result list, and picking a row loads that vehicle and hides the list. The
 * form closes when the presenter's flag says the vehicle is going to a quote or invoice.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.CasosDeUso.BuscarVehiculoVenta;

namespace GestionConcesionarios.Presentacion.CasosDeUso.VehiculosDeVenta
{
    public partial class FormVehículoVenta : BindableFormBase
    {
        private readonly VehiculoVentaPresenter _vehiculoVentaPresenter;

        
        public FormVehículoVenta(VehiculoVentaPresenter vehiculoVentaPresenter)
        {
            InitializeComponent();
            _vehiculoVentaPresenter = vehiculoVentaPresenter;
            // The help provider is only available here because InitializeComponent creates it.
            ConfigurarAyuda(helpProviderFormVehiculoVenta);
        }

        private void MostrarListaVehiculosVentaBuscados()
        {
            dockPanelBuscarVehiculoVenta.Show();
        }

        private void OcultarListaVehiculosVentaBuscados()
        {
            dockPanelBuscarVehiculoVenta.HideImmediately();
        }

        #region Events

        private void FormVehículoVenta_Load(object sender, EventArgs e)
        {
            // The data source is assigned last, so the controls bind to a model that already
            // exists and already has its change subscriptions.
            if (_vehiculoVentaPresenter != null)
            {
                _vehiculoVentaPresenter.SetModelReadOnly();
                _vehiculoVentaPresenter.NuevoVehiculoVenta();
                _vehiculoVentaPresenter.SubscribirAccionesACambiosEnElModelo();
                bindingSourcePresenter.DataSource = _vehiculoVentaPresenter;
            }
            helpProviderFormVehiculoVenta.SetShowHelp(this, true);
        }

        private void barLargeButtonItemSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void barLargeButtonItemNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _vehiculoVentaPresenter.NuevoVehiculoVenta();
        }

        private void barLargeButtonItemDuplicar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _vehiculoVentaPresenter.DuplicarVehiculoVenta();
        }

        private void barLargeButtonItemGuardar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _vehiculoVentaPresenter.GuardarVehiculoVenta();
            // The flag is read after saving, so a form opened to pick a vehicle for a quote or
            // invoice closes once the save completes.
            if (_vehiculoVentaPresenter.AlGuardarElVehiculoVentaOSeleccionarloAñadirloAlPresupuestoOFactura)
            {
                Close();
            }
        }

        private void barLargeButtonItemNuevaBusqueda_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _vehiculoVentaPresenter.NuevaBusquedaVehiculoVenta();
            // Focus returns to the code field so the next search criteria can be typed straight
            // away.
            textEditCodigo.Focus();
        }

        private void barLargeButtonItemBuscar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _vehiculoVentaPresenter.BuscarVehiculoVenta();
            // The dock panel is shown only after the presenter has run the search, so it opens
            // with the results of this search.
            MostrarListaVehiculosVentaBuscados();
        }

        private void barLargeButtonItemEliminar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _vehiculoVentaPresenter.EliminarVehiculoVenta();
        }

        private void barLargeButtonItemCrearPresupuesto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _vehiculoVentaPresenter.CrearPresupuestoParaVehiculoVenta();
            // The form closes right after handing the vehicle to the quote step, as it does for a
            // sale below.
            Close();
        }

        private void barLargeButtonItemCrearVenta_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _vehiculoVentaPresenter.CrearVentaParaVehiculoVenta();
            Close();
        }

        private void barLargeButtonItemAyuda_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Help.ShowHelp(this, helpProviderFormVehiculoVenta.HelpNamespace);
        }

        private void simpleButtonTransferir_Click(object sender, EventArgs e)
        {
            // The transfer button reuses the double-click handler, so both ways of choosing a row
            // behave the same.
            gridViewListaVehiculos_DoubleClick(sender, e);
        }

        private void gridViewListaVehiculos_DoubleClick(object sender, EventArgs e)
        {
            // The cast yields null when no row has focus or the row is another type. In that case
            // no vehicle is loaded, but the list is still hidden.
            var row = gridViewListaVehiculos.GetFocusedRow() as BuscarVehiculoVentaListItemModel;
            if (row != null)
            {
                _vehiculoVentaPresenter.SetVehiculoVenta(row.VehiculoId);
            }
            OcultarListaVehiculosVentaBuscados();
            // The same flag checked after saving decides whether choosing a row also closes the
            // form.
            if (_vehiculoVentaPresenter.AlGuardarElVehiculoVentaOSeleccionarloAñadirloAlPresupuestoOFactura)
            {
                Close();
            }
        }

        #endregion
    }
}
