namespace GestionConcesionarios.Presentacion.CasosDeUso.Proveedores
{
    partial class FormProveedor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormProveedor));
            this.barManagerFormProveedor = new DevExpress.XtraBars.BarManager(this.components);
            this.barHerramientas = new DevExpress.XtraBars.Bar();
            this.barLargeButtonItemNuevo = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemGuardar = new DevExpress.XtraBars.BarLargeButtonItem();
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
            this.dockManagerFormProveedor = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.hideContainerBottom = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.dockPanelBuscarProveedor = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonTransferir = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlListaProveedores = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceListaBuscarProveedorViewModel = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourcePresenter = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewListaProveedores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProveedorId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRazonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCifDni = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemListaProveedores = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTransferir = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.textEditPaginaWeb = new DevExpress.XtraEditors.TextEdit();
            this.bindingSourceModel = new System.Windows.Forms.BindingSource(this.components);
            this.textEditCorreoElectronico = new DevExpress.XtraEditors.TextEdit();
            this.memoEditObservaciones = new DevExpress.XtraEditors.MemoEdit();
            this.memoEditTelefonos = new DevExpress.XtraEditors.MemoEdit();
            this.textEditCifDni = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEditProvincia = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditPoblacion = new DevExpress.XtraEditors.LookUpEdit();
            this.textEditDireccion = new DevExpress.XtraEditors.TextEdit();
            this.textEditRazonSocial = new DevExpress.XtraEditors.TextEdit();
            this.textEditCodigoProveedor = new DevExpress.XtraEditors.TextEdit();
            this.LookUpEditCodigoPostal = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourceCodigosPostales = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceModelReadOnly = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemCodigoProveedor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRazonSocial = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDireccion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCodigoPostal = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPoblacion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemProvincia = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCifDni = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTelefonos = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemObservaciones = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCorreoElectronico = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPaginaWeb = new DevExpress.XtraLayout.LayoutControlItem();
            this.helpProviderFormProveedor = new System.Windows.Forms.HelpProvider();
            this.bindingSourcePoblaciones = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceProvincias = new System.Windows.Forms.BindingSource(this.components);
            this.dxErrorProviderFormProveedor = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManagerFormProveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManagerFormProveedor)).BeginInit();
            this.hideContainerBottom.SuspendLayout();
            this.dockPanelBuscarProveedor.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaProveedores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListaBuscarProveedorViewModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePresenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaProveedores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemListaProveedores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTransferir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPaginaWeb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCorreoElectronico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditObservaciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditTelefonos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCifDni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditProvincia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPoblacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDireccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRazonSocial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodigoProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditCodigoPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCodigosPostales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModelReadOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCodigoProveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRazonSocial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDireccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCodigoPostal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPoblacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProvincia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCifDni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTelefonos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemObservaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCorreoElectronico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPaginaWeb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePoblaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProvincias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderFormProveedor)).BeginInit();
            this.SuspendLayout();
            // 
            // barManagerFormProveedor
            // 
            this.barManagerFormProveedor.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barHerramientas,
            this.bar3});
            this.barManagerFormProveedor.DockControls.Add(this.barDockControlTop);
            this.barManagerFormProveedor.DockControls.Add(this.barDockControlBottom);
            this.barManagerFormProveedor.DockControls.Add(this.barDockControlLeft);
            this.barManagerFormProveedor.DockControls.Add(this.barDockControlRight);
            this.barManagerFormProveedor.DockManager = this.dockManagerFormProveedor;
            this.barManagerFormProveedor.Form = this;
            this.barManagerFormProveedor.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barLargeButtonItemNuevo,
            this.barLargeButtonItemGuardar,
            this.barLargeButtonItemSalir,
            this.barLargeButtonItemNuevaBusqueda,
            this.barLargeButtonItemBuscar,
            this.barLargeButtonItemEliminar,
            this.barLargeButtonItemAyuda});
            this.barManagerFormProveedor.MaxItemId = 7;
            this.barManagerFormProveedor.StatusBar = this.bar3;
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
            this.barLargeButtonItemNuevo.LargeGlyph = GestionConcesionarios.Presentacion.Properties.Resources.document_new;
            this.barLargeButtonItemNuevo.Name = "barLargeButtonItemNuevo";
            this.barLargeButtonItemNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemNuevo_ItemClick);
            // 
            // barLargeButtonItemGuardar
            // 
            this.barLargeButtonItemGuardar.Caption = "&Guardar";
            this.barLargeButtonItemGuardar.Id = 1;
            this.barLargeButtonItemGuardar.LargeGlyph = GestionConcesionarios.Presentacion.Properties.Resources.disk_blue;
            this.barLargeButtonItemGuardar.Name = "barLargeButtonItemGuardar";
            this.barLargeButtonItemGuardar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemGuardar_ItemClick);
            // 
            // barLargeButtonItemNuevaBusqueda
            // 
            this.barLargeButtonItemNuevaBusqueda.Caption = "N&ueva búsqueda";
            this.barLargeButtonItemNuevaBusqueda.Id = 3;
            this.barLargeButtonItemNuevaBusqueda.LargeGlyph = GestionConcesionarios.Presentacion.Properties.Resources.star_yellow_view;
            this.barLargeButtonItemNuevaBusqueda.Name = "barLargeButtonItemNuevaBusqueda";
            this.barLargeButtonItemNuevaBusqueda.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemNuevaBusqueda_ItemClick);
            // 
            // barLargeButtonItemBuscar
            // 
            this.barLargeButtonItemBuscar.Caption = "&Buscar";
            this.barLargeButtonItemBuscar.Id = 4;
            this.barLargeButtonItemBuscar.LargeGlyph = GestionConcesionarios.Presentacion.Properties.Resources.find;
            this.barLargeButtonItemBuscar.Name = "barLargeButtonItemBuscar";
            this.barLargeButtonItemBuscar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemBuscar_ItemClick);
            // 
            // barLargeButtonItemEliminar
            // 
            this.barLargeButtonItemEliminar.Caption = "&Eliminar";
            this.barLargeButtonItemEliminar.Id = 5;
            this.barLargeButtonItemEliminar.LargeGlyph = GestionConcesionarios.Presentacion.Properties.Resources.delete2;
            this.barLargeButtonItemEliminar.Name = "barLargeButtonItemEliminar";
            this.barLargeButtonItemEliminar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemEliminar_ItemClick);
            // 
            // barLargeButtonItemSalir
            // 
            this.barLargeButtonItemSalir.Caption = "&Salir";
            this.barLargeButtonItemSalir.Id = 2;
            this.barLargeButtonItemSalir.LargeGlyph = GestionConcesionarios.Presentacion.Properties.Resources.exit;
            this.barLargeButtonItemSalir.Name = "barLargeButtonItemSalir";
            this.barLargeButtonItemSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemSalir_ItemClick);
            // 
            // barLargeButtonItemAyuda
            // 
            this.barLargeButtonItemAyuda.Caption = "&Ayuda";
            this.barLargeButtonItemAyuda.Id = 6;
            this.barLargeButtonItemAyuda.LargeGlyph = GestionConcesionarios.Presentacion.Properties.Resources.help;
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
            this.barDockControlTop.Size = new System.Drawing.Size(673, 65);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 447);
            this.barDockControlBottom.Size = new System.Drawing.Size(673, 23);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 65);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 382);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(673, 65);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 382);
            // 
            // dockManagerFormProveedor
            // 
            this.dockManagerFormProveedor.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerBottom});
            this.dockManagerFormProveedor.Form = this;
            this.dockManagerFormProveedor.MenuManager = this.barManagerFormProveedor;
            this.dockManagerFormProveedor.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // hideContainerBottom
            // 
            this.hideContainerBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.hideContainerBottom.Controls.Add(this.dockPanelBuscarProveedor);
            this.hideContainerBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hideContainerBottom.Location = new System.Drawing.Point(0, 428);
            this.hideContainerBottom.Name = "hideContainerBottom";
            this.hideContainerBottom.Size = new System.Drawing.Size(673, 19);
            // 
            // dockPanelBuscarProveedor
            // 
            this.dockPanelBuscarProveedor.Controls.Add(this.dockPanel1_Container);
            this.dockPanelBuscarProveedor.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelBuscarProveedor.ID = new System.Guid("c7c450c3-b36b-44d6-a443-43413a587a2e");
            this.dockPanelBuscarProveedor.Location = new System.Drawing.Point(0, 0);
            this.dockPanelBuscarProveedor.Name = "dockPanelBuscarProveedor";
            this.dockPanelBuscarProveedor.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanelBuscarProveedor.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelBuscarProveedor.SavedIndex = 0;
            this.dockPanelBuscarProveedor.Size = new System.Drawing.Size(673, 200);
            this.dockPanelBuscarProveedor.Text = "Resultados de la Búsqueda";
            this.dockPanelBuscarProveedor.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.layoutControl2);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(665, 173);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.simpleButtonTransferir);
            this.layoutControl2.Controls.Add(this.gridControlListaProveedores);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(665, 173);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // simpleButtonTransferir
            // 
            this.simpleButtonTransferir.Image = GestionConcesionarios.Presentacion.Properties.Resources.nav_left_green1;
            this.simpleButtonTransferir.Location = new System.Drawing.Point(12, 12);
            this.simpleButtonTransferir.Name = "simpleButtonTransferir";
            this.simpleButtonTransferir.Size = new System.Drawing.Size(105, 22);
            this.simpleButtonTransferir.StyleController = this.layoutControl2;
            this.simpleButtonTransferir.TabIndex = 5;
            this.simpleButtonTransferir.Text = "Transferir";
            this.simpleButtonTransferir.Click += new System.EventHandler(this.simpleButtonTransferir_Click);
            // 
            // gridControlListaProveedores
            // 
            this.gridControlListaProveedores.DataSource = this.bindingSourceListaBuscarProveedorViewModel;
            this.gridControlListaProveedores.Location = new System.Drawing.Point(12, 38);
            this.gridControlListaProveedores.MainView = this.gridViewListaProveedores;
            this.gridControlListaProveedores.MenuManager = this.barManagerFormProveedor;
            this.gridControlListaProveedores.Name = "gridControlListaProveedores";
            this.gridControlListaProveedores.Size = new System.Drawing.Size(641, 123);
            this.gridControlListaProveedores.TabIndex = 4;
            this.gridControlListaProveedores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewListaProveedores});
            // 
            // bindingSourceListaBuscarProveedorViewModel
            // 
            this.bindingSourceListaBuscarProveedorViewModel.DataSource = this.bindingSourcePresenter;
            this.bindingSourceListaBuscarProveedorViewModel.DataMember = "ListaBuscarProveedorViewModel";
            // 
            // bindingSourcePresenter
            // 
            this.bindingSourcePresenter.DataSource = typeof(GestionConcesionarios.Presentacion.CasosDeUso.Proveedores.ProveedorPresenter);
            // 
            // gridViewListaProveedores
            // 
            this.gridViewListaProveedores.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProveedorId,
            this.colCodigo,
            this.colRazonSocial,
            this.colCifDni});
            this.gridViewListaProveedores.GridControl = this.gridControlListaProveedores;
            this.gridViewListaProveedores.Name = "gridViewListaProveedores";
            this.gridViewListaProveedores.OptionsView.ShowGroupPanel = false;
            this.gridViewListaProveedores.DoubleClick += new System.EventHandler(this.gridViewListaProveedores_DoubleClick);
            // 
            // colProveedorId
            // 
            this.colProveedorId.FieldName = "ProveedorId";
            this.colProveedorId.Name = "colProveedorId";
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            this.colCodigo.Width = 164;
            // 
            // colRazonSocial
            // 
            this.colRazonSocial.FieldName = "RazonSocial";
            this.colRazonSocial.Name = "colRazonSocial";
            this.colRazonSocial.Visible = true;
            this.colRazonSocial.VisibleIndex = 1;
            this.colRazonSocial.Width = 310;
            // 
            // colCifDni
            // 
            this.colCifDni.FieldName = "CifDni";
            this.colCifDni.Name = "colCifDni";
            this.colCifDni.Visible = true;
            this.colCifDni.VisibleIndex = 2;
            this.colCifDni.Width = 149;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemListaProveedores,
            this.layoutControlItemTransferir,
            this.emptySpaceItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup2.Size = new System.Drawing.Size(665, 173);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItemListaProveedores
            // 
            this.layoutControlItemListaProveedores.Control = this.gridControlListaProveedores;
            this.layoutControlItemListaProveedores.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItemListaProveedores.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemListaProveedores.Name = "layoutControlItemListaProveedores";
            this.layoutControlItemListaProveedores.Size = new System.Drawing.Size(645, 127);
            this.layoutControlItemListaProveedores.Text = "layoutControlItemListaProveedores";
            this.layoutControlItemListaProveedores.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemListaProveedores.TextToControlDistance = 0;
            this.layoutControlItemListaProveedores.TextVisible = false;
            // 
            // layoutControlItemTransferir
            // 
            this.layoutControlItemTransferir.Control = this.simpleButtonTransferir;
            this.layoutControlItemTransferir.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItemTransferir.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTransferir.Name = "layoutControlItemTransferir";
            this.layoutControlItemTransferir.Size = new System.Drawing.Size(109, 26);
            this.layoutControlItemTransferir.Text = "layoutControlItemTransferir";
            this.layoutControlItemTransferir.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTransferir.TextToControlDistance = 0;
            this.layoutControlItemTransferir.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(109, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(536, 26);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.textEditPaginaWeb);
            this.layoutControl1.Controls.Add(this.textEditCorreoElectronico);
            this.layoutControl1.Controls.Add(this.memoEditObservaciones);
            this.layoutControl1.Controls.Add(this.memoEditTelefonos);
            this.layoutControl1.Controls.Add(this.textEditCifDni);
            this.layoutControl1.Controls.Add(this.lookUpEditProvincia);
            this.layoutControl1.Controls.Add(this.lookUpEditPoblacion);
            this.layoutControl1.Controls.Add(this.textEditDireccion);
            this.layoutControl1.Controls.Add(this.textEditRazonSocial);
            this.layoutControl1.Controls.Add(this.textEditCodigoProveedor);
            this.layoutControl1.Controls.Add(this.LookUpEditCodigoPostal);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 65);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(673, 363);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // textEditPaginaWeb
            // 
            this.textEditPaginaWeb.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "PaginaWeb", true));
            this.textEditPaginaWeb.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "PaginaWeb", true));
            this.textEditPaginaWeb.Location = new System.Drawing.Point(107, 331);
            this.textEditPaginaWeb.MenuManager = this.barManagerFormProveedor;
            this.textEditPaginaWeb.Name = "textEditPaginaWeb";
            this.textEditPaginaWeb.Size = new System.Drawing.Size(554, 20);
            this.textEditPaginaWeb.StyleController = this.layoutControl1;
            this.textEditPaginaWeb.TabIndex = 15;
            // 
            // bindingSourceModel
            // 
            this.bindingSourceModel.DataSource = this.bindingSourcePresenter;
            this.bindingSourceModel.DataMember = "Model";
            // 
            // textEditCorreoElectronico
            // 
            this.textEditCorreoElectronico.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "CorreoElectronico", true));
            this.textEditCorreoElectronico.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "CorreoElectronico", true));
            this.textEditCorreoElectronico.Location = new System.Drawing.Point(107, 307);
            this.textEditCorreoElectronico.MenuManager = this.barManagerFormProveedor;
            this.textEditCorreoElectronico.Name = "textEditCorreoElectronico";
            this.textEditCorreoElectronico.Size = new System.Drawing.Size(554, 20);
            this.textEditCorreoElectronico.StyleController = this.layoutControl1;
            this.textEditCorreoElectronico.TabIndex = 14;
            // 
            // memoEditObservaciones
            // 
            this.memoEditObservaciones.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Observaciones", true));
            this.memoEditObservaciones.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "Observaciones", true));
            this.memoEditObservaciones.Location = new System.Drawing.Point(107, 210);
            this.memoEditObservaciones.MenuManager = this.barManagerFormProveedor;
            this.memoEditObservaciones.Name = "memoEditObservaciones";
            this.memoEditObservaciones.Size = new System.Drawing.Size(554, 93);
            this.memoEditObservaciones.StyleController = this.layoutControl1;
            this.memoEditObservaciones.TabIndex = 13;
            // 
            // memoEditTelefonos
            // 
            this.memoEditTelefonos.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Telefonos", true));
            this.memoEditTelefonos.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "Telefonos", true));
            this.memoEditTelefonos.Location = new System.Drawing.Point(107, 132);
            this.memoEditTelefonos.MenuManager = this.barManagerFormProveedor;
            this.memoEditTelefonos.Name = "memoEditTelefonos";
            this.memoEditTelefonos.Size = new System.Drawing.Size(554, 74);
            this.memoEditTelefonos.StyleController = this.layoutControl1;
            this.memoEditTelefonos.TabIndex = 12;
            // 
            // textEditCifDni
            // 
            this.textEditCifDni.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "CifDni", true));
            this.textEditCifDni.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "CifDni", true));
            this.textEditCifDni.Location = new System.Drawing.Point(107, 108);
            this.textEditCifDni.MenuManager = this.barManagerFormProveedor;
            this.textEditCifDni.Name = "textEditCifDni";
            this.textEditCifDni.Size = new System.Drawing.Size(554, 20);
            this.textEditCifDni.StyleController = this.layoutControl1;
            this.textEditCifDni.TabIndex = 11;
            // 
            // lookUpEditProvincia
            // 
            this.lookUpEditProvincia.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "IdProvincia", true));
            this.lookUpEditProvincia.Location = new System.Drawing.Point(500, 84);
            this.lookUpEditProvincia.MenuManager = this.barManagerFormProveedor;
            this.lookUpEditProvincia.Name = "lookUpEditProvincia";
            this.lookUpEditProvincia.Properties.DataSource = this.bindingSourceProvincias;
            this.lookUpEditProvincia.Properties.DisplayMember = "Descripcion";
            this.lookUpEditProvincia.Properties.ValueMember = "Codigo";
            this.lookUpEditProvincia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditProvincia.Size = new System.Drawing.Size(161, 20);
            this.lookUpEditProvincia.StyleController = this.layoutControl1;
            this.lookUpEditProvincia.TabIndex = 10;
            // 
            // lookUpEditPoblacion
            // 
            this.lookUpEditPoblacion.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "IdPoblacion", true));
            this.lookUpEditPoblacion.Location = new System.Drawing.Point(256, 84);
            this.lookUpEditPoblacion.MenuManager = this.barManagerFormProveedor;
            this.lookUpEditPoblacion.Name = "lookUpEditPoblacion";
            this.lookUpEditPoblacion.Properties.DataSource = this.bindingSourcePoblaciones;
            this.lookUpEditPoblacion.Properties.DisplayMember = "Descripcion";
            this.lookUpEditPoblacion.Properties.ValueMember = "Codigo";
            this.lookUpEditPoblacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditPoblacion.Size = new System.Drawing.Size(185, 20);
            this.lookUpEditPoblacion.StyleController = this.layoutControl1;
            this.lookUpEditPoblacion.TabIndex = 9;
            // 
            // textEditDireccion
            // 
            this.textEditDireccion.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Direccion", true));
            this.textEditDireccion.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "Direccion", true));
            this.textEditDireccion.Location = new System.Drawing.Point(107, 60);
            this.textEditDireccion.MenuManager = this.barManagerFormProveedor;
            this.textEditDireccion.Name = "textEditDireccion";
            this.textEditDireccion.Size = new System.Drawing.Size(554, 20);
            this.textEditDireccion.StyleController = this.layoutControl1;
            this.textEditDireccion.TabIndex = 7;
            // 
            // textEditRazonSocial
            // 
            this.textEditRazonSocial.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "RazonSocial", true));
            this.textEditRazonSocial.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "RazonSocial", true));
            this.textEditRazonSocial.Location = new System.Drawing.Point(107, 36);
            this.textEditRazonSocial.MenuManager = this.barManagerFormProveedor;
            this.textEditRazonSocial.Name = "textEditRazonSocial";
            this.textEditRazonSocial.Size = new System.Drawing.Size(554, 20);
            this.textEditRazonSocial.StyleController = this.layoutControl1;
            this.textEditRazonSocial.TabIndex = 5;
            // 
            // textEditCodigoProveedor
            // 
            this.textEditCodigoProveedor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Codigo", true));
            this.textEditCodigoProveedor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "Codigo", true));
            this.textEditCodigoProveedor.Location = new System.Drawing.Point(107, 12);
            this.textEditCodigoProveedor.MenuManager = this.barManagerFormProveedor;
            this.textEditCodigoProveedor.Name = "textEditCodigoProveedor";
            this.textEditCodigoProveedor.Size = new System.Drawing.Size(554, 20);
            this.textEditCodigoProveedor.StyleController = this.layoutControl1;
            this.textEditCodigoProveedor.TabIndex = 4;
            // 
            // LookUpEditCodigoPostal
            // 
            this.LookUpEditCodigoPostal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "IdCodigoPostal", true));
            this.LookUpEditCodigoPostal.Location = new System.Drawing.Point(107, 84);
            this.LookUpEditCodigoPostal.MenuManager = this.barManagerFormProveedor;
            this.LookUpEditCodigoPostal.Name = "LookUpEditCodigoPostal";
            this.LookUpEditCodigoPostal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUpEditCodigoPostal.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 56, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Descripcion", 64, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.LookUpEditCodigoPostal.Properties.DataSource = this.bindingSourceCodigosPostales;
            this.LookUpEditCodigoPostal.Properties.DisplayMember = "Descripcion";
            this.LookUpEditCodigoPostal.Properties.NullText = "";
            this.LookUpEditCodigoPostal.Properties.ValueMember = "Codigo";
            this.LookUpEditCodigoPostal.Size = new System.Drawing.Size(90, 20);
            this.LookUpEditCodigoPostal.StyleController = this.layoutControl1;
            this.LookUpEditCodigoPostal.TabIndex = 8;
            // 
            // bindingSourceCodigosPostales
            // 
            this.bindingSourceCodigosPostales.DataSource = this.bindingSourceModelReadOnly;
            this.bindingSourceCodigosPostales.DataMember = "CodigosPostales";
            // 
            // bindingSourceModelReadOnly
            // 
            this.bindingSourceModelReadOnly.DataSource = this.bindingSourcePresenter;
            this.bindingSourceModelReadOnly.DataMember = "ModelReadOnly";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemCodigoProveedor,
            this.layoutControlItemRazonSocial,
            this.layoutControlItemDireccion,
            this.layoutControlItemCodigoPostal,
            this.layoutControlItemPoblacion,
            this.layoutControlItemProvincia,
            this.layoutControlItemCifDni,
            this.layoutControlItemTelefonos,
            this.layoutControlItemObservaciones,
            this.layoutControlItemCorreoElectronico,
            this.layoutControlItemPaginaWeb});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(673, 363);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItemCodigoProveedor
            // 
            this.layoutControlItemCodigoProveedor.Control = this.textEditCodigoProveedor;
            this.layoutControlItemCodigoProveedor.CustomizationFormText = "Código Proveedor:";
            this.layoutControlItemCodigoProveedor.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemCodigoProveedor.Name = "layoutControlItemCodigoProveedor";
            this.layoutControlItemCodigoProveedor.Size = new System.Drawing.Size(653, 24);
            this.layoutControlItemCodigoProveedor.Text = "Código Proveedor:";
            this.layoutControlItemCodigoProveedor.TextSize = new System.Drawing.Size(90, 13);
            this.layoutControlItemCodigoProveedor.TextToControlDistance = 5;
            // 
            // layoutControlItemRazonSocial
            // 
            this.layoutControlItemRazonSocial.Control = this.textEditRazonSocial;
            this.layoutControlItemRazonSocial.CustomizationFormText = "Razón Social:";
            this.layoutControlItemRazonSocial.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemRazonSocial.Name = "layoutControlItemRazonSocial";
            this.layoutControlItemRazonSocial.Size = new System.Drawing.Size(653, 24);
            this.layoutControlItemRazonSocial.Text = "Razón Social:";
            this.layoutControlItemRazonSocial.TextSize = new System.Drawing.Size(90, 13);
            this.layoutControlItemRazonSocial.TextToControlDistance = 5;
            // 
            // layoutControlItemDireccion
            // 
            this.layoutControlItemDireccion.Control = this.textEditDireccion;
            this.layoutControlItemDireccion.CustomizationFormText = "Dirección:";
            this.layoutControlItemDireccion.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemDireccion.Name = "layoutControlItemDireccion";
            this.layoutControlItemDireccion.Size = new System.Drawing.Size(653, 24);
            this.layoutControlItemDireccion.Text = "Dirección:";
            this.layoutControlItemDireccion.TextSize = new System.Drawing.Size(90, 13);
            this.layoutControlItemDireccion.TextToControlDistance = 5;
            // 
            // layoutControlItemCodigoPostal
            // 
            this.layoutControlItemCodigoPostal.Control = this.LookUpEditCodigoPostal;
            this.layoutControlItemCodigoPostal.CustomizationFormText = "Código Postal:";
            this.layoutControlItemCodigoPostal.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItemCodigoPostal.Name = "layoutControlItemCodigoPostal";
            this.layoutControlItemCodigoPostal.Size = new System.Drawing.Size(189, 24);
            this.layoutControlItemCodigoPostal.Text = "Código Postal:";
            this.layoutControlItemCodigoPostal.TextSize = new System.Drawing.Size(90, 13);
            this.layoutControlItemCodigoPostal.TextToControlDistance = 5;
            // 
            // layoutControlItemPoblacion
            // 
            this.layoutControlItemPoblacion.Control = this.lookUpEditPoblacion;
            this.layoutControlItemPoblacion.CustomizationFormText = "Población:";
            this.layoutControlItemPoblacion.Location = new System.Drawing.Point(189, 72);
            this.layoutControlItemPoblacion.Name = "layoutControlItemPoblacion";
            this.layoutControlItemPoblacion.Size = new System.Drawing.Size(244, 24);
            this.layoutControlItemPoblacion.Text = "Población:";
            this.layoutControlItemPoblacion.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemPoblacion.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItemPoblacion.TextToControlDistance = 5;
            // 
            // layoutControlItemProvincia
            // 
            this.layoutControlItemProvincia.Control = this.lookUpEditProvincia;
            this.layoutControlItemProvincia.CustomizationFormText = "Provincia:";
            this.layoutControlItemProvincia.Location = new System.Drawing.Point(433, 72);
            this.layoutControlItemProvincia.Name = "layoutControlItemProvincia";
            this.layoutControlItemProvincia.Size = new System.Drawing.Size(220, 24);
            this.layoutControlItemProvincia.Text = "Provincia:";
            this.layoutControlItemProvincia.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemProvincia.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItemProvincia.TextToControlDistance = 5;
            // 
            // layoutControlItemCifDni
            // 
            this.layoutControlItemCifDni.Control = this.textEditCifDni;
            this.layoutControlItemCifDni.CustomizationFormText = "CIF/DNI";
            this.layoutControlItemCifDni.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItemCifDni.Name = "layoutControlItemCifDni";
            this.layoutControlItemCifDni.Size = new System.Drawing.Size(653, 24);
            this.layoutControlItemCifDni.Text = "CIF/DNI";
            this.layoutControlItemCifDni.TextSize = new System.Drawing.Size(90, 13);
            this.layoutControlItemCifDni.TextToControlDistance = 5;
            // 
            // layoutControlItemTelefonos
            // 
            this.layoutControlItemTelefonos.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemTelefonos.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItemTelefonos.Control = this.memoEditTelefonos;
            this.layoutControlItemTelefonos.CustomizationFormText = "Teléfonos:";
            this.layoutControlItemTelefonos.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItemTelefonos.Name = "layoutControlItemTelefonos";
            this.layoutControlItemTelefonos.Size = new System.Drawing.Size(653, 78);
            this.layoutControlItemTelefonos.Text = "Teléfonos:";
            this.layoutControlItemTelefonos.TextSize = new System.Drawing.Size(90, 13);
            this.layoutControlItemTelefonos.TextToControlDistance = 5;
            // 
            // layoutControlItemObservaciones
            // 
            this.layoutControlItemObservaciones.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemObservaciones.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItemObservaciones.Control = this.memoEditObservaciones;
            this.layoutControlItemObservaciones.CustomizationFormText = "Observaciones:";
            this.layoutControlItemObservaciones.Location = new System.Drawing.Point(0, 198);
            this.layoutControlItemObservaciones.Name = "layoutControlItemObservaciones";
            this.layoutControlItemObservaciones.Size = new System.Drawing.Size(653, 97);
            this.layoutControlItemObservaciones.Text = "Observaciones:";
            this.layoutControlItemObservaciones.TextSize = new System.Drawing.Size(90, 13);
            this.layoutControlItemObservaciones.TextToControlDistance = 5;
            // 
            // layoutControlItemCorreoElectronico
            // 
            this.layoutControlItemCorreoElectronico.Control = this.textEditCorreoElectronico;
            this.layoutControlItemCorreoElectronico.CustomizationFormText = "E-Mail:";
            this.layoutControlItemCorreoElectronico.Location = new System.Drawing.Point(0, 295);
            this.layoutControlItemCorreoElectronico.Name = "layoutControlItemCorreoElectronico";
            this.layoutControlItemCorreoElectronico.Size = new System.Drawing.Size(653, 24);
            this.layoutControlItemCorreoElectronico.Text = "E-Mail:";
            this.layoutControlItemCorreoElectronico.TextSize = new System.Drawing.Size(90, 13);
            this.layoutControlItemCorreoElectronico.TextToControlDistance = 5;
            // 
            // layoutControlItemPaginaWeb
            // 
            this.layoutControlItemPaginaWeb.Control = this.textEditPaginaWeb;
            this.layoutControlItemPaginaWeb.CustomizationFormText = "Página Web:";
            this.layoutControlItemPaginaWeb.Location = new System.Drawing.Point(0, 319);
            this.layoutControlItemPaginaWeb.Name = "layoutControlItemPaginaWeb";
            this.layoutControlItemPaginaWeb.Size = new System.Drawing.Size(653, 24);
            this.layoutControlItemPaginaWeb.Text = "Página Web:";
            this.layoutControlItemPaginaWeb.TextSize = new System.Drawing.Size(90, 13);
            this.layoutControlItemPaginaWeb.TextToControlDistance = 5;
            // 
            // helpProviderFormProveedor
            // 
            this.helpProviderFormProveedor.HelpNamespace = "C:\\Users\\usuario\\Documents\\Proyecto\\ayudagestionconcesionarios_tmphhp\\" +
                "ayudagestionconcesionarios.chm";
            // 
            // bindingSourcePoblaciones
            // 
            this.bindingSourcePoblaciones.DataSource = this.bindingSourceModelReadOnly;
            this.bindingSourcePoblaciones.DataMember = "Poblaciones";
            // 
            // bindingSourceProvincias
            // 
            this.bindingSourceProvincias.DataSource = this.bindingSourceModelReadOnly;
            this.bindingSourceProvincias.DataMember = "Provincias";
            // 
            // dxErrorProviderFormProveedor
            // 
            this.dxErrorProviderFormProveedor.ContainerControl = this;
            this.dxErrorProviderFormProveedor.DataSource = this.bindingSourceModel;
            // 
            // FormProveedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(673, 470);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.hideContainerBottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormProveedor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Proveedor";
            this.Load += new System.EventHandler(this.FormProveedor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManagerFormProveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManagerFormProveedor)).EndInit();
            this.hideContainerBottom.ResumeLayout(false);
            this.dockPanelBuscarProveedor.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaProveedores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListaBuscarProveedorViewModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePresenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaProveedores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemListaProveedores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTransferir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditPaginaWeb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCorreoElectronico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditObservaciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditTelefonos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCifDni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditProvincia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPoblacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDireccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRazonSocial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodigoProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpEditCodigoPostal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCodigosPostales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModelReadOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCodigoProveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRazonSocial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDireccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCodigoPostal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPoblacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProvincia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCifDni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTelefonos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemObservaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCorreoElectronico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPaginaWeb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePoblaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProvincias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderFormProveedor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManagerFormProveedor;
        private DevExpress.XtraBars.Bar barHerramientas;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemNuevo;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemGuardar;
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
        private DevExpress.XtraBars.Docking.DockManager dockManagerFormProveedor;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit textEditPaginaWeb;
        private DevExpress.XtraEditors.TextEdit textEditCorreoElectronico;
        private DevExpress.XtraEditors.MemoEdit memoEditObservaciones;
        private DevExpress.XtraEditors.MemoEdit memoEditTelefonos;
        private DevExpress.XtraEditors.TextEdit textEditCifDni;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditProvincia;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditPoblacion;
        private DevExpress.XtraEditors.TextEdit textEditDireccion;
        private DevExpress.XtraEditors.TextEdit textEditRazonSocial;
        private DevExpress.XtraEditors.TextEdit textEditCodigoProveedor;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCodigoProveedor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRazonSocial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDireccion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCodigoPostal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPoblacion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProvincia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCifDni;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTelefonos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemObservaciones;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCorreoElectronico;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPaginaWeb;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelBuscarProveedor;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonTransferir;
        private DevExpress.XtraGrid.GridControl gridControlListaProveedores;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewListaProveedores;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemListaProveedores;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTransferir;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerBottom;
        private System.Windows.Forms.HelpProvider helpProviderFormProveedor;
        private System.Windows.Forms.BindingSource bindingSourcePresenter;
        private System.Windows.Forms.BindingSource bindingSourceModel;
        private System.Windows.Forms.BindingSource bindingSourceModelReadOnly;
        private System.Windows.Forms.BindingSource bindingSourceListaBuscarProveedorViewModel;
        private System.Windows.Forms.BindingSource bindingSourcePoblaciones;
        private System.Windows.Forms.BindingSource bindingSourceProvincias;
        private DevExpress.XtraGrid.Columns.GridColumn colProveedorId;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colRazonSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colCifDni;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProviderFormProveedor;
        private DevExpress.XtraEditors.LookUpEdit LookUpEditCodigoPostal;
        private System.Windows.Forms.BindingSource bindingSourceCodigosPostales;

    }
}
