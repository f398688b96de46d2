using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.CasosDeUso.BuscarVehiculoVenta;

namespace GestionConcesionarios.Presentacion.CasosDeUso.VehiculosDeVenta
{
    public partial class FormVehículoVenta : BindableFormBase
    {
        /// <summary>
        /// Supplied by the constructor and never replaced. Every toolbar and grid handler calls
        /// through it, and only the Load handler checks it for null.
        /// </summary>
        private readonly VehiculoVentaPresenter _vehiculoVentaPresenter;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager barManagerFormVehiculoVenta;
        private DevExpress.XtraBars.Bar barHerramientas;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemNuevo;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemGuardar;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemNuevaBusqueda;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemBuscar;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemEliminar;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemSalir;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemAyuda;
        private DevExpress.XtraBars.Bar barEstado;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlFormVehiculoVenta;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageVehiculoVenta;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDatosVenta;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit textEditCodigo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCodigo;
        private DevExpress.XtraEditors.CheckEdit checkEditItv;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditTipoCombustible;
        private DevExpress.XtraEditors.TextEdit textEditPotencia;
        private DevExpress.XtraEditors.TextEdit textEditCilindrada;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditTipoVehiculo;
        private DevExpress.XtraEditors.TextEdit textEditMatricula;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditMarca;
        private DevExpress.XtraEditors.DateEdit dateEditFechaEntrada;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFechaEntrada;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMarca;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMatricula;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTipoVehiculo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCilindrada;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPotencia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTipoCombustible;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemItv;
        private DevExpress.XtraEditors.DateEdit dateEditUltimaInspeccion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUltimaInspeccion;
        private DevExpress.XtraEditors.RadioGroup radioGroupEstadoVehiculo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEstadoVehiculo;
        private DevExpress.XtraEditors.DateEdit dateEditProximaInspeccion;
        private DevExpress.XtraEditors.TextEdit textEditBastidor;
        private DevExpress.XtraEditors.DateEdit dateEditFechaMatriculacion;
        private DevExpress.XtraEditors.TextEdit textEditColor;
        private DevExpress.XtraEditors.TextEdit textEditKilometros;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditModelo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemModelo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKilometros;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemColor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFechaMatriculacion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBastidor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProximaInspeccion;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageObservaciones;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemDuplicar;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.TextEdit textEditFacturaRelacionada;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemVendidoPor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFacturaRelacionada;
        private DevExpress.XtraEditors.TextEdit textEditPrecio;
        private DevExpress.XtraEditors.DateEdit dateEditFechaVenta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFechaVenta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPrecio;
        private DevExpress.XtraEditors.TextEdit textEditMesesGarantia;
        private DevExpress.XtraEditors.DateEdit dateEditFinalGarantia;
        private DevExpress.XtraEditors.DateEdit dateEditInicioGarantia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInicioGarantia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFinalGarantia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMesesGarantia;
        private DevExpress.XtraBars.Docking.DockManager dockManagerFormVehiculoVenta;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerBottom;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelBuscarVehiculoVenta;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraEditors.SimpleButton simpleButtonTransferir;
        private DevExpress.XtraGrid.GridControl gridControlListaVehiculos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewListaVehiculos;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemListaVehiculos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTransferir;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageExtras;
        private DevExpress.XtraEditors.MemoEdit memoEditObservaciones;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemObservaciones;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraEditors.CheckEdit checkEditLlantasAluminio;
        private DevExpress.XtraEditors.CheckEdit checkEditDvd;
        private DevExpress.XtraEditors.CheckEdit checkEditCruiseControl;
        private DevExpress.XtraEditors.CheckEdit checkEditFarosAntiniebla;
        private DevExpress.XtraEditors.CheckEdit checkEditOrdenadorABordo;
        private DevExpress.XtraEditors.CheckEdit checkEditGps;
        private DevExpress.XtraEditors.CheckEdit checkEditTechoSolar;
        private DevExpress.XtraEditors.CheckEdit checkEditCierreCentralizado;
        private DevExpress.XtraEditors.CheckEdit checkEditFarosXenon;
        private DevExpress.XtraEditors.CheckEdit checkEditElevalunasElectricos;
        private DevExpress.XtraEditors.CheckEdit checkEditDireccionAsistida;
        private DevExpress.XtraEditors.CheckEdit checkEditAlarma;
        private DevExpress.XtraEditors.CheckEdit checkEditAirbagLaterales;
        private DevExpress.XtraEditors.CheckEdit checkEditAirbagAcompañante;
        private DevExpress.XtraEditors.CheckEdit checkEditAirbagConductor;
        private DevExpress.XtraEditors.CheckEdit checkEditAbs;
        private DevExpress.XtraEditors.CheckEdit checkEditMp3;
        private DevExpress.XtraEditors.CheckEdit checkEditRadio;
        private DevExpress.XtraEditors.CheckEdit checkEditCd;
        private DevExpress.XtraEditors.CheckEdit checkEditClimatizador;
        private DevExpress.XtraEditors.CheckEdit checkEditAireAcondicionado;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAireAcondicionado;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClimatizador;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRadio;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMp3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbs;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAirbagConductor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAirbagAcompañante;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAirbagLaterales;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAlarma;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDireccionAsistida;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemElevalunasElectricos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFarosXenon;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCierreCentralizado;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTechoSolar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGps;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrdenadorABordo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFarosAntiniebla;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCruiseControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDvd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLlantasAluminio;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemCrearPresupuesto;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemCrearVenta;
        private DevExpress.XtraEditors.TextEdit textEditVendidoPor;
        private System.Windows.Forms.BindingSource bindingSourcePresenter;
        private System.Windows.Forms.BindingSource bindingSourceModel;
        private System.Windows.Forms.BindingSource bindingSourceModelReadOnly;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProviderFormVehiculoVenta;
        private System.Windows.Forms.BindingSource bindingSourceMarcas;
        private System.Windows.Forms.BindingSource bindingSourceModelos;
        private System.Windows.Forms.BindingSource bindingSourceTiposVehiculo;
        private System.Windows.Forms.BindingSource bindingSourceTiposCombustible;
        private System.Windows.Forms.BindingSource bindingSourceListaBuscarVehiculoVentaViewModel;
        private DevExpress.XtraGrid.Columns.GridColumn colVehiculoId;
        private DevExpress.XtraGrid.Columns.GridColumn colMatricula;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colModelo;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colAño;
        private System.Windows.Forms.HelpProvider helpProviderFormVehiculoVenta;
        private System.Windows.Forms.BindingSource bindingSourceTodosLosModelos;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditMarca;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditModelo;
        
        /// <summary>
        /// The presenter owns the model, the searches and the persistence. This form only turns
        /// clicks into presenter calls and decides when to show the results panel and when to
        /// close.
        /// </summary>
        public FormVehículoVenta(VehiculoVentaPresenter vehiculoVentaPresenter)
        {
            // InitializeComponent has to run first because it creates
            // helpProviderFormVehiculoVenta, which ConfigurarAyuda receives below.
            InitializeComponent();
            _vehiculoVentaPresenter = vehiculoVentaPresenter;
            ConfigurarAyuda(helpProviderFormVehiculoVenta);
        }

        /// <summary>
        /// Shows the docked search results panel so the grid bound to the search list can be seen.
        /// </summary>
        private void MostrarListaVehiculosVentaBuscados()
        {
            dockPanelBuscarVehiculoVenta.Show();
        }

        /// <summary>
        /// Hides the results panel at once, without the slide-out that Hide uses for an auto-hide
        /// panel, so the form behind is visible as soon as the selected vehicle loads.
        /// </summary>
        private void OcultarListaVehiculosVentaBuscados()
        {
            dockPanelBuscarVehiculoVenta.HideImmediately();
        }

        #region Events

        /// <summary>
        /// When no presenter was supplied, nothing is bound and the form stays empty. Only the help
        /// setting below is applied.
        /// </summary>
        private void FormVehículoVenta_Load(object sender, EventArgs e)
        {
            if (_vehiculoVentaPresenter != null)
            {
                // Read-only mode is set before the first model is created, so that the first
                // vehicle already starts in that state.
                _vehiculoVentaPresenter.SetModelReadOnly();
                _vehiculoVentaPresenter.NuevoVehiculoVenta();
                // The subscription comes after NuevoVehiculoVenta, so creating the first blank
                // vehicle does not trigger the change actions. Only edits made after this point
                // do.
                _vehiculoVentaPresenter.SubscribirAccionesACambiosEnElModelo();
                // The data source is assigned last, so the bound controls first read a presenter
                // that already holds its initial model and subscriptions.
                bindingSourcePresenter.DataSource = _vehiculoVentaPresenter;
            }
            // Lets F1 on this form open the help set up by ConfigurarAyuda.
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

        /// <summary>
        /// Saving closes the form only when the presenter's flag is set. That is the case when the
        /// vehicle is to be added to a quote or invoice once saved or selected. Otherwise the form
        /// stays open on the saved vehicle.
        /// </summary>
        private void barLargeButtonItemGuardar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _vehiculoVentaPresenter.GuardarVehiculoVenta();
            if (_vehiculoVentaPresenter.AlGuardarElVehiculoVentaOSeleccionarloAñadirloAlPresupuestoOFactura)
            {
                Close();
            }
        }

        /// <summary>
        /// Clears the criteria for a new search and puts the cursor in the code field, where the
        /// user usually types first.
        /// </summary>
        private void barLargeButtonItemNuevaBusqueda_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _vehiculoVentaPresenter.NuevaBusquedaVehiculoVenta();
            textEditCodigo.Focus();
        }

        /// <summary>
        /// The panel is shown after the search has run, so it opens with the new results already in
        /// the list.
        /// </summary>
        private void barLargeButtonItemBuscar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _vehiculoVentaPresenter.BuscarVehiculoVenta();
            MostrarListaVehiculosVentaBuscados();
        }

        private void barLargeButtonItemEliminar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _vehiculoVentaPresenter.EliminarVehiculoVenta();
        }

        /// <summary>
        /// The form closes no matter what the presenter call does, because the quote is carried on
        /// outside this screen.
        /// </summary>
        private void barLargeButtonItemCrearPresupuesto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _vehiculoVentaPresenter.CrearPresupuestoParaVehiculoVenta();
            Close();
        }

        /// <summary>
        /// As with the quote, the form always closes after handing the vehicle to the sale.
        /// </summary>
        private void barLargeButtonItemCrearVenta_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _vehiculoVentaPresenter.CrearVentaParaVehiculoVenta();
            Close();
        }

        /// <summary>
        /// Opens the help file named by HelpNamespace, the same one F1 uses.
        /// </summary>
        private void barLargeButtonItemAyuda_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Help.ShowHelp(this, helpProviderFormVehiculoVenta.HelpNamespace);
        }

        /// <summary>
        /// Reuses the double-click logic so that the button and a double-click load a vehicle in
        /// the same way. The handler ignores sender and e, so passing the button's arguments makes
        /// no difference.
        /// </summary>
        private void simpleButtonTransferir_Click(object sender, EventArgs e)
        {
            gridViewListaVehiculos_DoubleClick(sender, e);
        }

        /// <summary>
        /// Loads the focused search result into the form. The focused row is null when the grid is
        /// empty or nothing is focused. In that case no vehicle is loaded.
        /// </summary>
        private void gridViewListaVehiculos_DoubleClick(object sender, EventArgs e)
        {
            var row = gridViewListaVehiculos.GetFocusedRow() as BuscarVehiculoVentaListItemModel;
            if (row != null)
            {
                // Only the id is passed. The presenter loads the full vehicle itself, so the grid
                // row only needs to carry VehiculoId.
                _vehiculoVentaPresenter.SetVehiculoVenta(row.VehiculoId);
            }
            // The panel is hidden, and the close check below runs, even when no row was focused.
            OcultarListaVehiculosVentaBuscados();
            // When the form was opened to pick a vehicle for a quote or invoice, choosing one ends
            // the form just as saving does.
            if (_vehiculoVentaPresenter.AlGuardarElVehiculoVentaOSeleccionarloAñadirloAlPresupuestoOFactura)
            {
                Close();
            }
        }

        #endregion

        /// <summary>
        /// Releases the components created by the designer, such as the binding sources and the
        /// providers, and then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
