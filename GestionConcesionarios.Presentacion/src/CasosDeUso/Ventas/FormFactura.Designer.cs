namespace GestionConcesionarios.Presentacion.CasosDeUso.Ventas
{
    partial class FormFactura
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFactura));
            this.barManagerFormPresupuestoFactura = new DevExpress.XtraBars.BarManager(this.components);
            this.barHerramientas = new DevExpress.XtraBars.Bar();
            this.barLargeButtonItemNuevo = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemGuardar = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemImprimir = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemNuevaBusqueda = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemBuscar = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemEliminar = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemSalir = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemAyuda = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManagerFormPresupuestoFactura = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.hideContainerBottom = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.dockPanelBuscarFactura = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonTransferir = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlListaFacturas = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceListaBuscarFacturaViewModel = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourcePresenter = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewListaFacturas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFacturaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmpleado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubtotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImporteIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImporteTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemListaPresupuestosFacturas = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTransferir = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.textEditCuentaBancaria = new DevExpress.XtraEditors.TextEdit();
            this.bindingSourceModel = new System.Windows.Forms.BindingSource(this.components);
            this.lookUpEditFormaDePago = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourceFormasDePago = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceModelReadOnly = new System.Windows.Forms.BindingSource(this.components);
            this.textEditImporteTotal = new DevExpress.XtraEditors.TextEdit();
            this.textEditImporteIva = new DevExpress.XtraEditors.TextEdit();
            this.textEditPorcentajeIva = new DevExpress.XtraEditors.TextEdit();
            this.textEditBaseImponible = new DevExpress.XtraEditors.TextEdit();
            this.textEditNumero = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonEliminarLinea = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAgregarLinea = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlLineas = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceLineasFactura = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewLineas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdVehiculoVenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditMarca = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bindingSourceMarcas = new System.Windows.Forms.BindingSource(this.components);
            this.colModelo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditModelo = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bindingSourceModelos = new System.Windows.Forms.BindingSource(this.components);
            this.colPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChangedProperties = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsDirty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colError = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsValid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.backstageViewControlDatosCliente = new DevExpress.XtraBars.Ribbon.BackstageViewControl();
            this.backstageViewClientControl1 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonBuscarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.memoEditTelefonos = new DevExpress.XtraEditors.MemoEdit();
            this.memoEditDireccion = new DevExpress.XtraEditors.MemoEdit();
            this.textEditNombre = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemNombre = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDireccion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTelefonos = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBuscarCliente = new DevExpress.XtraLayout.LayoutControlItem();
            this.backstageViewTabItem1 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.dateEditFecha = new DevExpress.XtraEditors.DateEdit();
            this.lookUpEditEmpleado = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourceEmpleados = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemEmpleado = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFecha = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupLineas = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemLineas = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAgregarLinea = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemEliminarLinea = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPorcentajeIva = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemImporteIva = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemImporteTotal = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciFormaDePago = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCuentaBancaria = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBaseImponible = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNumero = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.helpProviderFormFactura = new System.Windows.Forms.HelpProvider();
            this.dxErrorProviderFormFactura = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManagerFormPresupuestoFactura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManagerFormPresupuestoFactura)).BeginInit();
            this.hideContainerBottom.SuspendLayout();
            this.dockPanelBuscarFactura.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListaBuscarFacturaViewModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePresenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemListaPresupuestosFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTransferir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCuentaBancaria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditFormaDePago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFormasDePago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModelReadOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditImporteTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditImporteIva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPorcentajeIva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBaseImponible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLineas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLineasFactura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLineas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditMarca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMarcas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditModelo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModelos)).BeginInit();
            this.backstageViewControlDatosCliente.SuspendLayout();
            this.backstageViewClientControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditTelefonos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDireccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDireccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTelefonos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBuscarCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditEmpleado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEmpleados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEmpleado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupLineas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLineas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAgregarLinea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEliminarLinea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPorcentajeIva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImporteIva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImporteTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFormaDePago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCuentaBancaria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBaseImponible)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNumero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderFormFactura)).BeginInit();
            this.SuspendLayout();
            // 
            // barManagerFormPresupuestoFactura
            // 
            this.barManagerFormPresupuestoFactura.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barHerramientas,
            this.bar3});
            this.barManagerFormPresupuestoFactura.DockControls.Add(this.barDockControlTop);
            this.barManagerFormPresupuestoFactura.DockControls.Add(this.barDockControlBottom);
            this.barManagerFormPresupuestoFactura.DockControls.Add(this.barDockControlLeft);
            this.barManagerFormPresupuestoFactura.DockControls.Add(this.barDockControlRight);
            this.barManagerFormPresupuestoFactura.DockManager = this.dockManagerFormPresupuestoFactura;
            this.barManagerFormPresupuestoFactura.Form = this;
            this.barManagerFormPresupuestoFactura.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barLargeButtonItemNuevo,
            this.barLargeButtonItemGuardar,
            this.barLargeButtonItemSalir,
            this.barLargeButtonItemNuevaBusqueda,
            this.barLargeButtonItemBuscar,
            this.barLargeButtonItemEliminar,
            this.barLargeButtonItemAyuda,
            this.barLargeButtonItemImprimir});
            this.barManagerFormPresupuestoFactura.MaxItemId = 9;
            this.barManagerFormPresupuestoFactura.StatusBar = this.bar3;
            // 
            // barHerramientas
            // 
            this.barHerramientas.BarName = "Herramientas";
            this.barHerramientas.DockCol = 0;
            this.barHerramientas.DockRow = 0;
            this.barHerramientas.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barHerramientas.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemNuevo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemGuardar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemImprimir, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemNuevaBusqueda, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemBuscar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemEliminar, true),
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
            // barLargeButtonItemGuardar
            // 
            this.barLargeButtonItemGuardar.Caption = "&Guardar";
            this.barLargeButtonItemGuardar.Id = 1;
            this.barLargeButtonItemGuardar.LargeGlyph = global::GestionConcesionarios.Presentacion.Properties.Resources.disk_blue;
            this.barLargeButtonItemGuardar.Name = "barLargeButtonItemGuardar";
            this.barLargeButtonItemGuardar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemGuardar_ItemClick);
            // 
            // barLargeButtonItemImprimir
            // 
            this.barLargeButtonItemImprimir.Caption = "&Imprimir";
            this.barLargeButtonItemImprimir.Id = 7;
            this.barLargeButtonItemImprimir.LargeGlyph = global::GestionConcesionarios.Presentacion.Properties.Resources.printer;
            this.barLargeButtonItemImprimir.Name = "barLargeButtonItemImprimir";
            this.barLargeButtonItemImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemImprimir_ItemClick);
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
            // bar3
            // 
            this.bar3.BarName = "Barra de estado";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Barra de estado";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(742, 65);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 546);
            this.barDockControlBottom.Size = new System.Drawing.Size(742, 23);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 65);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 481);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(742, 65);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 481);
            // 
            // dockManagerFormPresupuestoFactura
            // 
            this.dockManagerFormPresupuestoFactura.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerBottom});
            this.dockManagerFormPresupuestoFactura.Form = this;
            this.dockManagerFormPresupuestoFactura.MenuManager = this.barManagerFormPresupuestoFactura;
            this.dockManagerFormPresupuestoFactura.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // hideContainerBottom
            // 
            this.hideContainerBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.hideContainerBottom.Controls.Add(this.dockPanelBuscarFactura);
            this.hideContainerBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hideContainerBottom.Location = new System.Drawing.Point(0, 527);
            this.hideContainerBottom.Name = "hideContainerBottom";
            this.hideContainerBottom.Size = new System.Drawing.Size(742, 19);
            // 
            // dockPanelBuscarFactura
            // 
            this.dockPanelBuscarFactura.Controls.Add(this.dockPanel1_Container);
            this.dockPanelBuscarFactura.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelBuscarFactura.ID = new System.Guid("42996af1-2bdf-47fa-a1d4-854b3f8aa664");
            this.dockPanelBuscarFactura.Location = new System.Drawing.Point(0, 0);
            this.dockPanelBuscarFactura.Name = "dockPanelBuscarFactura";
            this.dockPanelBuscarFactura.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanelBuscarFactura.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelBuscarFactura.SavedIndex = 0;
            this.dockPanelBuscarFactura.Size = new System.Drawing.Size(742, 200);
            this.dockPanelBuscarFactura.Text = "Resultados de la Búsqueda";
            this.dockPanelBuscarFactura.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.layoutControl2);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(734, 173);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.simpleButtonTransferir);
            this.layoutControl2.Controls.Add(this.gridControlListaFacturas);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup4;
            this.layoutControl2.Size = new System.Drawing.Size(734, 173);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // simpleButtonTransferir
            // 
            this.simpleButtonTransferir.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.nav_left_green1;
            this.simpleButtonTransferir.Location = new System.Drawing.Point(12, 12);
            this.simpleButtonTransferir.Name = "simpleButtonTransferir";
            this.simpleButtonTransferir.Size = new System.Drawing.Size(123, 22);
            this.simpleButtonTransferir.StyleController = this.layoutControl2;
            this.simpleButtonTransferir.TabIndex = 5;
            this.simpleButtonTransferir.Text = "Transferir";
            this.simpleButtonTransferir.Click += new System.EventHandler(this.simpleButtonTransferir_Click);
            // 
            // gridControlListaFacturas
            // 
            this.gridControlListaFacturas.DataSource = this.bindingSourceListaBuscarFacturaViewModel;
            this.gridControlListaFacturas.Location = new System.Drawing.Point(12, 38);
            this.gridControlListaFacturas.MainView = this.gridViewListaFacturas;
            this.gridControlListaFacturas.MenuManager = this.barManagerFormPresupuestoFactura;
            this.gridControlListaFacturas.Name = "gridControlListaFacturas";
            this.gridControlListaFacturas.Size = new System.Drawing.Size(710, 123);
            this.gridControlListaFacturas.TabIndex = 4;
            this.gridControlListaFacturas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewListaFacturas});
            // 
            // bindingSourceListaBuscarFacturaViewModel
            // 
            this.bindingSourceListaBuscarFacturaViewModel.DataSource = this.bindingSourcePresenter;
            this.bindingSourceListaBuscarFacturaViewModel.DataMember = "ListaBuscarFacturaViewModel";
            // 
            // bindingSourcePresenter
            // 
            this.bindingSourcePresenter.DataSource = typeof(FacturaPresenter);
            // 
            // gridViewListaFacturas
            // 
            this.gridViewListaFacturas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFacturaId,
            this.colFecha,
            this.colCliente,
            this.colEmpleado,
            this.colNumeroFactura,
            this.colSubtotal,
            this.colImporteIva,
            this.colImporteTotal});
            this.gridViewListaFacturas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewListaFacturas.GridControl = this.gridControlListaFacturas;
            this.gridViewListaFacturas.Name = "gridViewListaFacturas";
            this.gridViewListaFacturas.OptionsBehavior.Editable = false;
            this.gridViewListaFacturas.OptionsView.ShowGroupPanel = false;
            this.gridViewListaFacturas.DoubleClick += new System.EventHandler(this.gridViewListaFacturas_DoubleClick);
            // 
            // colFacturaId
            // 
            this.colFacturaId.FieldName = "FacturaId";
            this.colFacturaId.Name = "colFacturaId";
            // 
            // colFecha
            // 
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 0;
            this.colFecha.Width = 71;
            // 
            // colCliente
            // 
            this.colCliente.FieldName = "Cliente";
            this.colCliente.Name = "colCliente";
            this.colCliente.Visible = true;
            this.colCliente.VisibleIndex = 1;
            this.colCliente.Width = 102;
            // 
            // colEmpleado
            // 
            this.colEmpleado.FieldName = "Empleado";
            this.colEmpleado.Name = "colEmpleado";
            this.colEmpleado.Visible = true;
            this.colEmpleado.VisibleIndex = 2;
            this.colEmpleado.Width = 102;
            // 
            // colNumeroFactura
            // 
            this.colNumeroFactura.FieldName = "NumeroFactura";
            this.colNumeroFactura.Name = "colNumeroFactura";
            this.colNumeroFactura.Visible = true;
            this.colNumeroFactura.VisibleIndex = 3;
            this.colNumeroFactura.Width = 157;
            // 
            // colSubtotal
            // 
            this.colSubtotal.DisplayFormat.FormatString = "c2";
            this.colSubtotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSubtotal.FieldName = "Subtotal";
            this.colSubtotal.Name = "colSubtotal";
            this.colSubtotal.Visible = true;
            this.colSubtotal.VisibleIndex = 4;
            this.colSubtotal.Width = 82;
            // 
            // colImporteIva
            // 
            this.colImporteIva.DisplayFormat.FormatString = "c2";
            this.colImporteIva.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImporteIva.FieldName = "ImporteIva";
            this.colImporteIva.Name = "colImporteIva";
            this.colImporteIva.Visible = true;
            this.colImporteIva.VisibleIndex = 5;
            this.colImporteIva.Width = 82;
            // 
            // colImporteTotal
            // 
            this.colImporteTotal.DisplayFormat.FormatString = "c2";
            this.colImporteTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImporteTotal.FieldName = "ImporteTotal";
            this.colImporteTotal.Name = "colImporteTotal";
            this.colImporteTotal.Visible = true;
            this.colImporteTotal.VisibleIndex = 6;
            this.colImporteTotal.Width = 96;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemListaPresupuestosFacturas,
            this.layoutControlItemTransferir,
            this.emptySpaceItem4});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup4.Size = new System.Drawing.Size(734, 173);
            this.layoutControlGroup4.Text = "layoutControlGroup4";
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItemListaPresupuestosFacturas
            // 
            this.layoutControlItemListaPresupuestosFacturas.Control = this.gridControlListaFacturas;
            this.layoutControlItemListaPresupuestosFacturas.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItemListaPresupuestosFacturas.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemListaPresupuestosFacturas.Name = "layoutControlItemListaPresupuestosFacturas";
            this.layoutControlItemListaPresupuestosFacturas.Size = new System.Drawing.Size(714, 127);
            this.layoutControlItemListaPresupuestosFacturas.Text = "layoutControlItemListaPresupuestosFacturas";
            this.layoutControlItemListaPresupuestosFacturas.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemListaPresupuestosFacturas.TextToControlDistance = 0;
            this.layoutControlItemListaPresupuestosFacturas.TextVisible = false;
            // 
            // layoutControlItemTransferir
            // 
            this.layoutControlItemTransferir.Control = this.simpleButtonTransferir;
            this.layoutControlItemTransferir.CustomizationFormText = "layoutControlItem17";
            this.layoutControlItemTransferir.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTransferir.Name = "layoutControlItemTransferir";
            this.layoutControlItemTransferir.Size = new System.Drawing.Size(127, 26);
            this.layoutControlItemTransferir.Text = "layoutControlItemTransferir";
            this.layoutControlItemTransferir.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTransferir.TextToControlDistance = 0;
            this.layoutControlItemTransferir.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(127, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(587, 26);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.textEditCuentaBancaria);
            this.layoutControl1.Controls.Add(this.lookUpEditFormaDePago);
            this.layoutControl1.Controls.Add(this.textEditImporteTotal);
            this.layoutControl1.Controls.Add(this.textEditImporteIva);
            this.layoutControl1.Controls.Add(this.textEditPorcentajeIva);
            this.layoutControl1.Controls.Add(this.textEditBaseImponible);
            this.layoutControl1.Controls.Add(this.textEditNumero);
            this.layoutControl1.Controls.Add(this.simpleButtonEliminarLinea);
            this.layoutControl1.Controls.Add(this.simpleButtonAgregarLinea);
            this.layoutControl1.Controls.Add(this.gridControlLineas);
            this.layoutControl1.Controls.Add(this.backstageViewControlDatosCliente);
            this.layoutControl1.Controls.Add(this.dateEditFecha);
            this.layoutControl1.Controls.Add(this.lookUpEditEmpleado);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 65);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(742, 462);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // textEditCuentaBancaria
            // 
            this.textEditCuentaBancaria.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "CuentaBancaria", true));
            this.textEditCuentaBancaria.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "CuentaBancaria", true));
            this.textEditCuentaBancaria.Location = new System.Drawing.Point(413, 418);
            this.textEditCuentaBancaria.MenuManager = this.barManagerFormPresupuestoFactura;
            this.textEditCuentaBancaria.Name = "textEditCuentaBancaria";
            this.textEditCuentaBancaria.Size = new System.Drawing.Size(305, 20);
            this.textEditCuentaBancaria.StyleController = this.layoutControl1;
            this.textEditCuentaBancaria.TabIndex = 17;
            // 
            // bindingSourceModel
            // 
            this.bindingSourceModel.DataSource = this.bindingSourcePresenter;
            this.bindingSourceModel.DataMember = "Model";
            // 
            // lookUpEditFormaDePago
            // 
            this.lookUpEditFormaDePago.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "FormaDePago", true));
            this.lookUpEditFormaDePago.Location = new System.Drawing.Point(112, 418);
            this.lookUpEditFormaDePago.MenuManager = this.barManagerFormPresupuestoFactura;
            this.lookUpEditFormaDePago.Name = "lookUpEditFormaDePago";
            this.lookUpEditFormaDePago.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditFormaDePago.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 56, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Descripcion", 64, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lookUpEditFormaDePago.Properties.DataSource = this.bindingSourceFormasDePago;
            this.lookUpEditFormaDePago.Properties.DisplayMember = "Descripcion";
            this.lookUpEditFormaDePago.Properties.ValueMember = "Codigo";
            this.lookUpEditFormaDePago.Size = new System.Drawing.Size(209, 20);
            this.lookUpEditFormaDePago.StyleController = this.layoutControl1;
            this.lookUpEditFormaDePago.TabIndex = 16;
            // 
            // bindingSourceFormasDePago
            // 
            this.bindingSourceFormasDePago.DataSource = this.bindingSourceModelReadOnly;
            this.bindingSourceFormasDePago.DataMember = "FormasDePago";
            // 
            // bindingSourceModelReadOnly
            // 
            this.bindingSourceModelReadOnly.DataSource = this.bindingSourcePresenter;
            this.bindingSourceModelReadOnly.DataMember = "ModelReadOnly";
            // 
            // textEditImporteTotal
            // 
            this.textEditImporteTotal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "ImporteTotal", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.textEditImporteTotal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "ImporteTotal", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.textEditImporteTotal.Location = new System.Drawing.Point(413, 394);
            this.textEditImporteTotal.MenuManager = this.barManagerFormPresupuestoFactura;
            this.textEditImporteTotal.Name = "textEditImporteTotal";
            this.textEditImporteTotal.Size = new System.Drawing.Size(219, 20);
            this.textEditImporteTotal.StyleController = this.layoutControl1;
            this.textEditImporteTotal.TabIndex = 15;
            // 
            // textEditImporteIva
            // 
            this.textEditImporteIva.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "ImporteIva", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.textEditImporteIva.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "ImporteIva", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.textEditImporteIva.Location = new System.Drawing.Point(532, 370);
            this.textEditImporteIva.MenuManager = this.barManagerFormPresupuestoFactura;
            this.textEditImporteIva.Name = "textEditImporteIva";
            this.textEditImporteIva.Size = new System.Drawing.Size(100, 20);
            this.textEditImporteIva.StyleController = this.layoutControl1;
            this.textEditImporteIva.TabIndex = 14;
            // 
            // textEditPorcentajeIva
            // 
            this.textEditPorcentajeIva.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "PorcentajeIva", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N0"));
            this.textEditPorcentajeIva.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "PorcentajeIva", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N0"));
            this.textEditPorcentajeIva.Location = new System.Drawing.Point(413, 370);
            this.textEditPorcentajeIva.MenuManager = this.barManagerFormPresupuestoFactura;
            this.textEditPorcentajeIva.Name = "textEditPorcentajeIva";
            this.textEditPorcentajeIva.Size = new System.Drawing.Size(50, 20);
            this.textEditPorcentajeIva.StyleController = this.layoutControl1;
            this.textEditPorcentajeIva.TabIndex = 13;
            // 
            // textEditBaseImponible
            // 
            this.textEditBaseImponible.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "BaseImponible", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.textEditBaseImponible.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "BaseImponible", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.textEditBaseImponible.Location = new System.Drawing.Point(413, 346);
            this.textEditBaseImponible.MenuManager = this.barManagerFormPresupuestoFactura;
            this.textEditBaseImponible.Name = "textEditBaseImponible";
            this.textEditBaseImponible.Size = new System.Drawing.Size(219, 20);
            this.textEditBaseImponible.StyleController = this.layoutControl1;
            this.textEditBaseImponible.TabIndex = 12;
            // 
            // textEditNumero
            // 
            this.textEditNumero.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Numero", true));
            this.textEditNumero.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "Numero", true));
            this.textEditNumero.Location = new System.Drawing.Point(100, 36);
            this.textEditNumero.MenuManager = this.barManagerFormPresupuestoFactura;
            this.textEditNumero.Name = "textEditNumero";
            this.textEditNumero.Properties.MaxLength = 20;
            this.textEditNumero.Size = new System.Drawing.Size(264, 20);
            this.textEditNumero.StyleController = this.layoutControl1;
            this.textEditNumero.TabIndex = 11;
            // 
            // simpleButtonEliminarLinea
            // 
            this.simpleButtonEliminarLinea.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.delete;
            this.simpleButtonEliminarLinea.Location = new System.Drawing.Point(636, 256);
            this.simpleButtonEliminarLinea.Name = "simpleButtonEliminarLinea";
            this.simpleButtonEliminarLinea.Size = new System.Drawing.Size(82, 22);
            this.simpleButtonEliminarLinea.StyleController = this.layoutControl1;
            this.simpleButtonEliminarLinea.TabIndex = 10;
            this.simpleButtonEliminarLinea.Text = "Eliminar";
            this.simpleButtonEliminarLinea.Click += new System.EventHandler(this.simpleButtonEliminarLinea_Click);
            // 
            // simpleButtonAgregarLinea
            // 
            this.simpleButtonAgregarLinea.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.@add;
            this.simpleButtonAgregarLinea.Location = new System.Drawing.Point(636, 230);
            this.simpleButtonAgregarLinea.Name = "simpleButtonAgregarLinea";
            this.simpleButtonAgregarLinea.Size = new System.Drawing.Size(82, 22);
            this.simpleButtonAgregarLinea.StyleController = this.layoutControl1;
            this.simpleButtonAgregarLinea.TabIndex = 9;
            this.simpleButtonAgregarLinea.Text = "Agregar";
            this.simpleButtonAgregarLinea.Click += new System.EventHandler(this.simpleButtonAgregarLinea_Click);
            // 
            // gridControlLineas
            // 
            this.gridControlLineas.DataSource = this.bindingSourceLineasFactura;
            this.gridControlLineas.Location = new System.Drawing.Point(24, 230);
            this.gridControlLineas.MainView = this.gridViewLineas;
            this.gridControlLineas.MenuManager = this.barManagerFormPresupuestoFactura;
            this.gridControlLineas.Name = "gridControlLineas";
            this.gridControlLineas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEditMarca,
            this.repositoryItemLookUpEditModelo});
            this.gridControlLineas.Size = new System.Drawing.Size(608, 112);
            this.gridControlLineas.TabIndex = 8;
            this.gridControlLineas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLineas});
            // 
            // bindingSourceLineasFactura
            // 
            this.bindingSourceLineasFactura.DataSource = this.bindingSourceModel;
            this.bindingSourceLineasFactura.DataMember = "LineasDeLaFactura";
            // 
            // gridViewLineas
            // 
            this.gridViewLineas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdVehiculoVenta,
            this.colCodigo,
            this.colMarca,
            this.colModelo,
            this.colPrecio,
            this.colChangedProperties,
            this.colIsDirty,
            this.colError,
            this.colIsValid});
            this.gridViewLineas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewLineas.GridControl = this.gridControlLineas;
            this.gridViewLineas.Name = "gridViewLineas";
            this.gridViewLineas.OptionsBehavior.Editable = false;
            this.gridViewLineas.OptionsView.ShowGroupPanel = false;
            // 
            // colIdVehiculoVenta
            // 
            this.colIdVehiculoVenta.FieldName = "IdVehiculoVenta";
            this.colIdVehiculoVenta.Name = "colIdVehiculoVenta";
            // 
            // colCodigo
            // 
            this.colCodigo.Caption = "Código Vehículo";
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            this.colCodigo.Width = 145;
            // 
            // colMarca
            // 
            this.colMarca.ColumnEdit = this.repositoryItemLookUpEditMarca;
            this.colMarca.FieldName = "Marca";
            this.colMarca.Name = "colMarca";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 1;
            this.colMarca.Width = 121;
            // 
            // repositoryItemLookUpEditMarca
            // 
            this.repositoryItemLookUpEditMarca.AutoHeight = false;
            this.repositoryItemLookUpEditMarca.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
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
            // colModelo
            // 
            this.colModelo.ColumnEdit = this.repositoryItemLookUpEditModelo;
            this.colModelo.FieldName = "Modelo";
            this.colModelo.Name = "colModelo";
            this.colModelo.Visible = true;
            this.colModelo.VisibleIndex = 2;
            this.colModelo.Width = 208;
            // 
            // repositoryItemLookUpEditModelo
            // 
            this.repositoryItemLookUpEditModelo.AutoHeight = false;
            this.repositoryItemLookUpEditModelo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditModelo.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 56, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Descripcion", 64, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryItemLookUpEditModelo.DataSource = this.bindingSourceModelos;
            this.repositoryItemLookUpEditModelo.DisplayMember = "Descripcion";
            this.repositoryItemLookUpEditModelo.Name = "repositoryItemLookUpEditModelo";
            this.repositoryItemLookUpEditModelo.ValueMember = "Codigo";
            // 
            // bindingSourceModelos
            // 
            this.bindingSourceModelos.DataSource = this.bindingSourceModelReadOnly;
            this.bindingSourceModelos.DataMember = "Modelos";
            // 
            // colPrecio
            // 
            this.colPrecio.DisplayFormat.FormatString = "c2";
            this.colPrecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrecio.FieldName = "Precio";
            this.colPrecio.Name = "colPrecio";
            this.colPrecio.Visible = true;
            this.colPrecio.VisibleIndex = 3;
            this.colPrecio.Width = 116;
            // 
            // colChangedProperties
            // 
            this.colChangedProperties.FieldName = "ChangedProperties";
            this.colChangedProperties.Name = "colChangedProperties";
            this.colChangedProperties.OptionsColumn.ReadOnly = true;
            // 
            // colIsDirty
            // 
            this.colIsDirty.FieldName = "IsDirty";
            this.colIsDirty.Name = "colIsDirty";
            this.colIsDirty.OptionsColumn.ReadOnly = true;
            // 
            // colError
            // 
            this.colError.FieldName = "Error";
            this.colError.Name = "colError";
            this.colError.OptionsColumn.ReadOnly = true;
            // 
            // colIsValid
            // 
            this.colIsValid.FieldName = "IsValid";
            this.colIsValid.Name = "colIsValid";
            // 
            // backstageViewControlDatosCliente
            // 
            this.backstageViewControlDatosCliente.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Yellow;
            this.backstageViewControlDatosCliente.Controls.Add(this.backstageViewClientControl1);
            this.backstageViewControlDatosCliente.Items.Add(this.backstageViewTabItem1);
            this.backstageViewControlDatosCliente.Location = new System.Drawing.Point(12, 60);
            this.backstageViewControlDatosCliente.Name = "backstageViewControlDatosCliente";
            this.backstageViewControlDatosCliente.SelectedTab = this.backstageViewTabItem1;
            this.backstageViewControlDatosCliente.SelectedTabIndex = 0;
            this.backstageViewControlDatosCliente.Size = new System.Drawing.Size(718, 135);
            this.backstageViewControlDatosCliente.TabIndex = 6;
            this.backstageViewControlDatosCliente.Text = "Datos Cliente";
            // 
            // backstageViewClientControl1
            // 
            this.backstageViewClientControl1.Controls.Add(this.layoutControl3);
            this.backstageViewClientControl1.Location = new System.Drawing.Point(132, 0);
            this.backstageViewClientControl1.Name = "backstageViewClientControl1";
            this.backstageViewClientControl1.Size = new System.Drawing.Size(586, 135);
            this.backstageViewClientControl1.TabIndex = 0;
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.simpleButtonBuscarCliente);
            this.layoutControl3.Controls.Add(this.memoEditTelefonos);
            this.layoutControl3.Controls.Add(this.memoEditDireccion);
            this.layoutControl3.Controls.Add(this.textEditNombre);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(586, 135);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // simpleButtonBuscarCliente
            // 
            this.simpleButtonBuscarCliente.Location = new System.Drawing.Point(494, 12);
            this.simpleButtonBuscarCliente.Name = "simpleButtonBuscarCliente";
            this.simpleButtonBuscarCliente.Size = new System.Drawing.Size(80, 22);
            this.simpleButtonBuscarCliente.StyleController = this.layoutControl3;
            this.simpleButtonBuscarCliente.TabIndex = 7;
            this.simpleButtonBuscarCliente.Text = "Buscar Cliente";
            this.simpleButtonBuscarCliente.Click += new System.EventHandler(this.simpleButtonBuscarCliente_Click);
            // 
            // memoEditTelefonos
            // 
            this.memoEditTelefonos.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "TelefonosCliente", true));
            this.memoEditTelefonos.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "TelefonosCliente", true));
            this.memoEditTelefonos.Location = new System.Drawing.Point(68, 82);
            this.memoEditTelefonos.MenuManager = this.barManagerFormPresupuestoFactura;
            this.memoEditTelefonos.Name = "memoEditTelefonos";
            this.memoEditTelefonos.Size = new System.Drawing.Size(422, 41);
            this.memoEditTelefonos.StyleController = this.layoutControl3;
            this.memoEditTelefonos.TabIndex = 6;
            // 
            // memoEditDireccion
            // 
            this.memoEditDireccion.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "DireccionCliente", true));
            this.memoEditDireccion.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "DireccionCliente", true));
            this.memoEditDireccion.Location = new System.Drawing.Point(68, 36);
            this.memoEditDireccion.MenuManager = this.barManagerFormPresupuestoFactura;
            this.memoEditDireccion.Name = "memoEditDireccion";
            this.memoEditDireccion.Size = new System.Drawing.Size(422, 42);
            this.memoEditDireccion.StyleController = this.layoutControl3;
            this.memoEditDireccion.TabIndex = 5;
            // 
            // textEditNombre
            // 
            this.textEditNombre.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "NombreCliente", true));
            this.textEditNombre.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "NombreCliente", true));
            this.textEditNombre.Location = new System.Drawing.Point(68, 12);
            this.textEditNombre.MenuManager = this.barManagerFormPresupuestoFactura;
            this.textEditNombre.Name = "textEditNombre";
            this.textEditNombre.Size = new System.Drawing.Size(422, 20);
            this.textEditNombre.StyleController = this.layoutControl3;
            this.textEditNombre.TabIndex = 4;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemNombre,
            this.layoutControlItemDireccion,
            this.layoutControlItemTelefonos,
            this.layoutControlItemBuscarCliente});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup2.Size = new System.Drawing.Size(586, 135);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItemNombre
            // 
            this.layoutControlItemNombre.Control = this.textEditNombre;
            this.layoutControlItemNombre.CustomizationFormText = "Nombre:";
            this.layoutControlItemNombre.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemNombre.Name = "layoutControlItemNombre";
            this.layoutControlItemNombre.Size = new System.Drawing.Size(482, 24);
            this.layoutControlItemNombre.Text = "Nombre:";
            this.layoutControlItemNombre.TextSize = new System.Drawing.Size(51, 13);
            this.layoutControlItemNombre.TextToControlDistance = 5;
            // 
            // layoutControlItemDireccion
            // 
            this.layoutControlItemDireccion.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemDireccion.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItemDireccion.Control = this.memoEditDireccion;
            this.layoutControlItemDireccion.CustomizationFormText = "Dirección:";
            this.layoutControlItemDireccion.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemDireccion.Name = "layoutControlItemDireccion";
            this.layoutControlItemDireccion.Size = new System.Drawing.Size(482, 46);
            this.layoutControlItemDireccion.Text = "Dirección:";
            this.layoutControlItemDireccion.TextSize = new System.Drawing.Size(51, 13);
            this.layoutControlItemDireccion.TextToControlDistance = 5;
            // 
            // layoutControlItemTelefonos
            // 
            this.layoutControlItemTelefonos.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemTelefonos.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItemTelefonos.Control = this.memoEditTelefonos;
            this.layoutControlItemTelefonos.CustomizationFormText = "Teléfonos:";
            this.layoutControlItemTelefonos.Location = new System.Drawing.Point(0, 70);
            this.layoutControlItemTelefonos.Name = "layoutControlItemTelefonos";
            this.layoutControlItemTelefonos.Size = new System.Drawing.Size(482, 45);
            this.layoutControlItemTelefonos.Text = "Teléfonos:";
            this.layoutControlItemTelefonos.TextSize = new System.Drawing.Size(51, 13);
            this.layoutControlItemTelefonos.TextToControlDistance = 5;
            // 
            // layoutControlItemBuscarCliente
            // 
            this.layoutControlItemBuscarCliente.Control = this.simpleButtonBuscarCliente;
            this.layoutControlItemBuscarCliente.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItemBuscarCliente.Location = new System.Drawing.Point(482, 0);
            this.layoutControlItemBuscarCliente.Name = "layoutControlItemBuscarCliente";
            this.layoutControlItemBuscarCliente.Size = new System.Drawing.Size(84, 115);
            this.layoutControlItemBuscarCliente.Text = "layoutControlItemBuscarCliente";
            this.layoutControlItemBuscarCliente.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemBuscarCliente.TextToControlDistance = 0;
            this.layoutControlItemBuscarCliente.TextVisible = false;
            // 
            // backstageViewTabItem1
            // 
            this.backstageViewTabItem1.Caption = "Datos Cliente";
            this.backstageViewTabItem1.ContentControl = this.backstageViewClientControl1;
            this.backstageViewTabItem1.Name = "backstageViewTabItem1";
            this.backstageViewTabItem1.Selected = true;
            // 
            // dateEditFecha
            // 
            this.dateEditFecha.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Fecha", true));
            this.dateEditFecha.EditValue = null;
            this.dateEditFecha.Location = new System.Drawing.Point(456, 36);
            this.dateEditFecha.MenuManager = this.barManagerFormPresupuestoFactura;
            this.dateEditFecha.Name = "dateEditFecha";
            this.dateEditFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFecha.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditFecha.Size = new System.Drawing.Size(183, 20);
            this.dateEditFecha.StyleController = this.layoutControl1;
            this.dateEditFecha.TabIndex = 5;
            // 
            // lookUpEditEmpleado
            // 
            this.lookUpEditEmpleado.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "IdEmpleado", true));
            this.lookUpEditEmpleado.Location = new System.Drawing.Point(100, 12);
            this.lookUpEditEmpleado.MenuManager = this.barManagerFormPresupuestoFactura;
            this.lookUpEditEmpleado.Name = "lookUpEditEmpleado";
            this.lookUpEditEmpleado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditEmpleado.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 43, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Descripcion", 64, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lookUpEditEmpleado.Properties.DataSource = this.bindingSourceEmpleados;
            this.lookUpEditEmpleado.Properties.DisplayMember = "Descripcion";
            this.lookUpEditEmpleado.Properties.ValueMember = "Codigo";
            this.lookUpEditEmpleado.Size = new System.Drawing.Size(539, 20);
            this.lookUpEditEmpleado.StyleController = this.layoutControl1;
            this.lookUpEditEmpleado.TabIndex = 4;
            // 
            // bindingSourceEmpleados
            // 
            this.bindingSourceEmpleados.DataSource = this.bindingSourceModelReadOnly;
            this.bindingSourceEmpleados.DataMember = "Empleados";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemEmpleado,
            this.layoutControlItemFecha,
            this.layoutControlItem3,
            this.layoutControlGroupLineas,
            this.layoutControlItemNumero,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(742, 462);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItemEmpleado
            // 
            this.layoutControlItemEmpleado.Control = this.lookUpEditEmpleado;
            this.layoutControlItemEmpleado.CustomizationFormText = "Empleado:";
            this.layoutControlItemEmpleado.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemEmpleado.Name = "layoutControlItemEmpleado";
            this.layoutControlItemEmpleado.Size = new System.Drawing.Size(631, 24);
            this.layoutControlItemEmpleado.Text = "Empleado:";
            this.layoutControlItemEmpleado.TextSize = new System.Drawing.Size(83, 13);
            this.layoutControlItemEmpleado.TextToControlDistance = 5;
            // 
            // layoutControlItemFecha
            // 
            this.layoutControlItemFecha.Control = this.dateEditFecha;
            this.layoutControlItemFecha.CustomizationFormText = "Fecha:";
            this.layoutControlItemFecha.Location = new System.Drawing.Point(356, 24);
            this.layoutControlItemFecha.Name = "layoutControlItemFecha";
            this.layoutControlItemFecha.Size = new System.Drawing.Size(275, 24);
            this.layoutControlItemFecha.Text = "Fecha:";
            this.layoutControlItemFecha.TextSize = new System.Drawing.Size(83, 13);
            this.layoutControlItemFecha.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.backstageViewControlDatosCliente;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(722, 139);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlGroupLineas
            // 
            this.layoutControlGroupLineas.CustomizationFormText = "Líneas";
            this.layoutControlGroupLineas.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemLineas,
            this.layoutControlItemAgregarLinea,
            this.emptySpaceItem1,
            this.layoutControlItemEliminarLinea,
            this.layoutControlItemPorcentajeIva,
            this.layoutControlItemImporteIva,
            this.layoutControlItemImporteTotal,
            this.emptySpaceItem3,
            this.lciFormaDePago,
            this.lciCuentaBancaria,
            this.layoutControlItemBaseImponible});
            this.layoutControlGroupLineas.Location = new System.Drawing.Point(0, 187);
            this.layoutControlGroupLineas.Name = "layoutControlGroupLineas";
            this.layoutControlGroupLineas.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroupLineas.Size = new System.Drawing.Size(722, 255);
            this.layoutControlGroupLineas.Text = "Líneas";
            // 
            // layoutControlItemLineas
            // 
            this.layoutControlItemLineas.Control = this.gridControlLineas;
            this.layoutControlItemLineas.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItemLineas.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemLineas.Name = "layoutControlItemLineas";
            this.layoutControlItemLineas.Size = new System.Drawing.Size(612, 116);
            this.layoutControlItemLineas.Text = "layoutControlItemLineas";
            this.layoutControlItemLineas.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemLineas.TextToControlDistance = 0;
            this.layoutControlItemLineas.TextVisible = false;
            // 
            // layoutControlItemAgregarLinea
            // 
            this.layoutControlItemAgregarLinea.Control = this.simpleButtonAgregarLinea;
            this.layoutControlItemAgregarLinea.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItemAgregarLinea.Location = new System.Drawing.Point(612, 0);
            this.layoutControlItemAgregarLinea.Name = "layoutControlItemAgregarLinea";
            this.layoutControlItemAgregarLinea.Size = new System.Drawing.Size(86, 26);
            this.layoutControlItemAgregarLinea.Text = "layoutControlItemAgregarLinea";
            this.layoutControlItemAgregarLinea.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAgregarLinea.TextToControlDistance = 0;
            this.layoutControlItemAgregarLinea.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(612, 52);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(86, 136);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemEliminarLinea
            // 
            this.layoutControlItemEliminarLinea.Control = this.simpleButtonEliminarLinea;
            this.layoutControlItemEliminarLinea.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItemEliminarLinea.Location = new System.Drawing.Point(612, 26);
            this.layoutControlItemEliminarLinea.Name = "layoutControlItemEliminarLinea";
            this.layoutControlItemEliminarLinea.Size = new System.Drawing.Size(86, 26);
            this.layoutControlItemEliminarLinea.Text = "layoutControlItemEliminarLinea";
            this.layoutControlItemEliminarLinea.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemEliminarLinea.TextToControlDistance = 0;
            this.layoutControlItemEliminarLinea.TextVisible = false;
            // 
            // layoutControlItemPorcentajeIva
            // 
            this.layoutControlItemPorcentajeIva.Control = this.textEditPorcentajeIva;
            this.layoutControlItemPorcentajeIva.CustomizationFormText = "% IVA:";
            this.layoutControlItemPorcentajeIva.Location = new System.Drawing.Point(301, 140);
            this.layoutControlItemPorcentajeIva.Name = "layoutControlItemPorcentajeIva";
            this.layoutControlItemPorcentajeIva.Size = new System.Drawing.Size(142, 24);
            this.layoutControlItemPorcentajeIva.Text = "% IVA:";
            this.layoutControlItemPorcentajeIva.TextSize = new System.Drawing.Size(83, 13);
            this.layoutControlItemPorcentajeIva.TextToControlDistance = 5;
            // 
            // layoutControlItemImporteIva
            // 
            this.layoutControlItemImporteIva.Control = this.textEditImporteIva;
            this.layoutControlItemImporteIva.CustomizationFormText = "Importe IVA:";
            this.layoutControlItemImporteIva.Location = new System.Drawing.Point(443, 140);
            this.layoutControlItemImporteIva.Name = "layoutControlItemImporteIva";
            this.layoutControlItemImporteIva.Size = new System.Drawing.Size(169, 24);
            this.layoutControlItemImporteIva.Text = "Importe IVA:";
            this.layoutControlItemImporteIva.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemImporteIva.TextSize = new System.Drawing.Size(60, 20);
            this.layoutControlItemImporteIva.TextToControlDistance = 5;
            // 
            // layoutControlItemImporteTotal
            // 
            this.layoutControlItemImporteTotal.Control = this.textEditImporteTotal;
            this.layoutControlItemImporteTotal.CustomizationFormText = "Importe Total:";
            this.layoutControlItemImporteTotal.Location = new System.Drawing.Point(301, 164);
            this.layoutControlItemImporteTotal.Name = "layoutControlItemImporteTotal";
            this.layoutControlItemImporteTotal.Size = new System.Drawing.Size(311, 24);
            this.layoutControlItemImporteTotal.Text = "Importe Total:";
            this.layoutControlItemImporteTotal.TextSize = new System.Drawing.Size(83, 13);
            this.layoutControlItemImporteTotal.TextToControlDistance = 5;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 116);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(301, 72);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciFormaDePago
            // 
            this.lciFormaDePago.Control = this.lookUpEditFormaDePago;
            this.lciFormaDePago.CustomizationFormText = "Forma de Pago:";
            this.lciFormaDePago.Location = new System.Drawing.Point(0, 188);
            this.lciFormaDePago.Name = "lciFormaDePago";
            this.lciFormaDePago.Size = new System.Drawing.Size(301, 24);
            this.lciFormaDePago.Text = "Forma de Pago:";
            this.lciFormaDePago.TextSize = new System.Drawing.Size(83, 13);
            this.lciFormaDePago.TextToControlDistance = 5;
            // 
            // lciCuentaBancaria
            // 
            this.lciCuentaBancaria.Control = this.textEditCuentaBancaria;
            this.lciCuentaBancaria.CustomizationFormText = "Cuenta Bancaria:";
            this.lciCuentaBancaria.Location = new System.Drawing.Point(301, 188);
            this.lciCuentaBancaria.Name = "lciCuentaBancaria";
            this.lciCuentaBancaria.Size = new System.Drawing.Size(397, 24);
            this.lciCuentaBancaria.Text = "Cuenta Bancaria:";
            this.lciCuentaBancaria.TextSize = new System.Drawing.Size(83, 13);
            this.lciCuentaBancaria.TextToControlDistance = 5;
            // 
            // layoutControlItemBaseImponible
            // 
            this.layoutControlItemBaseImponible.Control = this.textEditBaseImponible;
            this.layoutControlItemBaseImponible.CustomizationFormText = "Base Imponible:";
            this.layoutControlItemBaseImponible.Location = new System.Drawing.Point(301, 116);
            this.layoutControlItemBaseImponible.Name = "layoutControlItemBaseImponible";
            this.layoutControlItemBaseImponible.Size = new System.Drawing.Size(311, 24);
            this.layoutControlItemBaseImponible.Text = "Base Imponible:";
            this.layoutControlItemBaseImponible.TextSize = new System.Drawing.Size(83, 13);
            this.layoutControlItemBaseImponible.TextToControlDistance = 5;
            // 
            // layoutControlItemNumero
            // 
            this.layoutControlItemNumero.Control = this.textEditNumero;
            this.layoutControlItemNumero.CustomizationFormText = "Número:";
            this.layoutControlItemNumero.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemNumero.Name = "layoutControlItemNumero";
            this.layoutControlItemNumero.Size = new System.Drawing.Size(356, 24);
            this.layoutControlItemNumero.Text = "Número:";
            this.layoutControlItemNumero.TextSize = new System.Drawing.Size(83, 13);
            this.layoutControlItemNumero.TextToControlDistance = 5;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(631, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(91, 48);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // helpProviderFormFactura
            // 
            this.helpProviderFormFactura.HelpNamespace = "C:\\Ayuda\\ayudagestionconcesionarios.chm";
            // 
            // dxErrorProviderFormFactura
            // 
            this.dxErrorProviderFormFactura.ContainerControl = this;
            // 
            // FormFactura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 569);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.hideContainerBottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFactura";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Factura";
            this.Load += new System.EventHandler(this.FormFactura_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManagerFormPresupuestoFactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManagerFormPresupuestoFactura)).EndInit();
            this.hideContainerBottom.ResumeLayout(false);
            this.dockPanelBuscarFactura.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListaBuscarFacturaViewModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePresenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemListaPresupuestosFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTransferir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditCuentaBancaria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditFormaDePago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFormasDePago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModelReadOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditImporteTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditImporteIva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPorcentajeIva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBaseImponible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLineas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLineasFactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLineas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditMarca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMarcas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditModelo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModelos)).EndInit();
            this.backstageViewControlDatosCliente.ResumeLayout(false);
            this.backstageViewClientControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditTelefonos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDireccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDireccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTelefonos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBuscarCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditEmpleado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEmpleados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEmpleado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupLineas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLineas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAgregarLinea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEliminarLinea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPorcentajeIva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImporteIva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImporteTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFormaDePago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCuentaBancaria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBaseImponible)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNumero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderFormFactura)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManagerFormPresupuestoFactura;
        private DevExpress.XtraBars.Bar barHerramientas;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemNuevo;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemGuardar;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemImprimir;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemNuevaBusqueda;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemBuscar;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemEliminar;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemSalir;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemAyuda;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit textEditNumero;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEliminarLinea;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAgregarLinea;
        private DevExpress.XtraGrid.GridControl gridControlLineas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLineas;
        private DevExpress.XtraBars.Ribbon.BackstageViewControl backstageViewControlDatosCliente;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.SimpleButton simpleButtonBuscarCliente;
        private DevExpress.XtraEditors.MemoEdit memoEditTelefonos;
        private DevExpress.XtraEditors.MemoEdit memoEditDireccion;
        private DevExpress.XtraEditors.TextEdit textEditNombre;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNombre;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDireccion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTelefonos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBuscarCliente;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem1;
        private DevExpress.XtraEditors.DateEdit dateEditFecha;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditEmpleado;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEmpleado;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFecha;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupLineas;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLineas;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAgregarLinea;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEliminarLinea;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNumero;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraBars.Docking.DockManager dockManagerFormPresupuestoFactura;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerBottom;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelBuscarFactura;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonTransferir;
        private DevExpress.XtraGrid.GridControl gridControlListaFacturas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewListaFacturas;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemListaPresupuestosFacturas;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTransferir;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.TextEdit textEditImporteTotal;
        private DevExpress.XtraEditors.TextEdit textEditImporteIva;
        private DevExpress.XtraEditors.TextEdit textEditPorcentajeIva;
        private DevExpress.XtraEditors.TextEdit textEditBaseImponible;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBaseImponible;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPorcentajeIva;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemImporteIva;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemImporteTotal;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.TextEdit textEditCuentaBancaria;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditFormaDePago;
        private DevExpress.XtraLayout.LayoutControlItem lciFormaDePago;
        private DevExpress.XtraLayout.LayoutControlItem lciCuentaBancaria;
        private System.Windows.Forms.HelpProvider helpProviderFormFactura;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProviderFormFactura;
        private System.Windows.Forms.BindingSource bindingSourcePresenter;
        private System.Windows.Forms.BindingSource bindingSourceModel;
        private System.Windows.Forms.BindingSource bindingSourceModelReadOnly;
        private System.Windows.Forms.BindingSource bindingSourceEmpleados;
        private System.Windows.Forms.BindingSource bindingSourceLineasFactura;
        private System.Windows.Forms.BindingSource bindingSourceListaBuscarFacturaViewModel;
        private DevExpress.XtraGrid.Columns.GridColumn colIdVehiculoVenta;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colModelo;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colChangedProperties;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDirty;
        private DevExpress.XtraGrid.Columns.GridColumn colError;
        private DevExpress.XtraGrid.Columns.GridColumn colIsValid;
        private System.Windows.Forms.BindingSource bindingSourceFormasDePago;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturaId;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpleado;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colSubtotal;
        private DevExpress.XtraGrid.Columns.GridColumn colImporteIva;
        private DevExpress.XtraGrid.Columns.GridColumn colImporteTotal;
        private System.Windows.Forms.BindingSource bindingSourceMarcas;
        private System.Windows.Forms.BindingSource bindingSourceModelos;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditMarca;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditModelo;
    }
}
