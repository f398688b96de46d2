using GestionConcesionarios.Presentacion.Base;
namespace GestionConcesionarios.Presentacion.CasosDeUso.VehiculosDeVenta
{
    partial class FormVehículoVenta : BindableFormBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVehículoVenta));
            this.barManagerFormVehiculoVenta = new DevExpress.XtraBars.BarManager(this.components);
            this.barHerramientas = new DevExpress.XtraBars.Bar();
            this.barLargeButtonItemNuevo = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemDuplicar = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemGuardar = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemNuevaBusqueda = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemBuscar = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemEliminar = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemCrearPresupuesto = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemCrearVenta = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemSalir = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemAyuda = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barEstado = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManagerFormVehiculoVenta = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.hideContainerBottom = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.dockPanelBuscarVehiculoVenta = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonTransferir = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlListaVehiculos = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceListaBuscarVehiculoVentaViewModel = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourcePresenter = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewListaVehiculos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colVehiculoId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatricula = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditMarca = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bindingSourceMarcas = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceModelReadOnly = new System.Windows.Forms.BindingSource(this.components);
            this.colModelo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditModelo = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bindingSourceTodosLosModelos = new System.Windows.Forms.BindingSource(this.components);
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAño = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemListaVehiculos = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTransferir = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.xtraTabControlFormVehiculoVenta = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageVehiculoVenta = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.dateEditProximaInspeccion = new DevExpress.XtraEditors.DateEdit();
            this.bindingSourceModel = new System.Windows.Forms.BindingSource(this.components);
            this.textEditBastidor = new DevExpress.XtraEditors.TextEdit();
            this.dateEditFechaMatriculacion = new DevExpress.XtraEditors.DateEdit();
            this.textEditColor = new DevExpress.XtraEditors.TextEdit();
            this.textEditKilometros = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEditModelo = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourceModelos = new System.Windows.Forms.BindingSource(this.components);
            this.radioGroupEstadoVehiculo = new DevExpress.XtraEditors.RadioGroup();
            this.dateEditUltimaInspeccion = new DevExpress.XtraEditors.DateEdit();
            this.checkEditItv = new DevExpress.XtraEditors.CheckEdit();
            this.lookUpEditTipoCombustible = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourceTiposCombustible = new System.Windows.Forms.BindingSource(this.components);
            this.textEditPotencia = new DevExpress.XtraEditors.TextEdit();
            this.textEditCilindrada = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEditTipoVehiculo = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourceTiposVehiculo = new System.Windows.Forms.BindingSource(this.components);
            this.textEditMatricula = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEditMarca = new DevExpress.XtraEditors.LookUpEdit();
            this.dateEditFechaEntrada = new DevExpress.XtraEditors.DateEdit();
            this.textEditCodigo = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemCodigo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFechaEntrada = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMarca = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMatricula = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTipoVehiculo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCilindrada = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemItv = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemUltimaInspeccion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemEstadoVehiculo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemModelo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemKilometros = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFechaMatriculacion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBastidor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemProximaInspeccion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPotencia = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTipoCombustible = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPageExtras = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.checkEditLlantasAluminio = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditDvd = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditCruiseControl = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditFarosAntiniebla = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOrdenadorABordo = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditGps = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditTechoSolar = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditCierreCentralizado = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditFarosXenon = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditElevalunasElectricos = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditDireccionAsistida = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAlarma = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAirbagLaterales = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAirbagAcompañante = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAirbagConductor = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAbs = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditMp3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditRadio = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditCd = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditClimatizador = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAireAcondicionado = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemAireAcondicionado = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemClimatizador = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRadio = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMp3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAbs = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAirbagConductor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAirbagAcompañante = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAirbagLaterales = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAlarma = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDireccionAsistida = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemElevalunasElectricos = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFarosXenon = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCierreCentralizado = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTechoSolar = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemGps = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOrdenadorABordo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFarosAntiniebla = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCruiseControl = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDvd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLlantasAluminio = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPageObservaciones = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.memoEditObservaciones = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemObservaciones = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.xtraTabPageDatosVenta = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.textEditMesesGarantia = new DevExpress.XtraEditors.TextEdit();
            this.dateEditFinalGarantia = new DevExpress.XtraEditors.DateEdit();
            this.dateEditInicioGarantia = new DevExpress.XtraEditors.DateEdit();
            this.textEditPrecio = new DevExpress.XtraEditors.TextEdit();
            this.dateEditFechaVenta = new DevExpress.XtraEditors.DateEdit();
            this.textEditFacturaRelacionada = new DevExpress.XtraEditors.TextEdit();
            this.textEditVendidoPor = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemVendidoPor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFacturaRelacionada = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFechaVenta = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInicioGarantia = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFinalGarantia = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMesesGarantia = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemPrecio = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxErrorProviderFormVehiculoVenta = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.helpProviderFormVehiculoVenta = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerFormVehiculoVenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManagerFormVehiculoVenta)).BeginInit();
            this.hideContainerBottom.SuspendLayout();
            this.dockPanelBuscarVehiculoVenta.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaVehiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListaBuscarVehiculoVentaViewModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePresenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaVehiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditMarca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMarcas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModelReadOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditModelo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTodosLosModelos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemListaVehiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTransferir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlFormVehiculoVenta)).BeginInit();
            this.xtraTabControlFormVehiculoVenta.SuspendLayout();
            this.xtraTabPageVehiculoVenta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditProximaInspeccion.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditProximaInspeccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBastidor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaMatriculacion.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaMatriculacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKilometros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditModelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModelos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupEstadoVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditUltimaInspeccion.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditUltimaInspeccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditItv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditTipoCombustible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTiposCombustible)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPotencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCilindrada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditTipoVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTiposVehiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMatricula.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditMarca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaEntrada.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaEntrada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCodigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFechaEntrada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMarca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMatricula)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTipoVehiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCilindrada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemItv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUltimaInspeccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEstadoVehiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemModelo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKilometros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFechaMatriculacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBastidor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProximaInspeccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPotencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTipoCombustible)).BeginInit();
            this.xtraTabPageExtras.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            this.layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLlantasAluminio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDvd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCruiseControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFarosAntiniebla.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrdenadorABordo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGps.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTechoSolar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCierreCentralizado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFarosXenon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditElevalunasElectricos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDireccionAsistida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAlarma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAirbagLaterales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAirbagAcompañante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAirbagConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAbs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMp3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditClimatizador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAireAcondicionado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAireAcondicionado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClimatizador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRadio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMp3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAirbagConductor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAirbagAcompañante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAirbagLaterales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAlarma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDireccionAsistida)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemElevalunasElectricos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFarosXenon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCierreCentralizado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTechoSolar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrdenadorABordo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFarosAntiniebla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCruiseControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDvd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLlantasAluminio)).BeginInit();
            this.xtraTabPageObservaciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditObservaciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemObservaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.xtraTabPageDatosVenta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMesesGarantia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFinalGarantia.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFinalGarantia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditInicioGarantia.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditInicioGarantia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPrecio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaVenta.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaVenta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFacturaRelacionada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVendidoPor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVendidoPor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFacturaRelacionada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFechaVenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInicioGarantia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFinalGarantia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMesesGarantia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPrecio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderFormVehiculoVenta)).BeginInit();
            this.SuspendLayout();
            // 
            // barManagerFormVehiculoVenta
            // 
            this.barManagerFormVehiculoVenta.AllowShowToolbarsPopup = false;
            this.barManagerFormVehiculoVenta.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barHerramientas,
            this.barEstado});
            this.barManagerFormVehiculoVenta.DockControls.Add(this.barDockControlTop);
            this.barManagerFormVehiculoVenta.DockControls.Add(this.barDockControlBottom);
            this.barManagerFormVehiculoVenta.DockControls.Add(this.barDockControlLeft);
            this.barManagerFormVehiculoVenta.DockControls.Add(this.barDockControlRight);
            this.barManagerFormVehiculoVenta.DockManager = this.dockManagerFormVehiculoVenta;
            this.barManagerFormVehiculoVenta.Form = this;
            this.barManagerFormVehiculoVenta.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barLargeButtonItemNuevo,
            this.barLargeButtonItemGuardar,
            this.barLargeButtonItemSalir,
            this.barLargeButtonItemNuevaBusqueda,
            this.barLargeButtonItemBuscar,
            this.barLargeButtonItemEliminar,
            this.barLargeButtonItemAyuda,
            this.barLargeButtonItemDuplicar,
            this.barLargeButtonItemCrearPresupuesto,
            this.barLargeButtonItemCrearVenta});
            this.barManagerFormVehiculoVenta.MaxItemId = 10;
            this.barManagerFormVehiculoVenta.StatusBar = this.barEstado;
            // 
            // barHerramientas
            // 
            this.barHerramientas.BarName = "Herramientas";
            this.barHerramientas.DockCol = 0;
            this.barHerramientas.DockRow = 0;
            this.barHerramientas.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barHerramientas.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemNuevo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemDuplicar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemGuardar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemNuevaBusqueda, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemBuscar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemEliminar, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemCrearPresupuesto, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemCrearVenta),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemSalir, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemAyuda)});
            this.barHerramientas.Text = "Herramientas";
            // 
            // barLargeButtonItemNuevo
            // 
            this.barLargeButtonItemNuevo.Caption = "&Nuevo";
            this.barLargeButtonItemNuevo.Id = 0;
            this.barLargeButtonItemNuevo.LargeGlyph = global::GestionConcesionarios.Presentacion.Properties.Resources.document_new;
            this.barLargeButtonItemNuevo.Name = "barLargeButtonItemNuevo";
            this.barLargeButtonItemNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemNuevo_ItemClick);
            // 
            // barLargeButtonItemDuplicar
            // 
            this.barLargeButtonItemDuplicar.Caption = "&Duplicar";
            this.barLargeButtonItemDuplicar.Id = 7;
            this.barLargeButtonItemDuplicar.LargeGlyph = global::GestionConcesionarios.Presentacion.Properties.Resources.copy1;
            this.barLargeButtonItemDuplicar.Name = "barLargeButtonItemDuplicar";
            this.barLargeButtonItemDuplicar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemDuplicar_ItemClick);
            // 
            // barLargeButtonItemGuardar
            // 
            this.barLargeButtonItemGuardar.Caption = "&Guardar";
            this.barLargeButtonItemGuardar.Id = 1;
            this.barLargeButtonItemGuardar.LargeGlyph = global::GestionConcesionarios.Presentacion.Properties.Resources.disk_blue;
            this.barLargeButtonItemGuardar.Name = "barLargeButtonItemGuardar";
            this.barLargeButtonItemGuardar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemGuardar_ItemClick);
            // 
            // barLargeButtonItemNuevaBusqueda
            // 
            this.barLargeButtonItemNuevaBusqueda.Caption = "N&ueva búsqueda";
            this.barLargeButtonItemNuevaBusqueda.Id = 3;
            this.barLargeButtonItemNuevaBusqueda.LargeGlyph = global::GestionConcesionarios.Presentacion.Properties.Resources.star_yellow_view;
            this.barLargeButtonItemNuevaBusqueda.Name = "barLargeButtonItemNuevaBusqueda";
            this.barLargeButtonItemNuevaBusqueda.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemNuevaBusqueda_ItemClick);
            // 
            // barLargeButtonItemBuscar
            // 
            this.barLargeButtonItemBuscar.Caption = "&Buscar";
            this.barLargeButtonItemBuscar.Id = 4;
            this.barLargeButtonItemBuscar.LargeGlyph = global::GestionConcesionarios.Presentacion.Properties.Resources.find;
            this.barLargeButtonItemBuscar.Name = "barLargeButtonItemBuscar";
            this.barLargeButtonItemBuscar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemBuscar_ItemClick);
            // 
            // barLargeButtonItemEliminar
            // 
            this.barLargeButtonItemEliminar.Caption = "&Eliminar";
            this.barLargeButtonItemEliminar.Id = 5;
            this.barLargeButtonItemEliminar.LargeGlyph = global::GestionConcesionarios.Presentacion.Properties.Resources.delete2;
            this.barLargeButtonItemEliminar.Name = "barLargeButtonItemEliminar";
            this.barLargeButtonItemEliminar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemEliminar_ItemClick);
            // 
            // barLargeButtonItemCrearPresupuesto
            // 
            this.barLargeButtonItemCrearPresupuesto.Caption = "Crear Presupuesto";
            this.barLargeButtonItemCrearPresupuesto.Id = 8;
            this.barLargeButtonItemCrearPresupuesto.LargeGlyph = global::GestionConcesionarios.Presentacion.Properties.Resources.folder_add;
            this.barLargeButtonItemCrearPresupuesto.Name = "barLargeButtonItemCrearPresupuesto";
            this.barLargeButtonItemCrearPresupuesto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemCrearPresupuesto_ItemClick);
            // 
            // barLargeButtonItemCrearVenta
            // 
            this.barLargeButtonItemCrearVenta.Caption = "Crear Venta";
            this.barLargeButtonItemCrearVenta.Id = 9;
            this.barLargeButtonItemCrearVenta.LargeGlyph = global::GestionConcesionarios.Presentacion.Properties.Resources.cashier;
            this.barLargeButtonItemCrearVenta.Name = "barLargeButtonItemCrearVenta";
            this.barLargeButtonItemCrearVenta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemCrearVenta_ItemClick);
            // 
            // barLargeButtonItemSalir
            // 
            this.barLargeButtonItemSalir.Caption = "&Salir";
            this.barLargeButtonItemSalir.Id = 2;
            this.barLargeButtonItemSalir.LargeGlyph = global::GestionConcesionarios.Presentacion.Properties.Resources.exit;
            this.barLargeButtonItemSalir.Name = "barLargeButtonItemSalir";
            this.barLargeButtonItemSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemSalir_ItemClick);
            // 
            // barLargeButtonItemAyuda
            // 
            this.barLargeButtonItemAyuda.Caption = "&Ayuda";
            this.barLargeButtonItemAyuda.Id = 6;
            this.barLargeButtonItemAyuda.LargeGlyph = global::GestionConcesionarios.Presentacion.Properties.Resources.help;
            this.barLargeButtonItemAyuda.Name = "barLargeButtonItemAyuda";
            this.barLargeButtonItemAyuda.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemAyuda_ItemClick);
            // 
            // barEstado
            // 
            this.barEstado.BarName = "Barra de estado";
            this.barEstado.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.barEstado.DockCol = 0;
            this.barEstado.DockRow = 0;
            this.barEstado.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barEstado.OptionsBar.AllowQuickCustomization = false;
            this.barEstado.OptionsBar.DrawDragBorder = false;
            this.barEstado.OptionsBar.UseWholeRow = true;
            this.barEstado.Text = "Barra de estado";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(721, 65);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 494);
            this.barDockControlBottom.Size = new System.Drawing.Size(721, 23);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 65);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 429);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(721, 65);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 429);
            // 
            // dockManagerFormVehiculoVenta
            // 
            this.dockManagerFormVehiculoVenta.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerBottom});
            this.dockManagerFormVehiculoVenta.Form = this;
            this.dockManagerFormVehiculoVenta.MenuManager = this.barManagerFormVehiculoVenta;
            this.dockManagerFormVehiculoVenta.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // hideContainerBottom
            // 
            this.hideContainerBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.hideContainerBottom.Controls.Add(this.dockPanelBuscarVehiculoVenta);
            this.hideContainerBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hideContainerBottom.Location = new System.Drawing.Point(0, 475);
            this.hideContainerBottom.Name = "hideContainerBottom";
            this.hideContainerBottom.Size = new System.Drawing.Size(721, 19);
            // 
            // dockPanelBuscarVehiculoVenta
            // 
            this.dockPanelBuscarVehiculoVenta.Controls.Add(this.dockPanel1_Container);
            this.dockPanelBuscarVehiculoVenta.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelBuscarVehiculoVenta.ID = new System.Guid("82ce811b-98b9-4865-8311-bff2b52a1b6e");
            this.dockPanelBuscarVehiculoVenta.Location = new System.Drawing.Point(0, 0);
            this.dockPanelBuscarVehiculoVenta.Name = "dockPanelBuscarVehiculoVenta";
            this.dockPanelBuscarVehiculoVenta.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanelBuscarVehiculoVenta.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelBuscarVehiculoVenta.SavedIndex = 0;
            this.dockPanelBuscarVehiculoVenta.Size = new System.Drawing.Size(721, 200);
            this.dockPanelBuscarVehiculoVenta.Text = "Resultados de la Búsqueda";
            this.dockPanelBuscarVehiculoVenta.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.layoutControl5);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(713, 173);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.simpleButtonTransferir);
            this.layoutControl5.Controls.Add(this.gridControlListaVehiculos);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup5;
            this.layoutControl5.Size = new System.Drawing.Size(713, 173);
            this.layoutControl5.TabIndex = 0;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // simpleButtonTransferir
            // 
            this.simpleButtonTransferir.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.nav_left_green1;
            this.simpleButtonTransferir.Location = new System.Drawing.Point(12, 12);
            this.simpleButtonTransferir.Name = "simpleButtonTransferir";
            this.simpleButtonTransferir.Size = new System.Drawing.Size(122, 22);
            this.simpleButtonTransferir.StyleController = this.layoutControl5;
            this.simpleButtonTransferir.TabIndex = 5;
            this.simpleButtonTransferir.Text = "Transferir";
            this.simpleButtonTransferir.Click += new System.EventHandler(this.simpleButtonTransferir_Click);
            // 
            // gridControlListaVehiculos
            // 
            this.gridControlListaVehiculos.DataSource = this.bindingSourceListaBuscarVehiculoVentaViewModel;
            this.gridControlListaVehiculos.Location = new System.Drawing.Point(12, 38);
            this.gridControlListaVehiculos.MainView = this.gridViewListaVehiculos;
            this.gridControlListaVehiculos.MenuManager = this.barManagerFormVehiculoVenta;
            this.gridControlListaVehiculos.Name = "gridControlListaVehiculos";
            this.gridControlListaVehiculos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEditMarca,
            this.repositoryItemLookUpEditModelo});
            this.gridControlListaVehiculos.Size = new System.Drawing.Size(689, 123);
            this.gridControlListaVehiculos.TabIndex = 4;
            this.gridControlListaVehiculos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewListaVehiculos});
            // 
            // bindingSourceListaBuscarVehiculoVentaViewModel
            // 
            this.bindingSourceListaBuscarVehiculoVentaViewModel.DataSource = this.bindingSourcePresenter;
            this.bindingSourceListaBuscarVehiculoVentaViewModel.DataMember = "ListaBuscarVehiculoVentaViewModel";
            // 
            // bindingSourcePresenter
            // 
            this.bindingSourcePresenter.DataSource = typeof(GestionConcesionarios.Presentacion.CasosDeUso.VehiculosDeVenta.VehiculoVentaPresenter);
            // 
            // gridViewListaVehiculos
            // 
            this.gridViewListaVehiculos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVehiculoId,
            this.colMatricula,
            this.colMarca,
            this.colModelo,
            this.colColor,
            this.colAño});
            this.gridViewListaVehiculos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewListaVehiculos.GridControl = this.gridControlListaVehiculos;
            this.gridViewListaVehiculos.Name = "gridViewListaVehiculos";
            this.gridViewListaVehiculos.OptionsBehavior.Editable = false;
            this.gridViewListaVehiculos.OptionsView.ShowGroupPanel = false;
            this.gridViewListaVehiculos.DoubleClick += new System.EventHandler(this.gridViewListaVehiculos_DoubleClick);
            // 
            // colVehiculoId
            // 
            this.colVehiculoId.FieldName = "VehiculoId";
            this.colVehiculoId.Name = "colVehiculoId";
            // 
            // colMatricula
            // 
            this.colMatricula.FieldName = "Matricula";
            this.colMatricula.Name = "colMatricula";
            this.colMatricula.Visible = true;
            this.colMatricula.VisibleIndex = 0;
            // 
            // colMarca
            // 
            this.colMarca.ColumnEdit = this.repositoryItemLookUpEditMarca;
            this.colMarca.FieldName = "Marca";
            this.colMarca.Name = "colMarca";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 1;
            // 
            // repositoryItemLookUpEditMarca
            // 
            this.repositoryItemLookUpEditMarca.AutoHeight = false;
            this.repositoryItemLookUpEditMarca.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryItemLookUpEditMarca.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 56, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Descripcion", 64, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryItemLookUpEditMarca.DataSource = this.bindingSourceMarcas;
            this.repositoryItemLookUpEditMarca.DisplayMember = "Descripcion";
            this.repositoryItemLookUpEditMarca.Name = "repositoryItemLookUpEditMarca";
            this.repositoryItemLookUpEditMarca.ValueMember = "Codigo";
            // 
            // bindingSourceMarcas
            // 
            this.bindingSourceMarcas.DataSource = this.bindingSourceModelReadOnly;
            this.bindingSourceMarcas.DataMember = "Marcas";
            // 
            // bindingSourceModelReadOnly
            // 
            this.bindingSourceModelReadOnly.DataSource = this.bindingSourcePresenter;
            this.bindingSourceModelReadOnly.DataMember = "ModelReadOnly";
            // 
            // colModelo
            // 
            this.colModelo.ColumnEdit = this.repositoryItemLookUpEditModelo;
            this.colModelo.FieldName = "Modelo";
            this.colModelo.Name = "colModelo";
            this.colModelo.Visible = true;
            this.colModelo.VisibleIndex = 2;
            // 
            // repositoryItemLookUpEditModelo
            // 
            this.repositoryItemLookUpEditModelo.AutoHeight = false;
            this.repositoryItemLookUpEditModelo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryItemLookUpEditModelo.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 56, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Descripcion", 64, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryItemLookUpEditModelo.DataSource = this.bindingSourceTodosLosModelos;
            this.repositoryItemLookUpEditModelo.DisplayMember = "Descripcion";
            this.repositoryItemLookUpEditModelo.Name = "repositoryItemLookUpEditModelo";
            this.repositoryItemLookUpEditModelo.ValueMember = "Codigo";
            // 
            // bindingSourceTodosLosModelos
            // 
            this.bindingSourceTodosLosModelos.DataSource = this.bindingSourceModelReadOnly;
            this.bindingSourceTodosLosModelos.DataMember = "TodosLosModelos";
            // 
            // colColor
            // 
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 3;
            // 
            // colAño
            // 
            this.colAño.FieldName = "Año";
            this.colAño.Name = "colAño";
            this.colAño.Visible = true;
            this.colAño.VisibleIndex = 4;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemListaVehiculos,
            this.layoutControlItemTransferir,
            this.emptySpaceItem1});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup5.Size = new System.Drawing.Size(713, 173);
            this.layoutControlGroup5.Text = "layoutControlGroup5";
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItemListaVehiculos
            // 
            this.layoutControlItemListaVehiculos.Control = this.gridControlListaVehiculos;
            this.layoutControlItemListaVehiculos.CustomizationFormText = "layoutControlItem27";
            this.layoutControlItemListaVehiculos.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemListaVehiculos.Name = "layoutControlItemListaVehiculos";
            this.layoutControlItemListaVehiculos.Size = new System.Drawing.Size(693, 127);
            this.layoutControlItemListaVehiculos.Text = "layoutControlItemListaVehiculos";
            this.layoutControlItemListaVehiculos.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemListaVehiculos.TextToControlDistance = 0;
            this.layoutControlItemListaVehiculos.TextVisible = false;
            // 
            // layoutControlItemTransferir
            // 
            this.layoutControlItemTransferir.Control = this.simpleButtonTransferir;
            this.layoutControlItemTransferir.CustomizationFormText = "layoutControlItem28";
            this.layoutControlItemTransferir.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTransferir.Name = "layoutControlItemTransferir";
            this.layoutControlItemTransferir.Size = new System.Drawing.Size(126, 26);
            this.layoutControlItemTransferir.Text = "layoutControlItemTransferir";
            this.layoutControlItemTransferir.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTransferir.TextToControlDistance = 0;
            this.layoutControlItemTransferir.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(126, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(567, 26);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.xtraTabControlFormVehiculoVenta);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 65);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(721, 410);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // xtraTabControlFormVehiculoVenta
            // 
            this.xtraTabControlFormVehiculoVenta.Location = new System.Drawing.Point(12, 12);
            this.xtraTabControlFormVehiculoVenta.Name = "xtraTabControlFormVehiculoVenta";
            this.xtraTabControlFormVehiculoVenta.SelectedTabPage = this.xtraTabPageVehiculoVenta;
            this.xtraTabControlFormVehiculoVenta.Size = new System.Drawing.Size(697, 386);
            this.xtraTabControlFormVehiculoVenta.TabIndex = 4;
            this.xtraTabControlFormVehiculoVenta.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageVehiculoVenta,
            this.xtraTabPageExtras,
            this.xtraTabPageObservaciones,
            this.xtraTabPageDatosVenta});
            // 
            // xtraTabPageVehiculoVenta
            // 
            this.xtraTabPageVehiculoVenta.Controls.Add(this.layoutControl2);
            this.xtraTabPageVehiculoVenta.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.car_compact_orange1;
            this.xtraTabPageVehiculoVenta.Name = "xtraTabPageVehiculoVenta";
            this.xtraTabPageVehiculoVenta.Size = new System.Drawing.Size(691, 339);
            this.xtraTabPageVehiculoVenta.Text = "Vehículo Venta";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.dateEditProximaInspeccion);
            this.layoutControl2.Controls.Add(this.textEditBastidor);
            this.layoutControl2.Controls.Add(this.dateEditFechaMatriculacion);
            this.layoutControl2.Controls.Add(this.textEditColor);
            this.layoutControl2.Controls.Add(this.textEditKilometros);
            this.layoutControl2.Controls.Add(this.lookUpEditModelo);
            this.layoutControl2.Controls.Add(this.radioGroupEstadoVehiculo);
            this.layoutControl2.Controls.Add(this.dateEditUltimaInspeccion);
            this.layoutControl2.Controls.Add(this.checkEditItv);
            this.layoutControl2.Controls.Add(this.lookUpEditTipoCombustible);
            this.layoutControl2.Controls.Add(this.textEditPotencia);
            this.layoutControl2.Controls.Add(this.textEditCilindrada);
            this.layoutControl2.Controls.Add(this.lookUpEditTipoVehiculo);
            this.layoutControl2.Controls.Add(this.textEditMatricula);
            this.layoutControl2.Controls.Add(this.lookUpEditMarca);
            this.layoutControl2.Controls.Add(this.dateEditFechaEntrada);
            this.layoutControl2.Controls.Add(this.textEditCodigo);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(691, 339);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // dateEditProximaInspeccion
            // 
            this.dateEditProximaInspeccion.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "ProximaInspeccion", true));
            this.dateEditProximaInspeccion.EditValue = null;
            this.dateEditProximaInspeccion.Location = new System.Drawing.Point(451, 185);
            this.dateEditProximaInspeccion.MenuManager = this.barManagerFormVehiculoVenta;
            this.dateEditProximaInspeccion.Name = "dateEditProximaInspeccion";
            this.dateEditProximaInspeccion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dateEditProximaInspeccion.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditProximaInspeccion.Size = new System.Drawing.Size(228, 20);
            this.dateEditProximaInspeccion.StyleController = this.layoutControl2;
            this.dateEditProximaInspeccion.TabIndex = 21;
            // 
            // bindingSourceModel
            // 
            this.bindingSourceModel.DataSource = this.bindingSourcePresenter;
            this.bindingSourceModel.DataMember = "Model";
            // 
            // textEditBastidor
            // 
            this.textEditBastidor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Bastidor", true));
            this.textEditBastidor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "Bastidor", true));
            this.textEditBastidor.Location = new System.Drawing.Point(450, 161);
            this.textEditBastidor.MenuManager = this.barManagerFormVehiculoVenta;
            this.textEditBastidor.Name = "textEditBastidor";
            this.textEditBastidor.Size = new System.Drawing.Size(229, 20);
            this.textEditBastidor.StyleController = this.layoutControl2;
            this.textEditBastidor.TabIndex = 20;
            // 
            // dateEditFechaMatriculacion
            // 
            this.dateEditFechaMatriculacion.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "FechaMatriculacion", true));
            this.dateEditFechaMatriculacion.EditValue = null;
            this.dateEditFechaMatriculacion.Location = new System.Drawing.Point(450, 113);
            this.dateEditFechaMatriculacion.MenuManager = this.barManagerFormVehiculoVenta;
            this.dateEditFechaMatriculacion.Name = "dateEditFechaMatriculacion";
            this.dateEditFechaMatriculacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dateEditFechaMatriculacion.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditFechaMatriculacion.Size = new System.Drawing.Size(229, 20);
            this.dateEditFechaMatriculacion.StyleController = this.layoutControl2;
            this.dateEditFechaMatriculacion.TabIndex = 18;
            // 
            // textEditColor
            // 
            this.textEditColor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Color", true));
            this.textEditColor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "Color", true));
            this.textEditColor.Location = new System.Drawing.Point(575, 89);
            this.textEditColor.MenuManager = this.barManagerFormVehiculoVenta;
            this.textEditColor.Name = "textEditColor";
            this.textEditColor.Size = new System.Drawing.Size(104, 20);
            this.textEditColor.StyleController = this.layoutControl2;
            this.textEditColor.TabIndex = 17;
            // 
            // textEditKilometros
            // 
            this.textEditKilometros.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Kilometros", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N0"));
            this.textEditKilometros.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "Kilometros", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N0"));
            this.textEditKilometros.EditValue = "";
            this.textEditKilometros.Location = new System.Drawing.Point(450, 89);
            this.textEditKilometros.MenuManager = this.barManagerFormVehiculoVenta;
            this.textEditKilometros.Name = "textEditKilometros";
            this.textEditKilometros.Size = new System.Drawing.Size(61, 20);
            this.textEditKilometros.StyleController = this.layoutControl2;
            this.textEditKilometros.TabIndex = 16;
            // 
            // lookUpEditModelo
            // 
            this.lookUpEditModelo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Modelo", true));
            this.lookUpEditModelo.Location = new System.Drawing.Point(450, 65);
            this.lookUpEditModelo.MenuManager = this.barManagerFormVehiculoVenta;
            this.lookUpEditModelo.Name = "lookUpEditModelo";
            this.lookUpEditModelo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lookUpEditModelo.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 56, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Descripcion", 64, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lookUpEditModelo.Properties.DataSource = this.bindingSourceModelos;
            this.lookUpEditModelo.Properties.DisplayMember = "Descripcion";
            this.lookUpEditModelo.Properties.ValueMember = "Codigo";
            this.lookUpEditModelo.Size = new System.Drawing.Size(229, 20);
            this.lookUpEditModelo.StyleController = this.layoutControl2;
            this.lookUpEditModelo.TabIndex = 15;
            // 
            // bindingSourceModelos
            // 
            this.bindingSourceModelos.DataSource = this.bindingSourceModelReadOnly;
            this.bindingSourceModelos.DataMember = "Modelos";
            // 
            // radioGroupEstadoVehiculo
            // 
            this.radioGroupEstadoVehiculo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Estado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.radioGroupEstadoVehiculo.EditValue = 0;
            this.radioGroupEstadoVehiculo.Location = new System.Drawing.Point(347, 36);
            this.radioGroupEstadoVehiculo.MenuManager = this.barManagerFormVehiculoVenta;
            this.radioGroupEstadoVehiculo.Name = "radioGroupEstadoVehiculo";
            this.radioGroupEstadoVehiculo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Nuevo"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Ocasión")});
            this.radioGroupEstadoVehiculo.Size = new System.Drawing.Size(332, 25);
            this.radioGroupEstadoVehiculo.StyleController = this.layoutControl2;
            this.radioGroupEstadoVehiculo.TabIndex = 14;
            // 
            // dateEditUltimaInspeccion
            // 
            this.dateEditUltimaInspeccion.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "UltimaInspeccion", true));
            this.dateEditUltimaInspeccion.EditValue = null;
            this.dateEditUltimaInspeccion.Location = new System.Drawing.Point(174, 185);
            this.dateEditUltimaInspeccion.MenuManager = this.barManagerFormVehiculoVenta;
            this.dateEditUltimaInspeccion.Name = "dateEditUltimaInspeccion";
            this.dateEditUltimaInspeccion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dateEditUltimaInspeccion.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditUltimaInspeccion.Size = new System.Drawing.Size(170, 20);
            this.dateEditUltimaInspeccion.StyleController = this.layoutControl2;
            this.dateEditUltimaInspeccion.TabIndex = 13;
            // 
            // checkEditItv
            // 
            this.checkEditItv.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Itv", true));
            this.checkEditItv.Location = new System.Drawing.Point(12, 185);
            this.checkEditItv.MenuManager = this.barManagerFormVehiculoVenta;
            this.checkEditItv.Name = "checkEditItv";
            this.checkEditItv.Properties.Caption = "ITV";
            this.checkEditItv.Properties.ValueChecked = 1;
            this.checkEditItv.Properties.ValueUnchecked = 0;
            this.checkEditItv.Size = new System.Drawing.Size(55, 19);
            this.checkEditItv.StyleController = this.layoutControl2;
            this.checkEditItv.TabIndex = 12;
            // 
            // lookUpEditTipoCombustible
            // 
            this.lookUpEditTipoCombustible.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Combustible", true));
            this.lookUpEditTipoCombustible.Location = new System.Drawing.Point(115, 161);
            this.lookUpEditTipoCombustible.MenuManager = this.barManagerFormVehiculoVenta;
            this.lookUpEditTipoCombustible.Name = "lookUpEditTipoCombustible";
            this.lookUpEditTipoCombustible.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lookUpEditTipoCombustible.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 56, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Descripcion", 64, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lookUpEditTipoCombustible.Properties.DataSource = this.bindingSourceTiposCombustible;
            this.lookUpEditTipoCombustible.Properties.DisplayMember = "Descripcion";
            this.lookUpEditTipoCombustible.Properties.ValueMember = "Codigo";
            this.lookUpEditTipoCombustible.Size = new System.Drawing.Size(228, 20);
            this.lookUpEditTipoCombustible.StyleController = this.layoutControl2;
            this.lookUpEditTipoCombustible.TabIndex = 11;
            // 
            // bindingSourceTiposCombustible
            // 
            this.bindingSourceTiposCombustible.DataSource = this.bindingSourceModelReadOnly;
            this.bindingSourceTiposCombustible.DataMember = "TiposDeCombustible";
            // 
            // textEditPotencia
            // 
            this.textEditPotencia.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Potencia", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N0"));
            this.textEditPotencia.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "Potencia", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N0"));
            this.textEditPotencia.EditValue = "";
            this.textEditPotencia.Location = new System.Drawing.Point(450, 137);
            this.textEditPotencia.MenuManager = this.barManagerFormVehiculoVenta;
            this.textEditPotencia.Name = "textEditPotencia";
            this.textEditPotencia.Size = new System.Drawing.Size(229, 20);
            this.textEditPotencia.StyleController = this.layoutControl2;
            this.textEditPotencia.TabIndex = 10;
            // 
            // textEditCilindrada
            // 
            this.textEditCilindrada.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Cilindrada", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N0"));
            this.textEditCilindrada.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "Cilindrada", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N0"));
            this.textEditCilindrada.EditValue = "";
            this.textEditCilindrada.Location = new System.Drawing.Point(115, 137);
            this.textEditCilindrada.MenuManager = this.barManagerFormVehiculoVenta;
            this.textEditCilindrada.Name = "textEditCilindrada";
            this.textEditCilindrada.Size = new System.Drawing.Size(228, 20);
            this.textEditCilindrada.StyleController = this.layoutControl2;
            this.textEditCilindrada.TabIndex = 9;
            // 
            // lookUpEditTipoVehiculo
            // 
            this.lookUpEditTipoVehiculo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Tipo", true));
            this.lookUpEditTipoVehiculo.Location = new System.Drawing.Point(115, 113);
            this.lookUpEditTipoVehiculo.MenuManager = this.barManagerFormVehiculoVenta;
            this.lookUpEditTipoVehiculo.Name = "lookUpEditTipoVehiculo";
            this.lookUpEditTipoVehiculo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lookUpEditTipoVehiculo.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 56, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Descripcion", 64, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lookUpEditTipoVehiculo.Properties.DataSource = this.bindingSourceTiposVehiculo;
            this.lookUpEditTipoVehiculo.Properties.DisplayMember = "Descripcion";
            this.lookUpEditTipoVehiculo.Properties.ValueMember = "Codigo";
            this.lookUpEditTipoVehiculo.Size = new System.Drawing.Size(228, 20);
            this.lookUpEditTipoVehiculo.StyleController = this.layoutControl2;
            this.lookUpEditTipoVehiculo.TabIndex = 8;
            // 
            // bindingSourceTiposVehiculo
            // 
            this.bindingSourceTiposVehiculo.DataSource = this.bindingSourceModelReadOnly;
            this.bindingSourceTiposVehiculo.DataMember = "TiposDeVehiculo";
            // 
            // textEditMatricula
            // 
            this.textEditMatricula.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Matricula", true));
            this.textEditMatricula.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "Matricula", true));
            this.textEditMatricula.Location = new System.Drawing.Point(115, 89);
            this.textEditMatricula.MenuManager = this.barManagerFormVehiculoVenta;
            this.textEditMatricula.Name = "textEditMatricula";
            this.textEditMatricula.Size = new System.Drawing.Size(228, 20);
            this.textEditMatricula.StyleController = this.layoutControl2;
            this.textEditMatricula.TabIndex = 7;
            // 
            // lookUpEditMarca
            // 
            this.lookUpEditMarca.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Marca", true));
            this.lookUpEditMarca.Location = new System.Drawing.Point(115, 65);
            this.lookUpEditMarca.MenuManager = this.barManagerFormVehiculoVenta;
            this.lookUpEditMarca.Name = "lookUpEditMarca";
            this.lookUpEditMarca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lookUpEditMarca.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 56, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Descripcion", 64, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lookUpEditMarca.Properties.DataSource = this.bindingSourceMarcas;
            this.lookUpEditMarca.Properties.DisplayMember = "Descripcion";
            this.lookUpEditMarca.Properties.ValueMember = "Codigo";
            this.lookUpEditMarca.Size = new System.Drawing.Size(228, 20);
            this.lookUpEditMarca.StyleController = this.layoutControl2;
            this.lookUpEditMarca.TabIndex = 6;
            // 
            // dateEditFechaEntrada
            // 
            this.dateEditFechaEntrada.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "FechaDeEntrada", true));
            this.dateEditFechaEntrada.EditValue = null;
            this.dateEditFechaEntrada.Location = new System.Drawing.Point(115, 36);
            this.dateEditFechaEntrada.MenuManager = this.barManagerFormVehiculoVenta;
            this.dateEditFechaEntrada.Name = "dateEditFechaEntrada";
            this.dateEditFechaEntrada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dateEditFechaEntrada.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditFechaEntrada.Size = new System.Drawing.Size(228, 20);
            this.dateEditFechaEntrada.StyleController = this.layoutControl2;
            this.dateEditFechaEntrada.TabIndex = 5;
            // 
            // textEditCodigo
            // 
            this.textEditCodigo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Codigo", true));
            this.textEditCodigo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "Codigo", true));
            this.textEditCodigo.Location = new System.Drawing.Point(115, 12);
            this.textEditCodigo.MenuManager = this.barManagerFormVehiculoVenta;
            this.textEditCodigo.Name = "textEditCodigo";
            this.textEditCodigo.Properties.MaxLength = 15;
            this.textEditCodigo.Size = new System.Drawing.Size(564, 20);
            this.textEditCodigo.StyleController = this.layoutControl2;
            this.textEditCodigo.TabIndex = 4;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemCodigo,
            this.layoutControlItemFechaEntrada,
            this.layoutControlItemMarca,
            this.layoutControlItemMatricula,
            this.layoutControlItemTipoVehiculo,
            this.layoutControlItemCilindrada,
            this.layoutControlItemItv,
            this.layoutControlItemUltimaInspeccion,
            this.layoutControlItemEstadoVehiculo,
            this.layoutControlItemModelo,
            this.layoutControlItemKilometros,
            this.layoutControlItemColor,
            this.layoutControlItemFechaMatriculacion,
            this.layoutControlItemBastidor,
            this.layoutControlItemProximaInspeccion,
            this.layoutControlItemPotencia,
            this.layoutControlItemTipoCombustible});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup2.Size = new System.Drawing.Size(691, 339);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItemCodigo
            // 
            this.layoutControlItemCodigo.Control = this.textEditCodigo;
            this.layoutControlItemCodigo.CustomizationFormText = "Código:";
            this.layoutControlItemCodigo.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemCodigo.Name = "layoutControlItemCodigo";
            this.layoutControlItemCodigo.Size = new System.Drawing.Size(671, 24);
            this.layoutControlItemCodigo.Text = "Código:";
            this.layoutControlItemCodigo.TextSize = new System.Drawing.Size(98, 13);
            this.layoutControlItemCodigo.TextToControlDistance = 5;
            // 
            // layoutControlItemFechaEntrada
            // 
            this.layoutControlItemFechaEntrada.Control = this.dateEditFechaEntrada;
            this.layoutControlItemFechaEntrada.CustomizationFormText = "Fecha de Entrada:";
            this.layoutControlItemFechaEntrada.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemFechaEntrada.Name = "layoutControlItemFechaEntrada";
            this.layoutControlItemFechaEntrada.Size = new System.Drawing.Size(335, 29);
            this.layoutControlItemFechaEntrada.Text = "Fecha de Entrada:";
            this.layoutControlItemFechaEntrada.TextSize = new System.Drawing.Size(98, 13);
            this.layoutControlItemFechaEntrada.TextToControlDistance = 5;
            // 
            // layoutControlItemMarca
            // 
            this.layoutControlItemMarca.Control = this.lookUpEditMarca;
            this.layoutControlItemMarca.CustomizationFormText = "Marca:";
            this.layoutControlItemMarca.Location = new System.Drawing.Point(0, 53);
            this.layoutControlItemMarca.Name = "layoutControlItemMarca";
            this.layoutControlItemMarca.Size = new System.Drawing.Size(335, 24);
            this.layoutControlItemMarca.Text = "Marca:";
            this.layoutControlItemMarca.TextSize = new System.Drawing.Size(98, 13);
            this.layoutControlItemMarca.TextToControlDistance = 5;
            // 
            // layoutControlItemMatricula
            // 
            this.layoutControlItemMatricula.Control = this.textEditMatricula;
            this.layoutControlItemMatricula.CustomizationFormText = "Matrícula";
            this.layoutControlItemMatricula.Location = new System.Drawing.Point(0, 77);
            this.layoutControlItemMatricula.Name = "layoutControlItemMatricula";
            this.layoutControlItemMatricula.Size = new System.Drawing.Size(335, 24);
            this.layoutControlItemMatricula.Text = "Matrícula";
            this.layoutControlItemMatricula.TextSize = new System.Drawing.Size(98, 13);
            this.layoutControlItemMatricula.TextToControlDistance = 5;
            // 
            // layoutControlItemTipoVehiculo
            // 
            this.layoutControlItemTipoVehiculo.Control = this.lookUpEditTipoVehiculo;
            this.layoutControlItemTipoVehiculo.CustomizationFormText = "Clase:";
            this.layoutControlItemTipoVehiculo.Location = new System.Drawing.Point(0, 101);
            this.layoutControlItemTipoVehiculo.Name = "layoutControlItemTipoVehiculo";
            this.layoutControlItemTipoVehiculo.Size = new System.Drawing.Size(335, 24);
            this.layoutControlItemTipoVehiculo.Text = "Tipo:";
            this.layoutControlItemTipoVehiculo.TextSize = new System.Drawing.Size(98, 13);
            this.layoutControlItemTipoVehiculo.TextToControlDistance = 5;
            // 
            // layoutControlItemCilindrada
            // 
            this.layoutControlItemCilindrada.Control = this.textEditCilindrada;
            this.layoutControlItemCilindrada.CustomizationFormText = "Cilindrada:";
            this.layoutControlItemCilindrada.Location = new System.Drawing.Point(0, 125);
            this.layoutControlItemCilindrada.Name = "layoutControlItemCilindrada";
            this.layoutControlItemCilindrada.Size = new System.Drawing.Size(335, 24);
            this.layoutControlItemCilindrada.Text = "Cilindrada (cc):";
            this.layoutControlItemCilindrada.TextSize = new System.Drawing.Size(98, 13);
            this.layoutControlItemCilindrada.TextToControlDistance = 5;
            // 
            // layoutControlItemItv
            // 
            this.layoutControlItemItv.Control = this.checkEditItv;
            this.layoutControlItemItv.CustomizationFormText = "ITV";
            this.layoutControlItemItv.Location = new System.Drawing.Point(0, 173);
            this.layoutControlItemItv.Name = "layoutControlItemItv";
            this.layoutControlItemItv.Size = new System.Drawing.Size(59, 146);
            this.layoutControlItemItv.Text = "ITV";
            this.layoutControlItemItv.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemItv.TextToControlDistance = 0;
            this.layoutControlItemItv.TextVisible = false;
            // 
            // layoutControlItemUltimaInspeccion
            // 
            this.layoutControlItemUltimaInspeccion.Control = this.dateEditUltimaInspeccion;
            this.layoutControlItemUltimaInspeccion.CustomizationFormText = "Última Inspección:";
            this.layoutControlItemUltimaInspeccion.Location = new System.Drawing.Point(59, 173);
            this.layoutControlItemUltimaInspeccion.Name = "layoutControlItemUltimaInspeccion";
            this.layoutControlItemUltimaInspeccion.Size = new System.Drawing.Size(277, 146);
            this.layoutControlItemUltimaInspeccion.Text = "Última Inspección:";
            this.layoutControlItemUltimaInspeccion.TextSize = new System.Drawing.Size(98, 13);
            this.layoutControlItemUltimaInspeccion.TextToControlDistance = 5;
            // 
            // layoutControlItemEstadoVehiculo
            // 
            this.layoutControlItemEstadoVehiculo.Control = this.radioGroupEstadoVehiculo;
            this.layoutControlItemEstadoVehiculo.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItemEstadoVehiculo.Location = new System.Drawing.Point(335, 24);
            this.layoutControlItemEstadoVehiculo.Name = "layoutControlItemEstadoVehiculo";
            this.layoutControlItemEstadoVehiculo.Size = new System.Drawing.Size(336, 29);
            this.layoutControlItemEstadoVehiculo.Text = "layoutControlItemEstadoVehiculo";
            this.layoutControlItemEstadoVehiculo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemEstadoVehiculo.TextToControlDistance = 0;
            this.layoutControlItemEstadoVehiculo.TextVisible = false;
            // 
            // layoutControlItemModelo
            // 
            this.layoutControlItemModelo.Control = this.lookUpEditModelo;
            this.layoutControlItemModelo.CustomizationFormText = "Modelo:";
            this.layoutControlItemModelo.Location = new System.Drawing.Point(335, 53);
            this.layoutControlItemModelo.Name = "layoutControlItemModelo";
            this.layoutControlItemModelo.Size = new System.Drawing.Size(336, 24);
            this.layoutControlItemModelo.Text = "Modelo:";
            this.layoutControlItemModelo.TextSize = new System.Drawing.Size(98, 13);
            this.layoutControlItemModelo.TextToControlDistance = 5;
            // 
            // layoutControlItemKilometros
            // 
            this.layoutControlItemKilometros.Control = this.textEditKilometros;
            this.layoutControlItemKilometros.CustomizationFormText = "Kilómetros:";
            this.layoutControlItemKilometros.Location = new System.Drawing.Point(335, 77);
            this.layoutControlItemKilometros.Name = "layoutControlItemKilometros";
            this.layoutControlItemKilometros.Size = new System.Drawing.Size(168, 24);
            this.layoutControlItemKilometros.Text = "Kilómetros:";
            this.layoutControlItemKilometros.TextSize = new System.Drawing.Size(98, 13);
            this.layoutControlItemKilometros.TextToControlDistance = 5;
            // 
            // layoutControlItemColor
            // 
            this.layoutControlItemColor.Control = this.textEditColor;
            this.layoutControlItemColor.CustomizationFormText = "Color:";
            this.layoutControlItemColor.Location = new System.Drawing.Point(503, 77);
            this.layoutControlItemColor.Name = "layoutControlItemColor";
            this.layoutControlItemColor.Size = new System.Drawing.Size(168, 24);
            this.layoutControlItemColor.Text = "Color:";
            this.layoutControlItemColor.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemColor.TextSize = new System.Drawing.Size(60, 13);
            this.layoutControlItemColor.TextToControlDistance = 0;
            // 
            // layoutControlItemFechaMatriculacion
            // 
            this.layoutControlItemFechaMatriculacion.Control = this.dateEditFechaMatriculacion;
            this.layoutControlItemFechaMatriculacion.CustomizationFormText = "Fecha Matriculación:";
            this.layoutControlItemFechaMatriculacion.Location = new System.Drawing.Point(335, 101);
            this.layoutControlItemFechaMatriculacion.Name = "layoutControlItemFechaMatriculacion";
            this.layoutControlItemFechaMatriculacion.Size = new System.Drawing.Size(336, 24);
            this.layoutControlItemFechaMatriculacion.Text = "Fecha Matriculación:";
            this.layoutControlItemFechaMatriculacion.TextSize = new System.Drawing.Size(98, 13);
            this.layoutControlItemFechaMatriculacion.TextToControlDistance = 5;
            // 
            // layoutControlItemBastidor
            // 
            this.layoutControlItemBastidor.Control = this.textEditBastidor;
            this.layoutControlItemBastidor.CustomizationFormText = "Bastidor:";
            this.layoutControlItemBastidor.Location = new System.Drawing.Point(335, 149);
            this.layoutControlItemBastidor.Name = "layoutControlItemBastidor";
            this.layoutControlItemBastidor.Size = new System.Drawing.Size(336, 24);
            this.layoutControlItemBastidor.Text = "Bastidor:";
            this.layoutControlItemBastidor.TextSize = new System.Drawing.Size(98, 13);
            this.layoutControlItemBastidor.TextToControlDistance = 5;
            // 
            // layoutControlItemProximaInspeccion
            // 
            this.layoutControlItemProximaInspeccion.Control = this.dateEditProximaInspeccion;
            this.layoutControlItemProximaInspeccion.CustomizationFormText = "Próxima Inspección:";
            this.layoutControlItemProximaInspeccion.Location = new System.Drawing.Point(336, 173);
            this.layoutControlItemProximaInspeccion.Name = "layoutControlItemProximaInspeccion";
            this.layoutControlItemProximaInspeccion.Size = new System.Drawing.Size(335, 146);
            this.layoutControlItemProximaInspeccion.Text = "Próxima Inspección:";
            this.layoutControlItemProximaInspeccion.TextSize = new System.Drawing.Size(98, 13);
            this.layoutControlItemProximaInspeccion.TextToControlDistance = 5;
            // 
            // layoutControlItemPotencia
            // 
            this.layoutControlItemPotencia.Control = this.textEditPotencia;
            this.layoutControlItemPotencia.CustomizationFormText = "Potencia (CV):";
            this.layoutControlItemPotencia.Location = new System.Drawing.Point(335, 125);
            this.layoutControlItemPotencia.Name = "layoutControlItemPotencia";
            this.layoutControlItemPotencia.Size = new System.Drawing.Size(336, 24);
            this.layoutControlItemPotencia.Text = "Potencia (CV):";
            this.layoutControlItemPotencia.TextSize = new System.Drawing.Size(98, 13);
            this.layoutControlItemPotencia.TextToControlDistance = 5;
            // 
            // layoutControlItemTipoCombustible
            // 
            this.layoutControlItemTipoCombustible.Control = this.lookUpEditTipoCombustible;
            this.layoutControlItemTipoCombustible.CustomizationFormText = "Combustible:";
            this.layoutControlItemTipoCombustible.Location = new System.Drawing.Point(0, 149);
            this.layoutControlItemTipoCombustible.Name = "layoutControlItemTipoCombustible";
            this.layoutControlItemTipoCombustible.Size = new System.Drawing.Size(335, 24);
            this.layoutControlItemTipoCombustible.Text = "Combustible:";
            this.layoutControlItemTipoCombustible.TextSize = new System.Drawing.Size(98, 13);
            this.layoutControlItemTipoCombustible.TextToControlDistance = 5;
            // 
            // xtraTabPageExtras
            // 
            this.xtraTabPageExtras.Controls.Add(this.layoutControl6);
            this.xtraTabPageExtras.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.preferences;
            this.xtraTabPageExtras.Name = "xtraTabPageExtras";
            this.xtraTabPageExtras.PageVisible = false;
            this.xtraTabPageExtras.Size = new System.Drawing.Size(691, 339);
            this.xtraTabPageExtras.Text = "Extras";
            // 
            // layoutControl6
            // 
            this.layoutControl6.Controls.Add(this.checkEditLlantasAluminio);
            this.layoutControl6.Controls.Add(this.checkEditDvd);
            this.layoutControl6.Controls.Add(this.checkEditCruiseControl);
            this.layoutControl6.Controls.Add(this.checkEditFarosAntiniebla);
            this.layoutControl6.Controls.Add(this.checkEditOrdenadorABordo);
            this.layoutControl6.Controls.Add(this.checkEditGps);
            this.layoutControl6.Controls.Add(this.checkEditTechoSolar);
            this.layoutControl6.Controls.Add(this.checkEditCierreCentralizado);
            this.layoutControl6.Controls.Add(this.checkEditFarosXenon);
            this.layoutControl6.Controls.Add(this.checkEditElevalunasElectricos);
            this.layoutControl6.Controls.Add(this.checkEditDireccionAsistida);
            this.layoutControl6.Controls.Add(this.checkEditAlarma);
            this.layoutControl6.Controls.Add(this.checkEditAirbagLaterales);
            this.layoutControl6.Controls.Add(this.checkEditAirbagAcompañante);
            this.layoutControl6.Controls.Add(this.checkEditAirbagConductor);
            this.layoutControl6.Controls.Add(this.checkEditAbs);
            this.layoutControl6.Controls.Add(this.checkEditMp3);
            this.layoutControl6.Controls.Add(this.checkEditRadio);
            this.layoutControl6.Controls.Add(this.checkEditCd);
            this.layoutControl6.Controls.Add(this.checkEditClimatizador);
            this.layoutControl6.Controls.Add(this.checkEditAireAcondicionado);
            this.layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl6.Location = new System.Drawing.Point(0, 0);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.layoutControlGroup6;
            this.layoutControl6.Size = new System.Drawing.Size(691, 339);
            this.layoutControl6.TabIndex = 0;
            this.layoutControl6.Text = "layoutControl6";
            // 
            // checkEditLlantasAluminio
            // 
            this.checkEditLlantasAluminio.Location = new System.Drawing.Point(347, 173);
            this.checkEditLlantasAluminio.MenuManager = this.barManagerFormVehiculoVenta;
            this.checkEditLlantasAluminio.Name = "checkEditLlantasAluminio";
            this.checkEditLlantasAluminio.Properties.Caption = "Llantas de Aluminio";
            this.checkEditLlantasAluminio.Size = new System.Drawing.Size(332, 19);
            this.checkEditLlantasAluminio.StyleController = this.layoutControl6;
            this.checkEditLlantasAluminio.TabIndex = 24;
            // 
            // checkEditDvd
            // 
            this.checkEditDvd.Location = new System.Drawing.Point(347, 150);
            this.checkEditDvd.MenuManager = this.barManagerFormVehiculoVenta;
            this.checkEditDvd.Name = "checkEditDvd";
            this.checkEditDvd.Properties.Caption = "DVD";
            this.checkEditDvd.Size = new System.Drawing.Size(332, 19);
            this.checkEditDvd.StyleController = this.layoutControl6;
            this.checkEditDvd.TabIndex = 23;
            // 
            // checkEditCruiseControl
            // 
            this.checkEditCruiseControl.Location = new System.Drawing.Point(347, 127);
            this.checkEditCruiseControl.MenuManager = this.barManagerFormVehiculoVenta;
            this.checkEditCruiseControl.Name = "checkEditCruiseControl";
            this.checkEditCruiseControl.Properties.Caption = "Cruise Control";
            this.checkEditCruiseControl.Size = new System.Drawing.Size(332, 19);
            this.checkEditCruiseControl.StyleController = this.layoutControl6;
            this.checkEditCruiseControl.TabIndex = 22;
            // 
            // checkEditFarosAntiniebla
            // 
            this.checkEditFarosAntiniebla.Location = new System.Drawing.Point(347, 104);
            this.checkEditFarosAntiniebla.MenuManager = this.barManagerFormVehiculoVenta;
            this.checkEditFarosAntiniebla.Name = "checkEditFarosAntiniebla";
            this.checkEditFarosAntiniebla.Properties.Caption = "Faros Anti-niebla";
            this.checkEditFarosAntiniebla.Size = new System.Drawing.Size(332, 19);
            this.checkEditFarosAntiniebla.StyleController = this.layoutControl6;
            this.checkEditFarosAntiniebla.TabIndex = 21;
            // 
            // checkEditOrdenadorABordo
            // 
            this.checkEditOrdenadorABordo.Location = new System.Drawing.Point(347, 81);
            this.checkEditOrdenadorABordo.MenuManager = this.barManagerFormVehiculoVenta;
            this.checkEditOrdenadorABordo.Name = "checkEditOrdenadorABordo";
            this.checkEditOrdenadorABordo.Properties.Caption = "Ordenador a bordo";
            this.checkEditOrdenadorABordo.Size = new System.Drawing.Size(332, 19);
            this.checkEditOrdenadorABordo.StyleController = this.layoutControl6;
            this.checkEditOrdenadorABordo.TabIndex = 20;
            // 
            // checkEditGps
            // 
            this.checkEditGps.Location = new System.Drawing.Point(347, 58);
            this.checkEditGps.MenuManager = this.barManagerFormVehiculoVenta;
            this.checkEditGps.Name = "checkEditGps";
            this.checkEditGps.Properties.Caption = "GPS";
            this.checkEditGps.Size = new System.Drawing.Size(332, 19);
            this.checkEditGps.StyleController = this.layoutControl6;
            this.checkEditGps.TabIndex = 19;
            // 
            // checkEditTechoSolar
            // 
            this.checkEditTechoSolar.Location = new System.Drawing.Point(347, 35);
            this.checkEditTechoSolar.MenuManager = this.barManagerFormVehiculoVenta;
            this.checkEditTechoSolar.Name = "checkEditTechoSolar";
            this.checkEditTechoSolar.Properties.Caption = "Techo Solar";
            this.checkEditTechoSolar.Size = new System.Drawing.Size(332, 19);
            this.checkEditTechoSolar.StyleController = this.layoutControl6;
            this.checkEditTechoSolar.TabIndex = 18;
            // 
            // checkEditCierreCentralizado
            // 
            this.checkEditCierreCentralizado.Location = new System.Drawing.Point(347, 12);
            this.checkEditCierreCentralizado.MenuManager = this.barManagerFormVehiculoVenta;
            this.checkEditCierreCentralizado.Name = "checkEditCierreCentralizado";
            this.checkEditCierreCentralizado.Properties.Caption = "Cierre Centralizado";
            this.checkEditCierreCentralizado.Size = new System.Drawing.Size(332, 19);
            this.checkEditCierreCentralizado.StyleController = this.layoutControl6;
            this.checkEditCierreCentralizado.TabIndex = 17;
            // 
            // checkEditFarosXenon
            // 
            this.checkEditFarosXenon.Location = new System.Drawing.Point(12, 288);
            this.checkEditFarosXenon.MenuManager = this.barManagerFormVehiculoVenta;
            this.checkEditFarosXenon.Name = "checkEditFarosXenon";
            this.checkEditFarosXenon.Properties.Caption = "Faros Xenon";
            this.checkEditFarosXenon.Size = new System.Drawing.Size(667, 19);
            this.checkEditFarosXenon.StyleController = this.layoutControl6;
            this.checkEditFarosXenon.TabIndex = 16;
            // 
            // checkEditElevalunasElectricos
            // 
            this.checkEditElevalunasElectricos.Location = new System.Drawing.Point(12, 265);
            this.checkEditElevalunasElectricos.MenuManager = this.barManagerFormVehiculoVenta;
            this.checkEditElevalunasElectricos.Name = "checkEditElevalunasElectricos";
            this.checkEditElevalunasElectricos.Properties.Caption = "Elevalunas Eléctricos";
            this.checkEditElevalunasElectricos.Size = new System.Drawing.Size(667, 19);
            this.checkEditElevalunasElectricos.StyleController = this.layoutControl6;
            this.checkEditElevalunasElectricos.TabIndex = 15;
            // 
            // checkEditDireccionAsistida
            // 
            this.checkEditDireccionAsistida.Location = new System.Drawing.Point(12, 242);
            this.checkEditDireccionAsistida.MenuManager = this.barManagerFormVehiculoVenta;
            this.checkEditDireccionAsistida.Name = "checkEditDireccionAsistida";
            this.checkEditDireccionAsistida.Properties.Caption = "Dirección Asistida";
            this.checkEditDireccionAsistida.Size = new System.Drawing.Size(667, 19);
            this.checkEditDireccionAsistida.StyleController = this.layoutControl6;
            this.checkEditDireccionAsistida.TabIndex = 14;
            // 
            // checkEditAlarma
            // 
            this.checkEditAlarma.Location = new System.Drawing.Point(12, 219);
            this.checkEditAlarma.MenuManager = this.barManagerFormVehiculoVenta;
            this.checkEditAlarma.Name = "checkEditAlarma";
            this.checkEditAlarma.Properties.Caption = "Alarma";
            this.checkEditAlarma.Size = new System.Drawing.Size(667, 19);
            this.checkEditAlarma.StyleController = this.layoutControl6;
            this.checkEditAlarma.TabIndex = 13;
            // 
            // checkEditAirbagLaterales
            // 
            this.checkEditAirbagLaterales.Location = new System.Drawing.Point(12, 196);
            this.checkEditAirbagLaterales.MenuManager = this.barManagerFormVehiculoVenta;
            this.checkEditAirbagLaterales.Name = "checkEditAirbagLaterales";
            this.checkEditAirbagLaterales.Properties.Caption = "Airbag Laterales";
            this.checkEditAirbagLaterales.Size = new System.Drawing.Size(667, 19);
            this.checkEditAirbagLaterales.StyleController = this.layoutControl6;
            this.checkEditAirbagLaterales.TabIndex = 12;
            // 
            // checkEditAirbagAcompañante
            // 
            this.checkEditAirbagAcompañante.Location = new System.Drawing.Point(12, 173);
            this.checkEditAirbagAcompañante.MenuManager = this.barManagerFormVehiculoVenta;
            this.checkEditAirbagAcompañante.Name = "checkEditAirbagAcompañante";
            this.checkEditAirbagAcompañante.Properties.Caption = "Airbag Acompañante";
            this.checkEditAirbagAcompañante.Size = new System.Drawing.Size(331, 19);
            this.checkEditAirbagAcompañante.StyleController = this.layoutControl6;
            this.checkEditAirbagAcompañante.TabIndex = 11;
            // 
            // checkEditAirbagConductor
            // 
            this.checkEditAirbagConductor.Location = new System.Drawing.Point(12, 150);
            this.checkEditAirbagConductor.MenuManager = this.barManagerFormVehiculoVenta;
            this.checkEditAirbagConductor.Name = "checkEditAirbagConductor";
            this.checkEditAirbagConductor.Properties.Caption = "Airbag Conductor";
            this.checkEditAirbagConductor.Size = new System.Drawing.Size(331, 19);
            this.checkEditAirbagConductor.StyleController = this.layoutControl6;
            this.checkEditAirbagConductor.TabIndex = 10;
            // 
            // checkEditAbs
            // 
            this.checkEditAbs.Location = new System.Drawing.Point(12, 127);
            this.checkEditAbs.MenuManager = this.barManagerFormVehiculoVenta;
            this.checkEditAbs.Name = "checkEditAbs";
            this.checkEditAbs.Properties.Caption = "ABS";
            this.checkEditAbs.Size = new System.Drawing.Size(331, 19);
            this.checkEditAbs.StyleController = this.layoutControl6;
            this.checkEditAbs.TabIndex = 9;
            // 
            // checkEditMp3
            // 
            this.checkEditMp3.Location = new System.Drawing.Point(12, 104);
            this.checkEditMp3.MenuManager = this.barManagerFormVehiculoVenta;
            this.checkEditMp3.Name = "checkEditMp3";
            this.checkEditMp3.Properties.Caption = "Mp3";
            this.checkEditMp3.Size = new System.Drawing.Size(331, 19);
            this.checkEditMp3.StyleController = this.layoutControl6;
            this.checkEditMp3.TabIndex = 8;
            // 
            // checkEditRadio
            // 
            this.checkEditRadio.Location = new System.Drawing.Point(12, 81);
            this.checkEditRadio.MenuManager = this.barManagerFormVehiculoVenta;
            this.checkEditRadio.Name = "checkEditRadio";
            this.checkEditRadio.Properties.Caption = "Radio";
            this.checkEditRadio.Size = new System.Drawing.Size(331, 19);
            this.checkEditRadio.StyleController = this.layoutControl6;
            this.checkEditRadio.TabIndex = 7;
            // 
            // checkEditCd
            // 
            this.checkEditCd.Location = new System.Drawing.Point(12, 58);
            this.checkEditCd.MenuManager = this.barManagerFormVehiculoVenta;
            this.checkEditCd.Name = "checkEditCd";
            this.checkEditCd.Properties.Caption = "CD";
            this.checkEditCd.Size = new System.Drawing.Size(331, 19);
            this.checkEditCd.StyleController = this.layoutControl6;
            this.checkEditCd.TabIndex = 6;
            // 
            // checkEditClimatizador
            // 
            this.checkEditClimatizador.Location = new System.Drawing.Point(12, 35);
            this.checkEditClimatizador.MenuManager = this.barManagerFormVehiculoVenta;
            this.checkEditClimatizador.Name = "checkEditClimatizador";
            this.checkEditClimatizador.Properties.Caption = "Climatizador";
            this.checkEditClimatizador.Size = new System.Drawing.Size(331, 19);
            this.checkEditClimatizador.StyleController = this.layoutControl6;
            this.checkEditClimatizador.TabIndex = 5;
            // 
            // checkEditAireAcondicionado
            // 
            this.checkEditAireAcondicionado.Location = new System.Drawing.Point(12, 12);
            this.checkEditAireAcondicionado.MenuManager = this.barManagerFormVehiculoVenta;
            this.checkEditAireAcondicionado.Name = "checkEditAireAcondicionado";
            this.checkEditAireAcondicionado.Properties.Caption = "Aire Acondicionado";
            this.checkEditAireAcondicionado.Size = new System.Drawing.Size(331, 19);
            this.checkEditAireAcondicionado.StyleController = this.layoutControl6;
            this.checkEditAireAcondicionado.TabIndex = 4;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "layoutControlGroup6";
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemAireAcondicionado,
            this.layoutControlItemClimatizador,
            this.layoutControlItemCd,
            this.layoutControlItemRadio,
            this.layoutControlItemMp3,
            this.layoutControlItemAbs,
            this.layoutControlItemAirbagConductor,
            this.layoutControlItemAirbagAcompañante,
            this.layoutControlItemAirbagLaterales,
            this.layoutControlItemAlarma,
            this.layoutControlItemDireccionAsistida,
            this.layoutControlItemElevalunasElectricos,
            this.layoutControlItemFarosXenon,
            this.layoutControlItemCierreCentralizado,
            this.layoutControlItemTechoSolar,
            this.layoutControlItemGps,
            this.layoutControlItemOrdenadorABordo,
            this.layoutControlItemFarosAntiniebla,
            this.layoutControlItemCruiseControl,
            this.layoutControlItemDvd,
            this.layoutControlItemLlantasAluminio});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup6.Size = new System.Drawing.Size(691, 339);
            this.layoutControlGroup6.Text = "layoutControlGroup6";
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItemAireAcondicionado
            // 
            this.layoutControlItemAireAcondicionado.Control = this.checkEditAireAcondicionado;
            this.layoutControlItemAireAcondicionado.CustomizationFormText = "layoutControlItem30";
            this.layoutControlItemAireAcondicionado.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemAireAcondicionado.Name = "layoutControlItemAireAcondicionado";
            this.layoutControlItemAireAcondicionado.Size = new System.Drawing.Size(335, 23);
            this.layoutControlItemAireAcondicionado.Text = "layoutControlItemAireAcondicionado";
            this.layoutControlItemAireAcondicionado.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAireAcondicionado.TextToControlDistance = 0;
            this.layoutControlItemAireAcondicionado.TextVisible = false;
            // 
            // layoutControlItemClimatizador
            // 
            this.layoutControlItemClimatizador.Control = this.checkEditClimatizador;
            this.layoutControlItemClimatizador.CustomizationFormText = "layoutControlItem31";
            this.layoutControlItemClimatizador.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItemClimatizador.Name = "layoutControlItemClimatizador";
            this.layoutControlItemClimatizador.Size = new System.Drawing.Size(335, 23);
            this.layoutControlItemClimatizador.Text = "layoutControlItemClimatizador";
            this.layoutControlItemClimatizador.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemClimatizador.TextToControlDistance = 0;
            this.layoutControlItemClimatizador.TextVisible = false;
            // 
            // layoutControlItemCd
            // 
            this.layoutControlItemCd.Control = this.checkEditCd;
            this.layoutControlItemCd.CustomizationFormText = "layoutControlItem32";
            this.layoutControlItemCd.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItemCd.Name = "layoutControlItemCd";
            this.layoutControlItemCd.Size = new System.Drawing.Size(335, 23);
            this.layoutControlItemCd.Text = "layoutControlItemCd";
            this.layoutControlItemCd.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCd.TextToControlDistance = 0;
            this.layoutControlItemCd.TextVisible = false;
            // 
            // layoutControlItemRadio
            // 
            this.layoutControlItemRadio.Control = this.checkEditRadio;
            this.layoutControlItemRadio.CustomizationFormText = "layoutControlItem33";
            this.layoutControlItemRadio.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItemRadio.Name = "layoutControlItemRadio";
            this.layoutControlItemRadio.Size = new System.Drawing.Size(335, 23);
            this.layoutControlItemRadio.Text = "layoutControlItemRadio";
            this.layoutControlItemRadio.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemRadio.TextToControlDistance = 0;
            this.layoutControlItemRadio.TextVisible = false;
            // 
            // layoutControlItemMp3
            // 
            this.layoutControlItemMp3.Control = this.checkEditMp3;
            this.layoutControlItemMp3.CustomizationFormText = "layoutControlItem34";
            this.layoutControlItemMp3.Location = new System.Drawing.Point(0, 92);
            this.layoutControlItemMp3.Name = "layoutControlItemMp3";
            this.layoutControlItemMp3.Size = new System.Drawing.Size(335, 23);
            this.layoutControlItemMp3.Text = "layoutControlItemMp3";
            this.layoutControlItemMp3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMp3.TextToControlDistance = 0;
            this.layoutControlItemMp3.TextVisible = false;
            // 
            // layoutControlItemAbs
            // 
            this.layoutControlItemAbs.Control = this.checkEditAbs;
            this.layoutControlItemAbs.CustomizationFormText = "layoutControlItem35";
            this.layoutControlItemAbs.Location = new System.Drawing.Point(0, 115);
            this.layoutControlItemAbs.Name = "layoutControlItemAbs";
            this.layoutControlItemAbs.Size = new System.Drawing.Size(335, 23);
            this.layoutControlItemAbs.Text = "layoutControlItemAbs";
            this.layoutControlItemAbs.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAbs.TextToControlDistance = 0;
            this.layoutControlItemAbs.TextVisible = false;
            // 
            // layoutControlItemAirbagConductor
            // 
            this.layoutControlItemAirbagConductor.Control = this.checkEditAirbagConductor;
            this.layoutControlItemAirbagConductor.CustomizationFormText = "layoutControlItem36";
            this.layoutControlItemAirbagConductor.Location = new System.Drawing.Point(0, 138);
            this.layoutControlItemAirbagConductor.Name = "layoutControlItemAirbagConductor";
            this.layoutControlItemAirbagConductor.Size = new System.Drawing.Size(335, 23);
            this.layoutControlItemAirbagConductor.Text = "layoutControlItemAirbagConductor";
            this.layoutControlItemAirbagConductor.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAirbagConductor.TextToControlDistance = 0;
            this.layoutControlItemAirbagConductor.TextVisible = false;
            // 
            // layoutControlItemAirbagAcompañante
            // 
            this.layoutControlItemAirbagAcompañante.Control = this.checkEditAirbagAcompañante;
            this.layoutControlItemAirbagAcompañante.CustomizationFormText = "layoutControlItem37";
            this.layoutControlItemAirbagAcompañante.Location = new System.Drawing.Point(0, 161);
            this.layoutControlItemAirbagAcompañante.Name = "layoutControlItemAirbagAcompañante";
            this.layoutControlItemAirbagAcompañante.Size = new System.Drawing.Size(335, 23);
            this.layoutControlItemAirbagAcompañante.Text = "layoutControlItemAirbagAcompañante";
            this.layoutControlItemAirbagAcompañante.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAirbagAcompañante.TextToControlDistance = 0;
            this.layoutControlItemAirbagAcompañante.TextVisible = false;
            // 
            // layoutControlItemAirbagLaterales
            // 
            this.layoutControlItemAirbagLaterales.Control = this.checkEditAirbagLaterales;
            this.layoutControlItemAirbagLaterales.CustomizationFormText = "Airbag Laterales";
            this.layoutControlItemAirbagLaterales.Location = new System.Drawing.Point(0, 184);
            this.layoutControlItemAirbagLaterales.Name = "layoutControlItemAirbagLaterales";
            this.layoutControlItemAirbagLaterales.Size = new System.Drawing.Size(671, 23);
            this.layoutControlItemAirbagLaterales.Text = "Airbag Laterales";
            this.layoutControlItemAirbagLaterales.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAirbagLaterales.TextToControlDistance = 0;
            this.layoutControlItemAirbagLaterales.TextVisible = false;
            // 
            // layoutControlItemAlarma
            // 
            this.layoutControlItemAlarma.Control = this.checkEditAlarma;
            this.layoutControlItemAlarma.CustomizationFormText = "layoutControlItem39";
            this.layoutControlItemAlarma.Location = new System.Drawing.Point(0, 207);
            this.layoutControlItemAlarma.Name = "layoutControlItemAlarma";
            this.layoutControlItemAlarma.Size = new System.Drawing.Size(671, 23);
            this.layoutControlItemAlarma.Text = "layoutControlItemAlarma";
            this.layoutControlItemAlarma.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAlarma.TextToControlDistance = 0;
            this.layoutControlItemAlarma.TextVisible = false;
            // 
            // layoutControlItemDireccionAsistida
            // 
            this.layoutControlItemDireccionAsistida.Control = this.checkEditDireccionAsistida;
            this.layoutControlItemDireccionAsistida.CustomizationFormText = "layoutControlItem40";
            this.layoutControlItemDireccionAsistida.Location = new System.Drawing.Point(0, 230);
            this.layoutControlItemDireccionAsistida.Name = "layoutControlItemDireccionAsistida";
            this.layoutControlItemDireccionAsistida.Size = new System.Drawing.Size(671, 23);
            this.layoutControlItemDireccionAsistida.Text = "layoutControlItemDireccionAsistida";
            this.layoutControlItemDireccionAsistida.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDireccionAsistida.TextToControlDistance = 0;
            this.layoutControlItemDireccionAsistida.TextVisible = false;
            // 
            // layoutControlItemElevalunasElectricos
            // 
            this.layoutControlItemElevalunasElectricos.Control = this.checkEditElevalunasElectricos;
            this.layoutControlItemElevalunasElectricos.CustomizationFormText = "layoutControlItem41";
            this.layoutControlItemElevalunasElectricos.Location = new System.Drawing.Point(0, 253);
            this.layoutControlItemElevalunasElectricos.Name = "layoutControlItemElevalunasElectricos";
            this.layoutControlItemElevalunasElectricos.Size = new System.Drawing.Size(671, 23);
            this.layoutControlItemElevalunasElectricos.Text = "layoutControlItemElevalunasElectricos";
            this.layoutControlItemElevalunasElectricos.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemElevalunasElectricos.TextToControlDistance = 0;
            this.layoutControlItemElevalunasElectricos.TextVisible = false;
            // 
            // layoutControlItemFarosXenon
            // 
            this.layoutControlItemFarosXenon.Control = this.checkEditFarosXenon;
            this.layoutControlItemFarosXenon.CustomizationFormText = "layoutControlItem42";
            this.layoutControlItemFarosXenon.Location = new System.Drawing.Point(0, 276);
            this.layoutControlItemFarosXenon.Name = "layoutControlItemFarosXenon";
            this.layoutControlItemFarosXenon.Size = new System.Drawing.Size(671, 43);
            this.layoutControlItemFarosXenon.Text = "layoutControlItemFarosXenon";
            this.layoutControlItemFarosXenon.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemFarosXenon.TextToControlDistance = 0;
            this.layoutControlItemFarosXenon.TextVisible = false;
            // 
            // layoutControlItemCierreCentralizado
            // 
            this.layoutControlItemCierreCentralizado.Control = this.checkEditCierreCentralizado;
            this.layoutControlItemCierreCentralizado.CustomizationFormText = "layoutControlItem43";
            this.layoutControlItemCierreCentralizado.Location = new System.Drawing.Point(335, 0);
            this.layoutControlItemCierreCentralizado.Name = "layoutControlItemCierreCentralizado";
            this.layoutControlItemCierreCentralizado.Size = new System.Drawing.Size(336, 23);
            this.layoutControlItemCierreCentralizado.Text = "layoutControlItemCierreCentralizado";
            this.layoutControlItemCierreCentralizado.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCierreCentralizado.TextToControlDistance = 0;
            this.layoutControlItemCierreCentralizado.TextVisible = false;
            // 
            // layoutControlItemTechoSolar
            // 
            this.layoutControlItemTechoSolar.Control = this.checkEditTechoSolar;
            this.layoutControlItemTechoSolar.CustomizationFormText = "layoutControlItem44";
            this.layoutControlItemTechoSolar.Location = new System.Drawing.Point(335, 23);
            this.layoutControlItemTechoSolar.Name = "layoutControlItemTechoSolar";
            this.layoutControlItemTechoSolar.Size = new System.Drawing.Size(336, 23);
            this.layoutControlItemTechoSolar.Text = "layoutControlItemTechoSolar";
            this.layoutControlItemTechoSolar.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTechoSolar.TextToControlDistance = 0;
            this.layoutControlItemTechoSolar.TextVisible = false;
            // 
            // layoutControlItemGps
            // 
            this.layoutControlItemGps.Control = this.checkEditGps;
            this.layoutControlItemGps.CustomizationFormText = "layoutControlItem45";
            this.layoutControlItemGps.Location = new System.Drawing.Point(335, 46);
            this.layoutControlItemGps.Name = "layoutControlItemGps";
            this.layoutControlItemGps.Size = new System.Drawing.Size(336, 23);
            this.layoutControlItemGps.Text = "layoutControlItemGps";
            this.layoutControlItemGps.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemGps.TextToControlDistance = 0;
            this.layoutControlItemGps.TextVisible = false;
            // 
            // layoutControlItemOrdenadorABordo
            // 
            this.layoutControlItemOrdenadorABordo.Control = this.checkEditOrdenadorABordo;
            this.layoutControlItemOrdenadorABordo.CustomizationFormText = "layoutControlItem46";
            this.layoutControlItemOrdenadorABordo.Location = new System.Drawing.Point(335, 69);
            this.layoutControlItemOrdenadorABordo.Name = "layoutControlItemOrdenadorABordo";
            this.layoutControlItemOrdenadorABordo.Size = new System.Drawing.Size(336, 23);
            this.layoutControlItemOrdenadorABordo.Text = "layoutControlItemOrdenadorABordo";
            this.layoutControlItemOrdenadorABordo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOrdenadorABordo.TextToControlDistance = 0;
            this.layoutControlItemOrdenadorABordo.TextVisible = false;
            // 
            // layoutControlItemFarosAntiniebla
            // 
            this.layoutControlItemFarosAntiniebla.Control = this.checkEditFarosAntiniebla;
            this.layoutControlItemFarosAntiniebla.CustomizationFormText = "layoutControlItem47";
            this.layoutControlItemFarosAntiniebla.Location = new System.Drawing.Point(335, 92);
            this.layoutControlItemFarosAntiniebla.Name = "layoutControlItemFarosAntiniebla";
            this.layoutControlItemFarosAntiniebla.Size = new System.Drawing.Size(336, 23);
            this.layoutControlItemFarosAntiniebla.Text = "layoutControlItemFarosAntiniebla";
            this.layoutControlItemFarosAntiniebla.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemFarosAntiniebla.TextToControlDistance = 0;
            this.layoutControlItemFarosAntiniebla.TextVisible = false;
            // 
            // layoutControlItemCruiseControl
            // 
            this.layoutControlItemCruiseControl.Control = this.checkEditCruiseControl;
            this.layoutControlItemCruiseControl.CustomizationFormText = "layoutControlItem48";
            this.layoutControlItemCruiseControl.Location = new System.Drawing.Point(335, 115);
            this.layoutControlItemCruiseControl.Name = "layoutControlItemCruiseControl";
            this.layoutControlItemCruiseControl.Size = new System.Drawing.Size(336, 23);
            this.layoutControlItemCruiseControl.Text = "layoutControlItemCruiseControl";
            this.layoutControlItemCruiseControl.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCruiseControl.TextToControlDistance = 0;
            this.layoutControlItemCruiseControl.TextVisible = false;
            // 
            // layoutControlItemDvd
            // 
            this.layoutControlItemDvd.Control = this.checkEditDvd;
            this.layoutControlItemDvd.CustomizationFormText = "layoutControlItem49";
            this.layoutControlItemDvd.Location = new System.Drawing.Point(335, 138);
            this.layoutControlItemDvd.Name = "layoutControlItemDvd";
            this.layoutControlItemDvd.Size = new System.Drawing.Size(336, 23);
            this.layoutControlItemDvd.Text = "layoutControlItemDvd";
            this.layoutControlItemDvd.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDvd.TextToControlDistance = 0;
            this.layoutControlItemDvd.TextVisible = false;
            // 
            // layoutControlItemLlantasAluminio
            // 
            this.layoutControlItemLlantasAluminio.Control = this.checkEditLlantasAluminio;
            this.layoutControlItemLlantasAluminio.CustomizationFormText = "layoutControlItem50";
            this.layoutControlItemLlantasAluminio.Location = new System.Drawing.Point(335, 161);
            this.layoutControlItemLlantasAluminio.Name = "layoutControlItemLlantasAluminio";
            this.layoutControlItemLlantasAluminio.Size = new System.Drawing.Size(336, 23);
            this.layoutControlItemLlantasAluminio.Text = "layoutControlItemLlantasAluminio";
            this.layoutControlItemLlantasAluminio.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemLlantasAluminio.TextToControlDistance = 0;
            this.layoutControlItemLlantasAluminio.TextVisible = false;
            // 
            // xtraTabPageObservaciones
            // 
            this.xtraTabPageObservaciones.Controls.Add(this.layoutControl4);
            this.xtraTabPageObservaciones.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.document_attachment;
            this.xtraTabPageObservaciones.Name = "xtraTabPageObservaciones";
            this.xtraTabPageObservaciones.Size = new System.Drawing.Size(691, 339);
            this.xtraTabPageObservaciones.Text = "Observaciones";
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.memoEditObservaciones);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControl4.Size = new System.Drawing.Size(691, 339);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // memoEditObservaciones
            // 
            this.memoEditObservaciones.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Observaciones", true));
            this.memoEditObservaciones.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "Observaciones", true));
            this.memoEditObservaciones.Location = new System.Drawing.Point(92, 56);
            this.memoEditObservaciones.MenuManager = this.barManagerFormVehiculoVenta;
            this.memoEditObservaciones.Name = "memoEditObservaciones";
            this.memoEditObservaciones.Size = new System.Drawing.Size(587, 167);
            this.memoEditObservaciones.StyleController = this.layoutControl4;
            this.memoEditObservaciones.TabIndex = 4;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemObservaciones,
            this.emptySpaceItem3,
            this.emptySpaceItem2});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup4.Size = new System.Drawing.Size(691, 339);
            this.layoutControlGroup4.Text = "layoutControlGroup4";
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItemObservaciones
            // 
            this.layoutControlItemObservaciones.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemObservaciones.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItemObservaciones.Control = this.memoEditObservaciones;
            this.layoutControlItemObservaciones.CustomizationFormText = "Observaciones:";
            this.layoutControlItemObservaciones.Location = new System.Drawing.Point(0, 44);
            this.layoutControlItemObservaciones.Name = "layoutControlItemObservaciones";
            this.layoutControlItemObservaciones.Size = new System.Drawing.Size(671, 171);
            this.layoutControlItemObservaciones.Text = "Observaciones:";
            this.layoutControlItemObservaciones.TextSize = new System.Drawing.Size(75, 13);
            this.layoutControlItemObservaciones.TextToControlDistance = 5;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 215);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(671, 104);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(671, 44);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // xtraTabPageDatosVenta
            // 
            this.xtraTabPageDatosVenta.Controls.Add(this.layoutControl3);
            this.xtraTabPageDatosVenta.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.currency_euro1;
            this.xtraTabPageDatosVenta.Name = "xtraTabPageDatosVenta";
            this.xtraTabPageDatosVenta.Size = new System.Drawing.Size(691, 339);
            this.xtraTabPageDatosVenta.Text = "Datos Venta";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.textEditMesesGarantia);
            this.layoutControl3.Controls.Add(this.dateEditFinalGarantia);
            this.layoutControl3.Controls.Add(this.dateEditInicioGarantia);
            this.layoutControl3.Controls.Add(this.textEditPrecio);
            this.layoutControl3.Controls.Add(this.dateEditFechaVenta);
            this.layoutControl3.Controls.Add(this.textEditFacturaRelacionada);
            this.layoutControl3.Controls.Add(this.textEditVendidoPor);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(691, 339);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // textEditMesesGarantia
            // 
            this.textEditMesesGarantia.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "MesesGarantia", true));
            this.textEditMesesGarantia.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "MesesGarantia", true));
            this.textEditMesesGarantia.Location = new System.Drawing.Point(515, 160);
            this.textEditMesesGarantia.MenuManager = this.barManagerFormVehiculoVenta;
            this.textEditMesesGarantia.Name = "textEditMesesGarantia";
            this.textEditMesesGarantia.Size = new System.Drawing.Size(60, 20);
            this.textEditMesesGarantia.StyleController = this.layoutControl3;
            this.textEditMesesGarantia.TabIndex = 10;
            // 
            // dateEditFinalGarantia
            // 
            this.dateEditFinalGarantia.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "FechaFinGarantia", true));
            this.dateEditFinalGarantia.EditValue = null;
            this.dateEditFinalGarantia.Location = new System.Drawing.Point(381, 160);
            this.dateEditFinalGarantia.MenuManager = this.barManagerFormVehiculoVenta;
            this.dateEditFinalGarantia.Name = "dateEditFinalGarantia";
            this.dateEditFinalGarantia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dateEditFinalGarantia.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditFinalGarantia.Size = new System.Drawing.Size(130, 20);
            this.dateEditFinalGarantia.StyleController = this.layoutControl3;
            this.dateEditFinalGarantia.TabIndex = 9;
            // 
            // dateEditInicioGarantia
            // 
            this.dateEditInicioGarantia.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "FechaInicioGarantia", true));
            this.dateEditInicioGarantia.EditValue = null;
            this.dateEditInicioGarantia.Location = new System.Drawing.Point(116, 160);
            this.dateEditInicioGarantia.MenuManager = this.barManagerFormVehiculoVenta;
            this.dateEditInicioGarantia.Name = "dateEditInicioGarantia";
            this.dateEditInicioGarantia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dateEditInicioGarantia.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditInicioGarantia.Size = new System.Drawing.Size(157, 20);
            this.dateEditInicioGarantia.StyleController = this.layoutControl3;
            this.dateEditInicioGarantia.TabIndex = 8;
            // 
            // textEditPrecio
            // 
            this.textEditPrecio.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Precio", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.textEditPrecio.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "Precio", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.textEditPrecio.Location = new System.Drawing.Point(116, 12);
            this.textEditPrecio.MenuManager = this.barManagerFormVehiculoVenta;
            this.textEditPrecio.Name = "textEditPrecio";
            this.textEditPrecio.Size = new System.Drawing.Size(563, 20);
            this.textEditPrecio.StyleController = this.layoutControl3;
            this.textEditPrecio.TabIndex = 7;
            // 
            // dateEditFechaVenta
            // 
            this.dateEditFechaVenta.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "FechaVenta", true));
            this.dateEditFechaVenta.EditValue = null;
            this.dateEditFechaVenta.Location = new System.Drawing.Point(116, 136);
            this.dateEditFechaVenta.MenuManager = this.barManagerFormVehiculoVenta;
            this.dateEditFechaVenta.Name = "dateEditFechaVenta";
            this.dateEditFechaVenta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dateEditFechaVenta.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditFechaVenta.Size = new System.Drawing.Size(563, 20);
            this.dateEditFechaVenta.StyleController = this.layoutControl3;
            this.dateEditFechaVenta.TabIndex = 6;
            // 
            // textEditFacturaRelacionada
            // 
            this.textEditFacturaRelacionada.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "NumeroFactura", true));
            this.textEditFacturaRelacionada.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "NumeroFactura", true));
            this.textEditFacturaRelacionada.EditValue = "";
            this.textEditFacturaRelacionada.Location = new System.Drawing.Point(116, 112);
            this.textEditFacturaRelacionada.MenuManager = this.barManagerFormVehiculoVenta;
            this.textEditFacturaRelacionada.Name = "textEditFacturaRelacionada";
            this.textEditFacturaRelacionada.Size = new System.Drawing.Size(563, 20);
            this.textEditFacturaRelacionada.StyleController = this.layoutControl3;
            this.textEditFacturaRelacionada.TabIndex = 5;
            // 
            // textEditVendidoPor
            // 
            this.textEditVendidoPor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "VendidoPor", true));
            this.textEditVendidoPor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "VendidoPor", true));
            this.textEditVendidoPor.Location = new System.Drawing.Point(116, 88);
            this.textEditVendidoPor.MenuManager = this.barManagerFormVehiculoVenta;
            this.textEditVendidoPor.Name = "textEditVendidoPor";
            this.textEditVendidoPor.Size = new System.Drawing.Size(563, 20);
            this.textEditVendidoPor.StyleController = this.layoutControl3;
            this.textEditVendidoPor.TabIndex = 4;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemVendidoPor,
            this.layoutControlItemFacturaRelacionada,
            this.layoutControlItemFechaVenta,
            this.layoutControlItemInicioGarantia,
            this.layoutControlItemFinalGarantia,
            this.layoutControlItemMesesGarantia,
            this.emptySpaceItem4,
            this.layoutControlItemPrecio,
            this.emptySpaceItem5});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup3.Size = new System.Drawing.Size(691, 339);
            this.layoutControlGroup3.Text = "layoutControlGroup3";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItemVendidoPor
            // 
            this.layoutControlItemVendidoPor.Control = this.textEditVendidoPor;
            this.layoutControlItemVendidoPor.CustomizationFormText = "Vendido por:";
            this.layoutControlItemVendidoPor.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItemVendidoPor.Name = "layoutControlItemVendidoPor";
            this.layoutControlItemVendidoPor.Size = new System.Drawing.Size(671, 24);
            this.layoutControlItemVendidoPor.Text = "Vendido por:";
            this.layoutControlItemVendidoPor.TextSize = new System.Drawing.Size(99, 13);
            this.layoutControlItemVendidoPor.TextToControlDistance = 5;
            // 
            // layoutControlItemFacturaRelacionada
            // 
            this.layoutControlItemFacturaRelacionada.Control = this.textEditFacturaRelacionada;
            this.layoutControlItemFacturaRelacionada.CustomizationFormText = "Factura relacionada:";
            this.layoutControlItemFacturaRelacionada.Location = new System.Drawing.Point(0, 100);
            this.layoutControlItemFacturaRelacionada.Name = "layoutControlItemFacturaRelacionada";
            this.layoutControlItemFacturaRelacionada.Size = new System.Drawing.Size(671, 24);
            this.layoutControlItemFacturaRelacionada.Text = "Factura relacionada:";
            this.layoutControlItemFacturaRelacionada.TextSize = new System.Drawing.Size(99, 13);
            this.layoutControlItemFacturaRelacionada.TextToControlDistance = 5;
            // 
            // layoutControlItemFechaVenta
            // 
            this.layoutControlItemFechaVenta.Control = this.dateEditFechaVenta;
            this.layoutControlItemFechaVenta.CustomizationFormText = "Fecha Venta:";
            this.layoutControlItemFechaVenta.Location = new System.Drawing.Point(0, 124);
            this.layoutControlItemFechaVenta.Name = "layoutControlItemFechaVenta";
            this.layoutControlItemFechaVenta.Size = new System.Drawing.Size(671, 24);
            this.layoutControlItemFechaVenta.Text = "Fecha Venta:";
            this.layoutControlItemFechaVenta.TextSize = new System.Drawing.Size(99, 13);
            this.layoutControlItemFechaVenta.TextToControlDistance = 5;
            // 
            // layoutControlItemInicioGarantia
            // 
            this.layoutControlItemInicioGarantia.Control = this.dateEditInicioGarantia;
            this.layoutControlItemInicioGarantia.CustomizationFormText = "Inicio Garantía:";
            this.layoutControlItemInicioGarantia.Location = new System.Drawing.Point(0, 148);
            this.layoutControlItemInicioGarantia.Name = "layoutControlItemInicioGarantia";
            this.layoutControlItemInicioGarantia.Size = new System.Drawing.Size(265, 24);
            this.layoutControlItemInicioGarantia.Text = "Inicio Garantía:";
            this.layoutControlItemInicioGarantia.TextSize = new System.Drawing.Size(99, 13);
            this.layoutControlItemInicioGarantia.TextToControlDistance = 5;
            // 
            // layoutControlItemFinalGarantia
            // 
            this.layoutControlItemFinalGarantia.Control = this.dateEditFinalGarantia;
            this.layoutControlItemFinalGarantia.CustomizationFormText = "Final Garantía:";
            this.layoutControlItemFinalGarantia.Location = new System.Drawing.Point(265, 148);
            this.layoutControlItemFinalGarantia.Name = "layoutControlItemFinalGarantia";
            this.layoutControlItemFinalGarantia.Size = new System.Drawing.Size(238, 24);
            this.layoutControlItemFinalGarantia.Text = "Final Garantía:";
            this.layoutControlItemFinalGarantia.TextSize = new System.Drawing.Size(99, 13);
            this.layoutControlItemFinalGarantia.TextToControlDistance = 5;
            // 
            // layoutControlItemMesesGarantia
            // 
            this.layoutControlItemMesesGarantia.Control = this.textEditMesesGarantia;
            this.layoutControlItemMesesGarantia.CustomizationFormText = "Meses";
            this.layoutControlItemMesesGarantia.Location = new System.Drawing.Point(503, 148);
            this.layoutControlItemMesesGarantia.Name = "layoutControlItemMesesGarantia";
            this.layoutControlItemMesesGarantia.Size = new System.Drawing.Size(168, 24);
            this.layoutControlItemMesesGarantia.Text = "Meses";
            this.layoutControlItemMesesGarantia.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItemMesesGarantia.TextSize = new System.Drawing.Size(99, 13);
            this.layoutControlItemMesesGarantia.TextToControlDistance = 5;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 172);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(671, 147);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemPrecio
            // 
            this.layoutControlItemPrecio.Control = this.textEditPrecio;
            this.layoutControlItemPrecio.CustomizationFormText = "Precio:";
            this.layoutControlItemPrecio.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemPrecio.Name = "layoutControlItemPrecio";
            this.layoutControlItemPrecio.Size = new System.Drawing.Size(671, 24);
            this.layoutControlItemPrecio.Text = "Precio:";
            this.layoutControlItemPrecio.TextSize = new System.Drawing.Size(99, 13);
            this.layoutControlItemPrecio.TextToControlDistance = 5;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 24);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(671, 52);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(721, 410);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.xtraTabControlFormVehiculoVenta;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(701, 390);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // dxErrorProviderFormVehiculoVenta
            // 
            this.dxErrorProviderFormVehiculoVenta.ContainerControl = this;
            this.dxErrorProviderFormVehiculoVenta.DataSource = this.bindingSourceModel;
            // 
            // helpProviderFormVehiculoVenta
            // 
            this.helpProviderFormVehiculoVenta.HelpNamespace = "C:\\Users\\usuario\\Documents\\Proyecto\\ayudagestionconcesionarios_tmphhp" +
                "\\ayudagestionconcesionarios.chm";
            // 
            // FormVehículoVenta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(721, 517);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.hideContainerBottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVehículoVenta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Vehículo Venta";
            this.Load += new System.EventHandler(this.FormVehículoVenta_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManagerFormVehiculoVenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManagerFormVehiculoVenta)).EndInit();
            this.hideContainerBottom.ResumeLayout(false);
            this.dockPanelBuscarVehiculoVenta.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaVehiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListaBuscarVehiculoVentaViewModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePresenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaVehiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditMarca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMarcas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModelReadOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditModelo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTodosLosModelos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemListaVehiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTransferir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlFormVehiculoVenta)).EndInit();
            this.xtraTabControlFormVehiculoVenta.ResumeLayout(false);
            this.xtraTabPageVehiculoVenta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEditProximaInspeccion.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditProximaInspeccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBastidor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaMatriculacion.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaMatriculacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKilometros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditModelo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModelos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupEstadoVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditUltimaInspeccion.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditUltimaInspeccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditItv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditTipoCombustible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTiposCombustible)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPotencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCilindrada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditTipoVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTiposVehiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMatricula.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditMarca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaEntrada.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaEntrada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCodigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFechaEntrada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMarca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMatricula)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTipoVehiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCilindrada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemItv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUltimaInspeccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEstadoVehiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemModelo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKilometros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFechaMatriculacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBastidor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProximaInspeccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPotencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTipoCombustible)).EndInit();
            this.xtraTabPageExtras.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            this.layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLlantasAluminio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDvd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCruiseControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFarosAntiniebla.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrdenadorABordo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGps.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTechoSolar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCierreCentralizado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFarosXenon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditElevalunasElectricos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDireccionAsistida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAlarma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAirbagLaterales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAirbagAcompañante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAirbagConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAbs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMp3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditClimatizador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAireAcondicionado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAireAcondicionado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClimatizador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRadio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMp3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAirbagConductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAirbagAcompañante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAirbagLaterales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAlarma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDireccionAsistida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemElevalunasElectricos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFarosXenon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCierreCentralizado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTechoSolar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrdenadorABordo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFarosAntiniebla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCruiseControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDvd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLlantasAluminio)).EndInit();
            this.xtraTabPageObservaciones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditObservaciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemObservaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.xtraTabPageDatosVenta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditMesesGarantia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFinalGarantia.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFinalGarantia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditInicioGarantia.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditInicioGarantia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPrecio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaVenta.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaVenta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFacturaRelacionada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVendidoPor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVendidoPor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFacturaRelacionada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFechaVenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInicioGarantia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFinalGarantia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMesesGarantia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPrecio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderFormVehiculoVenta)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraBars.BarManager barManagerFormVehiculoVenta;
        private DevExpress.XtraBars.Bar barHerramientas;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemNuevo;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemGuardar;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemNuevaBusqueda;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemBuscar;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemEliminar;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemSalir;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemAyuda;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemDuplicar;
        private DevExpress.XtraBars.Bar barEstado;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Docking.DockManager dockManagerFormVehiculoVenta;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerBottom;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelBuscarVehiculoVenta;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlFormVehiculoVenta;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageVehiculoVenta;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private System.Windows.Forms.BindingSource bindingSourcePresenter;
        private System.Windows.Forms.BindingSource bindingSourceModel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCodigo;
        private DevExpress.XtraEditors.TextEdit textEditCodigo;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProviderFormVehiculoVenta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFechaEntrada;
        private DevExpress.XtraEditors.DateEdit dateEditFechaEntrada;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMarca;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditMarca;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMatricula;
        private DevExpress.XtraEditors.TextEdit textEditMatricula;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTipoVehiculo;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditTipoVehiculo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCilindrada;
        private DevExpress.XtraEditors.TextEdit textEditCilindrada;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditTipoCombustible;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTipoCombustible;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPotencia;
        private DevExpress.XtraEditors.TextEdit textEditPotencia;
        private DevExpress.XtraEditors.CheckEdit checkEditItv;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemItv;
        private DevExpress.XtraEditors.DateEdit dateEditUltimaInspeccion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUltimaInspeccion;
        private DevExpress.XtraEditors.RadioGroup radioGroupEstadoVehiculo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEstadoVehiculo;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditModelo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemModelo;
        private DevExpress.XtraEditors.TextEdit textEditKilometros;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKilometros;
        private DevExpress.XtraEditors.TextEdit textEditColor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemColor;
        private DevExpress.XtraEditors.DateEdit dateEditFechaMatriculacion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFechaMatriculacion;
        private DevExpress.XtraEditors.TextEdit textEditBastidor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBastidor;
        private DevExpress.XtraEditors.DateEdit dateEditProximaInspeccion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProximaInspeccion;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageExtras;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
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
        private System.Windows.Forms.BindingSource bindingSourceModelos;
        private System.Windows.Forms.BindingSource bindingSourceTiposVehiculo;
        private System.Windows.Forms.BindingSource bindingSourceTiposCombustible;
        private System.Windows.Forms.HelpProvider helpProviderFormVehiculoVenta;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageObservaciones;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.MemoEdit memoEditObservaciones;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemObservaciones;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDatosVenta;
        private System.Windows.Forms.BindingSource bindingSourceModelReadOnly;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.TextEdit textEditMesesGarantia;
        private DevExpress.XtraEditors.DateEdit dateEditFinalGarantia;
        private DevExpress.XtraEditors.DateEdit dateEditInicioGarantia;
        private DevExpress.XtraEditors.TextEdit textEditPrecio;
        private DevExpress.XtraEditors.DateEdit dateEditFechaVenta;
        private DevExpress.XtraEditors.TextEdit textEditFacturaRelacionada;
        private DevExpress.XtraEditors.TextEdit textEditVendidoPor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemVendidoPor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFacturaRelacionada;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFechaVenta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInicioGarantia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFinalGarantia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMesesGarantia;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPrecio;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemCrearPresupuesto;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemCrearVenta;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraEditors.SimpleButton simpleButtonTransferir;
        private DevExpress.XtraGrid.GridControl gridControlListaVehiculos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewListaVehiculos;
        private System.Windows.Forms.BindingSource bindingSourceListaBuscarVehiculoVentaViewModel;
        private DevExpress.XtraGrid.Columns.GridColumn colVehiculoId;
        private DevExpress.XtraGrid.Columns.GridColumn colMatricula;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colModelo;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colAño;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemListaVehiculos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTransferir;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditMarca;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditModelo;
        private System.Windows.Forms.BindingSource bindingSourceTodosLosModelos;
        private System.Windows.Forms.BindingSource bindingSourceMarcas;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;



    }
}
