namespace GestionConcesionarios.Presentacion.CasosDeUso.ManosDeObra
{
    partial class FormManoDeObra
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
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManoDeObra));
            this.barManagerFormManoDeObra = new DevExpress.XtraBars.BarManager(this.components);
            this.barHerramientas = new DevExpress.XtraBars.Bar();
            this.barLargeButtonItemNuevo = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemGuardar = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemNuevaBusqueda = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemBuscar = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemEliminar = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemSalir = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemAyuda = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barEstado = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManagerFormManoDeObra = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.hideContainerBottom = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.dockPanelBuscarManosDeObra = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonTransferir = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlListaManosDeObra = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceListaBuscarManoDeObra = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourcePresenter = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewListaManosDeObra = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colManoDeObraId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDuracion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecioPorHora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTransferir = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.textEditPrecioPorHora = new DevExpress.XtraEditors.TextEdit();
            this.bindingSourceModel = new System.Windows.Forms.BindingSource(this.components);
            this.textEditDescripcion = new DevExpress.XtraEditors.TextEdit();
            this.textEditDuracionSugerida = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemDescripcion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDuracionSugerida = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPrecioPorHora = new DevExpress.XtraLayout.LayoutControlItem();
            this.helpProviderFormManoDeObra = new System.Windows.Forms.HelpProvider();
            this.dxErrorProviderFormManoDeObra = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManagerFormManoDeObra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManagerFormManoDeObra)).BeginInit();
            this.hideContainerBottom.SuspendLayout();
            this.dockPanelBuscarManosDeObra.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaManosDeObra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListaBuscarManoDeObra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePresenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaManosDeObra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTransferir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPrecioPorHora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDuracionSugerida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDuracionSugerida)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPrecioPorHora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderFormManoDeObra)).BeginInit();
            this.SuspendLayout();
            // 
            // barManagerFormManoDeObra
            // 
            this.barManagerFormManoDeObra.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barHerramientas,
            this.barEstado});
            this.barManagerFormManoDeObra.DockControls.Add(this.barDockControlTop);
            this.barManagerFormManoDeObra.DockControls.Add(this.barDockControlBottom);
            this.barManagerFormManoDeObra.DockControls.Add(this.barDockControlLeft);
            this.barManagerFormManoDeObra.DockControls.Add(this.barDockControlRight);
            this.barManagerFormManoDeObra.DockManager = this.dockManagerFormManoDeObra;
            this.barManagerFormManoDeObra.Form = this;
            this.barManagerFormManoDeObra.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barLargeButtonItemNuevo,
            this.barLargeButtonItemGuardar,
            this.barLargeButtonItemSalir,
            this.barLargeButtonItemNuevaBusqueda,
            this.barLargeButtonItemBuscar,
            this.barLargeButtonItemEliminar,
            this.barLargeButtonItemAyuda});
            this.barManagerFormManoDeObra.MaxItemId = 7;
            this.barManagerFormManoDeObra.StatusBar = this.barEstado;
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
            this.barDockControlTop.Size = new System.Drawing.Size(699, 65);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 376);
            this.barDockControlBottom.Size = new System.Drawing.Size(699, 23);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 65);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 311);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(699, 65);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 311);
            // 
            // dockManagerFormManoDeObra
            // 
            this.dockManagerFormManoDeObra.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerBottom});
            this.dockManagerFormManoDeObra.Form = this;
            this.dockManagerFormManoDeObra.MenuManager = this.barManagerFormManoDeObra;
            this.dockManagerFormManoDeObra.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // hideContainerBottom
            // 
            this.hideContainerBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.hideContainerBottom.Controls.Add(this.dockPanelBuscarManosDeObra);
            this.hideContainerBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hideContainerBottom.Location = new System.Drawing.Point(0, 357);
            this.hideContainerBottom.Name = "hideContainerBottom";
            this.hideContainerBottom.Size = new System.Drawing.Size(699, 19);
            // 
            // dockPanelBuscarManosDeObra
            // 
            this.dockPanelBuscarManosDeObra.Controls.Add(this.dockPanel1_Container);
            this.dockPanelBuscarManosDeObra.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelBuscarManosDeObra.ID = new System.Guid("550e66a1-8934-4030-b30b-e581555c5c00");
            this.dockPanelBuscarManosDeObra.Location = new System.Drawing.Point(0, 0);
            this.dockPanelBuscarManosDeObra.Name = "dockPanelBuscarManosDeObra";
            this.dockPanelBuscarManosDeObra.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanelBuscarManosDeObra.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelBuscarManosDeObra.SavedIndex = 0;
            this.dockPanelBuscarManosDeObra.Size = new System.Drawing.Size(699, 200);
            this.dockPanelBuscarManosDeObra.Text = "Resultados de la Búsqueda";
            this.dockPanelBuscarManosDeObra.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.layoutControl2);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 21);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(693, 176);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.simpleButtonTransferir);
            this.layoutControl2.Controls.Add(this.gridControlListaManosDeObra);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(693, 176);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // simpleButtonTransferir
            // 
            this.simpleButtonTransferir.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.nav_left_green1;
            this.simpleButtonTransferir.Location = new System.Drawing.Point(12, 12);
            this.simpleButtonTransferir.Name = "simpleButtonTransferir";
            this.simpleButtonTransferir.Size = new System.Drawing.Size(114, 22);
            this.simpleButtonTransferir.StyleController = this.layoutControl2;
            this.simpleButtonTransferir.TabIndex = 5;
            this.simpleButtonTransferir.Text = "Transferir";
            this.simpleButtonTransferir.Click += new System.EventHandler(this.simpleButtonTransferir_Click);
            // 
            // gridControlListaManosDeObra
            // 
            this.gridControlListaManosDeObra.DataSource = this.bindingSourceListaBuscarManoDeObra;
            this.gridControlListaManosDeObra.Location = new System.Drawing.Point(12, 38);
            this.gridControlListaManosDeObra.MainView = this.gridViewListaManosDeObra;
            this.gridControlListaManosDeObra.MenuManager = this.barManagerFormManoDeObra;
            this.gridControlListaManosDeObra.Name = "gridControlListaManosDeObra";
            this.gridControlListaManosDeObra.Size = new System.Drawing.Size(669, 126);
            this.gridControlListaManosDeObra.TabIndex = 4;
            this.gridControlListaManosDeObra.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewListaManosDeObra});
            // 
            // bindingSourceListaBuscarManoDeObra
            // 
            this.bindingSourceListaBuscarManoDeObra.DataSource = this.bindingSourcePresenter;
            this.bindingSourceListaBuscarManoDeObra.DataMember = "ListaBuscarManoDeObraViewModel";
            // 
            // bindingSourcePresenter
            // 
            this.bindingSourcePresenter.DataSource = typeof(GestionConcesionarios.Presentacion.CasosDeUso.ManosDeObra.ManoDeObraPresenter);
            // 
            // gridViewListaManosDeObra
            // 
            this.gridViewListaManosDeObra.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colManoDeObraId,
            this.colDescripcion,
            this.colDuracion,
            this.colPrecioPorHora});
            this.gridViewListaManosDeObra.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewListaManosDeObra.GridControl = this.gridControlListaManosDeObra;
            this.gridViewListaManosDeObra.Name = "gridViewListaManosDeObra";
            this.gridViewListaManosDeObra.OptionsBehavior.Editable = false;
            this.gridViewListaManosDeObra.OptionsView.ShowGroupPanel = false;
            this.gridViewListaManosDeObra.DoubleClick += new System.EventHandler(this.gridViewListaManosDeObra_DoubleClick);
            // 
            // colManoDeObraId
            // 
            this.colManoDeObraId.FieldName = "ManoDeObraId";
            this.colManoDeObraId.Name = "colManoDeObraId";
            // 
            // colDescripcion
            // 
            this.colDescripcion.Caption = "Descripción";
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 0;
            this.colDescripcion.Width = 446;
            // 
            // colDuracion
            // 
            this.colDuracion.Caption = "Duración sugerida (min.)";
            this.colDuracion.FieldName = "Duracion";
            this.colDuracion.Name = "colDuracion";
            this.colDuracion.Visible = true;
            this.colDuracion.VisibleIndex = 1;
            this.colDuracion.Width = 129;
            // 
            // colPrecioPorHora
            // 
            this.colPrecioPorHora.DisplayFormat.FormatString = "c2";
            this.colPrecioPorHora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrecioPorHora.FieldName = "PrecioPorHora";
            this.colPrecioPorHora.Name = "colPrecioPorHora";
            this.colPrecioPorHora.Visible = true;
            this.colPrecioPorHora.VisibleIndex = 2;
            this.colPrecioPorHora.Width = 91;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItemTransferir,
            this.emptySpaceItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup2.Size = new System.Drawing.Size(693, 176);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridControlListaManosDeObra;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(673, 130);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItemTransferir
            // 
            this.layoutControlItemTransferir.Control = this.simpleButtonTransferir;
            this.layoutControlItemTransferir.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItemTransferir.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTransferir.Name = "layoutControlItemTransferir";
            this.layoutControlItemTransferir.Size = new System.Drawing.Size(118, 26);
            this.layoutControlItemTransferir.Text = "layoutControlItemTransferir";
            this.layoutControlItemTransferir.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTransferir.TextToControlDistance = 0;
            this.layoutControlItemTransferir.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(118, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(555, 26);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.textEditPrecioPorHora);
            this.layoutControl1.Controls.Add(this.textEditDescripcion);
            this.layoutControl1.Controls.Add(this.textEditDuracionSugerida);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 65);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(699, 292);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // textEditPrecioPorHora
            // 
            this.textEditPrecioPorHora.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "PrecioPorHora", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.textEditPrecioPorHora.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "PrecioPorHora", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.textEditPrecioPorHora.Location = new System.Drawing.Point(170, 60);
            this.textEditPrecioPorHora.MenuManager = this.barManagerFormManoDeObra;
            this.textEditPrecioPorHora.Name = "textEditPrecioPorHora";
            this.textEditPrecioPorHora.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditPrecioPorHora.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditPrecioPorHora.Size = new System.Drawing.Size(517, 20);
            this.textEditPrecioPorHora.StyleController = this.layoutControl1;
            this.textEditPrecioPorHora.TabIndex = 6;
            // 
            // bindingSourceModel
            // 
            this.bindingSourceModel.DataSource = this.bindingSourcePresenter;
            this.bindingSourceModel.DataMember = "Model";
            // 
            // textEditDescripcion
            // 
            this.textEditDescripcion.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Descripcion", true));
            this.textEditDescripcion.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "Descripcion", true));
            this.textEditDescripcion.Location = new System.Drawing.Point(170, 12);
            this.textEditDescripcion.MenuManager = this.barManagerFormManoDeObra;
            this.textEditDescripcion.Name = "textEditDescripcion";
            this.textEditDescripcion.Size = new System.Drawing.Size(517, 20);
            this.textEditDescripcion.StyleController = this.layoutControl1;
            this.textEditDescripcion.TabIndex = 4;
            // 
            // textEditDuracionSugerida
            // 
            this.textEditDuracionSugerida.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Duracion", true));
            this.textEditDuracionSugerida.EditValue = "";
            this.textEditDuracionSugerida.Location = new System.Drawing.Point(170, 36);
            this.textEditDuracionSugerida.MenuManager = this.barManagerFormManoDeObra;
            this.textEditDuracionSugerida.Name = "textEditDuracionSugerida";
            this.textEditDuracionSugerida.Size = new System.Drawing.Size(517, 20);
            this.textEditDuracionSugerida.StyleController = this.layoutControl1;
            this.textEditDuracionSugerida.TabIndex = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemDescripcion,
            this.layoutControlItemDuracionSugerida,
            this.layoutControlItemPrecioPorHora});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(699, 292);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItemDescripcion
            // 
            this.layoutControlItemDescripcion.Control = this.textEditDescripcion;
            this.layoutControlItemDescripcion.CustomizationFormText = "Descripción:";
            this.layoutControlItemDescripcion.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemDescripcion.Name = "layoutControlItemDescripcion";
            this.layoutControlItemDescripcion.Size = new System.Drawing.Size(679, 24);
            this.layoutControlItemDescripcion.Text = "Descripción:";
            this.layoutControlItemDescripcion.TextSize = new System.Drawing.Size(153, 13);
            this.layoutControlItemDescripcion.TextToControlDistance = 5;
            // 
            // layoutControlItemDuracionSugerida
            // 
            this.layoutControlItemDuracionSugerida.Control = this.textEditDuracionSugerida;
            this.layoutControlItemDuracionSugerida.CustomizationFormText = "Duración:";
            this.layoutControlItemDuracionSugerida.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemDuracionSugerida.Name = "layoutControlItemDuracionSugerida";
            this.layoutControlItemDuracionSugerida.Size = new System.Drawing.Size(679, 24);
            this.layoutControlItemDuracionSugerida.Text = "Duración sugerida (en minutos):";
            this.layoutControlItemDuracionSugerida.TextSize = new System.Drawing.Size(153, 13);
            this.layoutControlItemDuracionSugerida.TextToControlDistance = 5;
            // 
            // layoutControlItemPrecioPorHora
            // 
            this.layoutControlItemPrecioPorHora.Control = this.textEditPrecioPorHora;
            this.layoutControlItemPrecioPorHora.CustomizationFormText = "Precio x Hora:";
            this.layoutControlItemPrecioPorHora.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemPrecioPorHora.Name = "layoutControlItemPrecioPorHora";
            this.layoutControlItemPrecioPorHora.Size = new System.Drawing.Size(679, 224);
            this.layoutControlItemPrecioPorHora.Text = "Precio x Hora:";
            this.layoutControlItemPrecioPorHora.TextSize = new System.Drawing.Size(153, 13);
            this.layoutControlItemPrecioPorHora.TextToControlDistance = 5;
            // 
            // helpProviderFormManoDeObra
            // 
            this.helpProviderFormManoDeObra.HelpNamespace = "C:\\Users\\usuario\\Documents\\Proyecto\\ayudagestionconcesionarios_tmphhp\\" +
    "ayudagestionconcesionarios.chm";
            // 
            // dxErrorProviderFormManoDeObra
            // 
            this.dxErrorProviderFormManoDeObra.ContainerControl = this;
            this.dxErrorProviderFormManoDeObra.DataSource = this.bindingSourceModel;
            // 
            // FormManoDeObra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(699, 399);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.hideContainerBottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormManoDeObra";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mano de Obra";
            this.Load += new System.EventHandler(this.FormManoDeObra_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManagerFormManoDeObra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManagerFormManoDeObra)).EndInit();
            this.hideContainerBottom.ResumeLayout(false);
            this.dockPanelBuscarManosDeObra.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaManosDeObra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListaBuscarManoDeObra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePresenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaManosDeObra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTransferir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditPrecioPorHora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDuracionSugerida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDuracionSugerida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPrecioPorHora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderFormManoDeObra)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManagerFormManoDeObra;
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
        private DevExpress.XtraBars.Docking.DockManager dockManagerFormManoDeObra;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerBottom;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelBuscarManosDeObra;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonTransferir;
        private DevExpress.XtraGrid.GridControl gridControlListaManosDeObra;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewListaManosDeObra;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTransferir;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit textEditPrecioPorHora;
        private DevExpress.XtraEditors.TextEdit textEditDescripcion;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDescripcion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDuracionSugerida;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPrecioPorHora;
        private System.Windows.Forms.BindingSource bindingSourcePresenter;
        private System.Windows.Forms.BindingSource bindingSourceModel;
        private System.Windows.Forms.BindingSource bindingSourceListaBuscarManoDeObra;
        private System.Windows.Forms.HelpProvider helpProviderFormManoDeObra;
        private DevExpress.XtraGrid.Columns.GridColumn colManoDeObraId;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colDuracion;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecioPorHora;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProviderFormManoDeObra;
        private DevExpress.XtraEditors.TextEdit textEditDuracionSugerida;
    }
}
