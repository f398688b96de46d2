namespace GestionConcesionarios.Presentacion.CasosDeUso.Vehiculos
{
    partial class FormVehiculos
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
            this.barManagerFormVehiculos = new DevExpress.XtraBars.BarManager(this.components);
            this.barHerramientas = new DevExpress.XtraBars.Bar();
            this.barLargeButtonItemNuevo = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemGuardar = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemNuevaBusqueda = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemBuscar = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemEliminar = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemSalir = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemAyuda = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManagerFormVehiculos = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.hideContainerBottom = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.dockPanelBuscarVehiculos = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanelBuscarVehiculos_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonTransferir = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlListaVehiculos = new DevExpress.XtraGrid.GridControl();
            this.gridViewListaVehiculos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colVehiculoId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatricula = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAño = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditMarca = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEditModelo = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemTransferir = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLista = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.textEditMatricula = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEditMarca = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditModelo = new DevExpress.XtraEditors.LookUpEdit();
            this.textEditBastidor = new DevExpress.XtraEditors.TextEdit();
            this.dateEditAño = new DevExpress.XtraEditors.DateEdit();
            this.textEditColor = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemMatricula = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMarca = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemModelo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBastidor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAño = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.bindingSourcePresenter = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceModel = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceModelReadOnly = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceMarcas = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceModelos = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceTodosLosModelos = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceListaBuscarVehiculoViewModel = new System.Windows.Forms.BindingSource(this.components);
            this.helpProviderFormVehiculos = new System.Windows.Forms.HelpProvider();
            this.dxErrorProviderFormVehiculos = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManagerFormVehiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManagerFormVehiculos)).BeginInit();
            this.hideContainerBottom.SuspendLayout();
            this.dockPanelBuscarVehiculos.SuspendLayout();
            this.dockPanelBuscarVehiculos_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaVehiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaVehiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditMarca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditModelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePresenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModelReadOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMarcas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModelos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTodosLosModelos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListaBuscarVehiculoViewModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderFormVehiculos)).BeginInit();
            this.SuspendLayout();
            // barManagerFormVehiculos
            this.barManagerFormVehiculos.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.barHerramientas });
            this.barManagerFormVehiculos.DockControls.Add(this.barDockControlTop);
            this.barManagerFormVehiculos.DockControls.Add(this.barDockControlBottom);
            this.barManagerFormVehiculos.DockControls.Add(this.barDockControlLeft);
            this.barManagerFormVehiculos.DockControls.Add(this.barDockControlRight);
            this.barManagerFormVehiculos.DockManager = this.dockManagerFormVehiculos;
            this.barManagerFormVehiculos.Form = this;
            this.barManagerFormVehiculos.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.barLargeButtonItemNuevo, this.barLargeButtonItemGuardar, this.barLargeButtonItemNuevaBusqueda, this.barLargeButtonItemBuscar, this.barLargeButtonItemEliminar, this.barLargeButtonItemSalir, this.barLargeButtonItemAyuda });
            this.barManagerFormVehiculos.MaxItemId = 7;
            // barHerramientas
            this.barHerramientas.BarName = "Herramientas";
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
            // tool bar items
            this.barLargeButtonItemNuevo.Caption = "&Nuevo";
            this.barLargeButtonItemNuevo.Id = 0;
            this.barLargeButtonItemNuevo.LargeGlyph = global::GestionConcesionarios.Presentacion.Properties.Resources.document_new;
            this.barLargeButtonItemNuevo.Name = "barLargeButtonItemNuevo";
            this.barLargeButtonItemNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemNuevo_ItemClick);
            this.barLargeButtonItemGuardar.Caption = "&Guardar";
            this.barLargeButtonItemGuardar.Id = 1;
            this.barLargeButtonItemGuardar.LargeGlyph = global::GestionConcesionarios.Presentacion.Properties.Resources.disk_blue;
            this.barLargeButtonItemGuardar.Name = "barLargeButtonItemGuardar";
            this.barLargeButtonItemGuardar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemGuardar_ItemClick);
            this.barLargeButtonItemNuevaBusqueda.Caption = "N&ueva búsqueda";
            this.barLargeButtonItemNuevaBusqueda.Id = 2;
            this.barLargeButtonItemNuevaBusqueda.LargeGlyph = global::GestionConcesionarios.Presentacion.Properties.Resources.star_yellow_view;
            this.barLargeButtonItemNuevaBusqueda.Name = "barLargeButtonItemNuevaBusqueda";
            this.barLargeButtonItemNuevaBusqueda.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemNuevaBusqueda_ItemClick);
            this.barLargeButtonItemBuscar.Caption = "&Buscar";
            this.barLargeButtonItemBuscar.Id = 3;
            this.barLargeButtonItemBuscar.LargeGlyph = global::GestionConcesionarios.Presentacion.Properties.Resources.find;
            this.barLargeButtonItemBuscar.Name = "barLargeButtonItemBuscar";
            this.barLargeButtonItemBuscar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemBuscar_ItemClick);
            this.barLargeButtonItemEliminar.Caption = "&Eliminar";
            this.barLargeButtonItemEliminar.Id = 4;
            this.barLargeButtonItemEliminar.LargeGlyph = global::GestionConcesionarios.Presentacion.Properties.Resources.delete2;
            this.barLargeButtonItemEliminar.Name = "barLargeButtonItemEliminar";
            this.barLargeButtonItemEliminar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemEliminar_ItemClick);
            this.barLargeButtonItemSalir.Caption = "&Salir";
            this.barLargeButtonItemSalir.Id = 5;
            this.barLargeButtonItemSalir.LargeGlyph = global::GestionConcesionarios.Presentacion.Properties.Resources.exit;
            this.barLargeButtonItemSalir.Name = "barLargeButtonItemSalir";
            this.barLargeButtonItemSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemSalir_ItemClick);
            this.barLargeButtonItemAyuda.Caption = "&Ayuda";
            this.barLargeButtonItemAyuda.Id = 6;
            this.barLargeButtonItemAyuda.LargeGlyph = global::GestionConcesionarios.Presentacion.Properties.Resources.help;
            this.barLargeButtonItemAyuda.Name = "barLargeButtonItemAyuda";
            this.barLargeButtonItemAyuda.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemAyuda_ItemClick);
            // barDockControls
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Size = new System.Drawing.Size(640, 65);
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Size = new System.Drawing.Size(640, 0);
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 365);
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 365);
            // dockManagerFormVehiculos
            this.dockManagerFormVehiculos.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] { this.hideContainerBottom });
            this.dockManagerFormVehiculos.Form = this;
            this.dockManagerFormVehiculos.MenuManager = this.barManagerFormVehiculos;
            // hideContainerBottom
            this.hideContainerBottom.Controls.Add(this.dockPanelBuscarVehiculos);
            this.hideContainerBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hideContainerBottom.Name = "hideContainerBottom";
            this.hideContainerBottom.Size = new System.Drawing.Size(640, 19);
            // dockPanelBuscarVehiculos
            this.dockPanelBuscarVehiculos.Controls.Add(this.dockPanelBuscarVehiculos_Container);
            this.dockPanelBuscarVehiculos.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelBuscarVehiculos.Name = "dockPanelBuscarVehiculos";
            this.dockPanelBuscarVehiculos.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanelBuscarVehiculos.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelBuscarVehiculos.Size = new System.Drawing.Size(640, 220);
            this.dockPanelBuscarVehiculos.Text = "Resultados de la búsqueda";
            this.dockPanelBuscarVehiculos.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // dockPanelBuscarVehiculos_Container
            this.dockPanelBuscarVehiculos_Container.Controls.Add(this.layoutControl2);
            this.dockPanelBuscarVehiculos_Container.Name = "dockPanelBuscarVehiculos_Container";
            // layoutControl2
            this.layoutControl2.Controls.Add(this.simpleButtonTransferir);
            this.layoutControl2.Controls.Add(this.gridControlListaVehiculos);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            // simpleButtonTransferir
            this.simpleButtonTransferir.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.nav_left_green1;
            this.simpleButtonTransferir.Location = new System.Drawing.Point(10, 6);
            this.simpleButtonTransferir.Name = "simpleButtonTransferir";
            this.simpleButtonTransferir.Size = new System.Drawing.Size(114, 24);
            this.simpleButtonTransferir.StyleController = this.layoutControl2;
            this.simpleButtonTransferir.TabIndex = 0;
            this.simpleButtonTransferir.Text = "Transferir";
            this.simpleButtonTransferir.Click += new System.EventHandler(this.simpleButtonTransferir_Click);
            // gridControlListaVehiculos
            this.gridControlListaVehiculos.DataSource = this.bindingSourceListaBuscarVehiculoViewModel;
            this.gridControlListaVehiculos.Location = new System.Drawing.Point(10, 36);
            this.gridControlListaVehiculos.MainView = this.gridViewListaVehiculos;
            this.gridControlListaVehiculos.MenuManager = this.barManagerFormVehiculos;
            this.gridControlListaVehiculos.Name = "gridControlListaVehiculos";
            this.gridControlListaVehiculos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemLookUpEditMarca, this.repositoryItemLookUpEditModelo });
            this.gridControlListaVehiculos.Size = new System.Drawing.Size(615, 155);
            this.gridControlListaVehiculos.TabIndex = 1;
            this.gridControlListaVehiculos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewListaVehiculos });
            // gridViewListaVehiculos
            this.gridViewListaVehiculos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colVehiculoId, this.colMatricula, this.colMarca, this.colModelo, this.colColor, this.colAño });
            this.gridViewListaVehiculos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewListaVehiculos.GridControl = this.gridControlListaVehiculos;
            this.gridViewListaVehiculos.Name = "gridViewListaVehiculos";
            this.gridViewListaVehiculos.OptionsBehavior.Editable = false;
            this.gridViewListaVehiculos.OptionsView.ShowGroupPanel = false;
            this.gridViewListaVehiculos.DoubleClick += new System.EventHandler(this.gridViewListaVehiculos_DoubleClick);
            this.colVehiculoId.FieldName = "VehiculoId";
            this.colVehiculoId.Name = "colVehiculoId";
            this.colMatricula.Caption = "Matrícula";
            this.colMatricula.FieldName = "Matricula";
            this.colMatricula.Name = "colMatricula";
            this.colMatricula.Visible = true;
            this.colMatricula.VisibleIndex = 0;
            this.colMatricula.Width = 120;
            this.colMarca.ColumnEdit = this.repositoryItemLookUpEditMarca;
            this.colMarca.FieldName = "Marca";
            this.colMarca.Name = "colMarca";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 1;
            this.colMarca.Width = 150;
            this.colModelo.ColumnEdit = this.repositoryItemLookUpEditModelo;
            this.colModelo.FieldName = "Modelo";
            this.colModelo.Name = "colModelo";
            this.colModelo.Visible = true;
            this.colModelo.VisibleIndex = 2;
            this.colModelo.Width = 150;
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 3;
            this.colColor.Width = 100;
            this.colAño.FieldName = "Año";
            this.colAño.Name = "colAño";
            this.colAño.DisplayFormat.FormatString = "yyyy";
            this.colAño.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colAño.Visible = true;
            this.colAño.VisibleIndex = 4;
            this.colAño.Width = 80;
            this.repositoryItemLookUpEditMarca.DataSource = this.bindingSourceMarcas;
            this.repositoryItemLookUpEditMarca.DisplayMember = "Descripcion";
            this.repositoryItemLookUpEditMarca.Name = "repositoryItemLookUpEditMarca";
            this.repositoryItemLookUpEditMarca.ValueMember = "Codigo";
            this.repositoryItemLookUpEditModelo.DataSource = this.bindingSourceTodosLosModelos;
            this.repositoryItemLookUpEditModelo.DisplayMember = "Descripcion";
            this.repositoryItemLookUpEditModelo.Name = "repositoryItemLookUpEditModelo";
            this.repositoryItemLookUpEditModelo.ValueMember = "Codigo";
            // layoutControlGroup2
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItemTransferir, this.layoutControlItemLista });
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            this.layoutControlItemTransferir.Control = this.simpleButtonTransferir;
            this.layoutControlItemTransferir.Name = "layoutControlItemTransferir";
            this.layoutControlItemTransferir.TextVisible = false;
            this.layoutControlItemLista.Control = this.gridControlListaVehiculos;
            this.layoutControlItemLista.Name = "layoutControlItemLista";
            this.layoutControlItemLista.TextVisible = false;
            // layoutControl1
            this.layoutControl1.Controls.Add(this.textEditMatricula);
            this.layoutControl1.Controls.Add(this.lookUpEditMarca);
            this.layoutControl1.Controls.Add(this.lookUpEditModelo);
            this.layoutControl1.Controls.Add(this.textEditBastidor);
            this.layoutControl1.Controls.Add(this.dateEditAño);
            this.layoutControl1.Controls.Add(this.textEditColor);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.TabIndex = 0;
            // textEditMatricula
            this.textEditMatricula.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Matricula", true));
            this.textEditMatricula.Location = new System.Drawing.Point(150, 15);
            this.textEditMatricula.Name = "textEditMatricula";
            this.textEditMatricula.Size = new System.Drawing.Size(470, 20);
            this.textEditMatricula.StyleController = this.layoutControl1;
            this.textEditMatricula.TabIndex = 0;
            // lookUpEditMarca
            this.lookUpEditMarca.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Marca", true));
            this.lookUpEditMarca.Location = new System.Drawing.Point(150, 45);
            this.lookUpEditMarca.Name = "lookUpEditMarca";
            this.lookUpEditMarca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.lookUpEditMarca.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 56, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Marca", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lookUpEditMarca.Properties.DataSource = this.bindingSourceMarcas;
            this.lookUpEditMarca.Properties.DisplayMember = "Descripcion";
            this.lookUpEditMarca.Properties.ValueMember = "Codigo";
            this.lookUpEditMarca.Size = new System.Drawing.Size(470, 20);
            this.lookUpEditMarca.StyleController = this.layoutControl1;
            this.lookUpEditMarca.TabIndex = 1;
            // lookUpEditModelo
            this.lookUpEditModelo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Modelo", true));
            this.lookUpEditModelo.Location = new System.Drawing.Point(150, 75);
            this.lookUpEditModelo.Name = "lookUpEditModelo";
            this.lookUpEditModelo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.lookUpEditModelo.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 56, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Modelo", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lookUpEditModelo.Properties.DataSource = this.bindingSourceModelos;
            this.lookUpEditModelo.Properties.DisplayMember = "Descripcion";
            this.lookUpEditModelo.Properties.ValueMember = "Codigo";
            this.lookUpEditModelo.Size = new System.Drawing.Size(470, 20);
            this.lookUpEditModelo.StyleController = this.layoutControl1;
            this.lookUpEditModelo.TabIndex = 2;
            // textEditBastidor
            this.textEditBastidor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Bastidor", true));
            this.textEditBastidor.Location = new System.Drawing.Point(150, 105);
            this.textEditBastidor.Name = "textEditBastidor";
            this.textEditBastidor.Size = new System.Drawing.Size(470, 20);
            this.textEditBastidor.StyleController = this.layoutControl1;
            this.textEditBastidor.TabIndex = 3;
            // dateEditAño
            this.dateEditAño.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Año", true));
            this.dateEditAño.Location = new System.Drawing.Point(150, 135);
            this.dateEditAño.Name = "dateEditAño";
            this.dateEditAño.Size = new System.Drawing.Size(150, 20);
            this.dateEditAño.StyleController = this.layoutControl1;
            this.dateEditAño.TabIndex = 4;
            // textEditColor
            this.textEditColor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Color", true));
            this.textEditColor.Location = new System.Drawing.Point(150, 165);
            this.textEditColor.Name = "textEditColor";
            this.textEditColor.Size = new System.Drawing.Size(470, 20);
            this.textEditColor.StyleController = this.layoutControl1;
            this.textEditColor.TabIndex = 5;
            // layoutControlGroup1
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItemMatricula, this.layoutControlItemMarca, this.layoutControlItemModelo, this.layoutControlItemBastidor, this.layoutControlItemAño, this.layoutControlItemColor });
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItemMatricula.Control = this.textEditMatricula;
            this.layoutControlItemMatricula.Name = "layoutControlItemMatricula";
            this.layoutControlItemMatricula.Text = "Matrícula:";
            this.layoutControlItemMatricula.TextSize = new System.Drawing.Size(130, 13);
            this.layoutControlItemMarca.Control = this.lookUpEditMarca;
            this.layoutControlItemMarca.Name = "layoutControlItemMarca";
            this.layoutControlItemMarca.Text = "Marca:";
            this.layoutControlItemMarca.TextSize = new System.Drawing.Size(130, 13);
            this.layoutControlItemModelo.Control = this.lookUpEditModelo;
            this.layoutControlItemModelo.Name = "layoutControlItemModelo";
            this.layoutControlItemModelo.Text = "Modelo:";
            this.layoutControlItemModelo.TextSize = new System.Drawing.Size(130, 13);
            this.layoutControlItemBastidor.Control = this.textEditBastidor;
            this.layoutControlItemBastidor.Name = "layoutControlItemBastidor";
            this.layoutControlItemBastidor.Text = "Bastidor:";
            this.layoutControlItemBastidor.TextSize = new System.Drawing.Size(130, 13);
            this.layoutControlItemAño.Control = this.dateEditAño;
            this.layoutControlItemAño.Name = "layoutControlItemAño";
            this.layoutControlItemAño.Text = "Año:";
            this.layoutControlItemAño.TextSize = new System.Drawing.Size(130, 13);
            this.layoutControlItemColor.Control = this.textEditColor;
            this.layoutControlItemColor.Name = "layoutControlItemColor";
            this.layoutControlItemColor.Text = "Color:";
            this.layoutControlItemColor.TextSize = new System.Drawing.Size(130, 13);
            // bindingSources
            this.bindingSourcePresenter.DataSource = typeof(GestionConcesionarios.Presentacion.CasosDeUso.Vehiculos.VehiculoPresenter);
            this.bindingSourceModel.DataSource = this.bindingSourcePresenter;
            this.bindingSourceModel.DataMember = "Model";
            this.bindingSourceModelReadOnly.DataSource = this.bindingSourcePresenter;
            this.bindingSourceModelReadOnly.DataMember = "ModelReadOnly";
            this.bindingSourceMarcas.DataSource = this.bindingSourceModelReadOnly;
            this.bindingSourceMarcas.DataMember = "Marcas";
            this.bindingSourceModelos.DataSource = this.bindingSourceModelReadOnly;
            this.bindingSourceModelos.DataMember = "Modelos";
            this.bindingSourceTodosLosModelos.DataSource = this.bindingSourceModelReadOnly;
            this.bindingSourceTodosLosModelos.DataMember = "TodosLosModelos";
            this.bindingSourceListaBuscarVehiculoViewModel.DataSource = this.bindingSourcePresenter;
            this.bindingSourceListaBuscarVehiculoViewModel.DataMember = "ListaBuscarVehiculoViewModel";
            // dxErrorProviderFormVehiculos
            this.dxErrorProviderFormVehiculos.ContainerControl = this;
            this.dxErrorProviderFormVehiculos.DataSource = this.bindingSourceModel;
            // FormVehiculos
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 430);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.hideContainerBottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVehiculos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Vehículos";
            this.Load += new System.EventHandler(this.FormVehiculos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManagerFormVehiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManagerFormVehiculos)).EndInit();
            this.hideContainerBottom.ResumeLayout(false);
            this.dockPanelBuscarVehiculos.ResumeLayout(false);
            this.dockPanelBuscarVehiculos_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaVehiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaVehiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditMarca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditModelo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePresenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModelReadOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMarcas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModelos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTodosLosModelos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListaBuscarVehiculoViewModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderFormVehiculos)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.BarManager barManagerFormVehiculos;
        private DevExpress.XtraBars.Bar barHerramientas;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemNuevo;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemGuardar;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemNuevaBusqueda;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemBuscar;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemEliminar;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemSalir;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemAyuda;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Docking.DockManager dockManagerFormVehiculos;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerBottom;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelBuscarVehiculos;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanelBuscarVehiculos_Container;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonTransferir;
        private DevExpress.XtraGrid.GridControl gridControlListaVehiculos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewListaVehiculos;
        private DevExpress.XtraGrid.Columns.GridColumn colVehiculoId;
        private DevExpress.XtraGrid.Columns.GridColumn colMatricula;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colModelo;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colAño;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditMarca;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditModelo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTransferir;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLista;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit textEditMatricula;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditMarca;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditModelo;
        private DevExpress.XtraEditors.TextEdit textEditBastidor;
        private DevExpress.XtraEditors.DateEdit dateEditAño;
        private DevExpress.XtraEditors.TextEdit textEditColor;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMatricula;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMarca;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemModelo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBastidor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAño;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemColor;
        private System.Windows.Forms.BindingSource bindingSourcePresenter;
        private System.Windows.Forms.BindingSource bindingSourceModel;
        private System.Windows.Forms.BindingSource bindingSourceModelReadOnly;
        private System.Windows.Forms.BindingSource bindingSourceMarcas;
        private System.Windows.Forms.BindingSource bindingSourceModelos;
        private System.Windows.Forms.BindingSource bindingSourceTodosLosModelos;
        private System.Windows.Forms.BindingSource bindingSourceListaBuscarVehiculoViewModel;
        private System.Windows.Forms.HelpProvider helpProviderFormVehiculos;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProviderFormVehiculos;
    }
}
