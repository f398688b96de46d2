namespace GestionConcesionarios.Presentacion.CasosDeUso.Articulos
{
    partial class FormArticulo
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
            this.barManagerFormArticulo = new DevExpress.XtraBars.BarManager(this.components);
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
            this.dockManagerFormArticulo = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.hideContainerBottom = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.dockPanelBuscarArticulos = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanelBuscarArticulos_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonTransferir = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlListaArticulos = new DevExpress.XtraGrid.GridControl();
            this.gridViewListaArticulos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colArticuloId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCosteActual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemTransferir = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLista = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.textEditNombre = new DevExpress.XtraEditors.TextEdit();
            this.textEditDescripcion = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEditProveedor = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButtonNuevoProveedor = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEditCategoria = new DevExpress.XtraEditors.LookUpEdit();
            this.textEditCosteActual = new DevExpress.XtraEditors.TextEdit();
            this.textEditCosteAnterior = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemNombre = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDescripcion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemProveedor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNuevoProveedor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCategoria = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCosteActual = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCosteAnterior = new DevExpress.XtraLayout.LayoutControlItem();
            this.bindingSourcePresenter = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceModel = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceModelReadOnly = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceProveedores = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceCategorias = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceListaBuscarArticuloViewModel = new System.Windows.Forms.BindingSource(this.components);
            this.helpProviderFormArticulo = new System.Windows.Forms.HelpProvider();
            this.dxErrorProviderFormArticulo = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManagerFormArticulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManagerFormArticulo)).BeginInit();
            this.hideContainerBottom.SuspendLayout();
            this.dockPanelBuscarArticulos.SuspendLayout();
            this.dockPanelBuscarArticulos_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCategoria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePresenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModelReadOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProveedores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCategorias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListaBuscarArticuloViewModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderFormArticulo)).BeginInit();
            this.SuspendLayout();
            // barManagerFormArticulo
            this.barManagerFormArticulo.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.barHerramientas });
            this.barManagerFormArticulo.DockControls.Add(this.barDockControlTop);
            this.barManagerFormArticulo.DockControls.Add(this.barDockControlBottom);
            this.barManagerFormArticulo.DockControls.Add(this.barDockControlLeft);
            this.barManagerFormArticulo.DockControls.Add(this.barDockControlRight);
            this.barManagerFormArticulo.DockManager = this.dockManagerFormArticulo;
            this.barManagerFormArticulo.Form = this;
            this.barManagerFormArticulo.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.barLargeButtonItemNuevo, this.barLargeButtonItemGuardar, this.barLargeButtonItemNuevaBusqueda, this.barLargeButtonItemBuscar, this.barLargeButtonItemEliminar, this.barLargeButtonItemSalir, this.barLargeButtonItemAyuda });
            this.barManagerFormArticulo.MaxItemId = 7;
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
            // dockManagerFormArticulo
            this.dockManagerFormArticulo.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] { this.hideContainerBottom });
            this.dockManagerFormArticulo.Form = this;
            this.dockManagerFormArticulo.MenuManager = this.barManagerFormArticulo;
            // hideContainerBottom
            this.hideContainerBottom.Controls.Add(this.dockPanelBuscarArticulos);
            this.hideContainerBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hideContainerBottom.Name = "hideContainerBottom";
            this.hideContainerBottom.Size = new System.Drawing.Size(640, 19);
            // dockPanelBuscarArticulos
            this.dockPanelBuscarArticulos.Controls.Add(this.dockPanelBuscarArticulos_Container);
            this.dockPanelBuscarArticulos.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelBuscarArticulos.Name = "dockPanelBuscarArticulos";
            this.dockPanelBuscarArticulos.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanelBuscarArticulos.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelBuscarArticulos.Size = new System.Drawing.Size(640, 220);
            this.dockPanelBuscarArticulos.Text = "Resultados de la búsqueda";
            this.dockPanelBuscarArticulos.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // dockPanelBuscarArticulos_Container
            this.dockPanelBuscarArticulos_Container.Controls.Add(this.layoutControl2);
            this.dockPanelBuscarArticulos_Container.Name = "dockPanelBuscarArticulos_Container";
            // layoutControl2
            this.layoutControl2.Controls.Add(this.simpleButtonTransferir);
            this.layoutControl2.Controls.Add(this.gridControlListaArticulos);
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
            // gridControlListaArticulos
            this.gridControlListaArticulos.DataSource = this.bindingSourceListaBuscarArticuloViewModel;
            this.gridControlListaArticulos.Location = new System.Drawing.Point(10, 36);
            this.gridControlListaArticulos.MainView = this.gridViewListaArticulos;
            this.gridControlListaArticulos.MenuManager = this.barManagerFormArticulo;
            this.gridControlListaArticulos.Name = "gridControlListaArticulos";
            this.gridControlListaArticulos.Size = new System.Drawing.Size(615, 155);
            this.gridControlListaArticulos.TabIndex = 1;
            this.gridControlListaArticulos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewListaArticulos });
            // gridViewListaArticulos
            this.gridViewListaArticulos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colArticuloId, this.colNombre, this.colDescripcion, this.colCosteActual });
            this.gridViewListaArticulos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewListaArticulos.GridControl = this.gridControlListaArticulos;
            this.gridViewListaArticulos.Name = "gridViewListaArticulos";
            this.gridViewListaArticulos.OptionsBehavior.Editable = false;
            this.gridViewListaArticulos.OptionsView.ShowGroupPanel = false;
            this.gridViewListaArticulos.DoubleClick += new System.EventHandler(this.gridViewListaArticulos_DoubleClick);
            this.colArticuloId.FieldName = "ArticuloId";
            this.colArticuloId.Name = "colArticuloId";
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 0;
            this.colNombre.Width = 200;
            this.colDescripcion.Caption = "Descripción";
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 1;
            this.colDescripcion.Width = 300;
            this.colCosteActual.Caption = "Coste actual";
            this.colCosteActual.DisplayFormat.FormatString = "c2";
            this.colCosteActual.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCosteActual.FieldName = "CosteActual";
            this.colCosteActual.Name = "colCosteActual";
            this.colCosteActual.Visible = true;
            this.colCosteActual.VisibleIndex = 2;
            this.colCosteActual.Width = 100;
            // layoutControlGroup2
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItemTransferir, this.layoutControlItemLista });
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            this.layoutControlItemTransferir.Control = this.simpleButtonTransferir;
            this.layoutControlItemTransferir.Name = "layoutControlItemTransferir";
            this.layoutControlItemTransferir.TextVisible = false;
            this.layoutControlItemLista.Control = this.gridControlListaArticulos;
            this.layoutControlItemLista.Name = "layoutControlItemLista";
            this.layoutControlItemLista.TextVisible = false;
            // layoutControl1
            this.layoutControl1.Controls.Add(this.textEditNombre);
            this.layoutControl1.Controls.Add(this.textEditDescripcion);
            this.layoutControl1.Controls.Add(this.lookUpEditProveedor);
            this.layoutControl1.Controls.Add(this.simpleButtonNuevoProveedor);
            this.layoutControl1.Controls.Add(this.lookUpEditCategoria);
            this.layoutControl1.Controls.Add(this.textEditCosteActual);
            this.layoutControl1.Controls.Add(this.textEditCosteAnterior);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.TabIndex = 0;
            // textEditNombre
            this.textEditNombre.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Nombre", true));
            this.textEditNombre.Location = new System.Drawing.Point(150, 15);
            this.textEditNombre.Name = "textEditNombre";
            this.textEditNombre.Size = new System.Drawing.Size(470, 20);
            this.textEditNombre.StyleController = this.layoutControl1;
            this.textEditNombre.TabIndex = 0;
            // textEditDescripcion
            this.textEditDescripcion.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Descripcion", true));
            this.textEditDescripcion.Location = new System.Drawing.Point(150, 45);
            this.textEditDescripcion.Name = "textEditDescripcion";
            this.textEditDescripcion.Size = new System.Drawing.Size(470, 20);
            this.textEditDescripcion.StyleController = this.layoutControl1;
            this.textEditDescripcion.TabIndex = 1;
            // lookUpEditProveedor
            this.lookUpEditProveedor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "IdProveedor", true));
            this.lookUpEditProveedor.Location = new System.Drawing.Point(150, 75);
            this.lookUpEditProveedor.Name = "lookUpEditProveedor";
            this.lookUpEditProveedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.lookUpEditProveedor.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 56, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Proveedor", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lookUpEditProveedor.Properties.DataSource = this.bindingSourceProveedores;
            this.lookUpEditProveedor.Properties.DisplayMember = "Descripcion";
            this.lookUpEditProveedor.Properties.ValueMember = "Codigo";
            this.lookUpEditProveedor.Size = new System.Drawing.Size(330, 20);
            this.lookUpEditProveedor.StyleController = this.layoutControl1;
            this.lookUpEditProveedor.TabIndex = 2;
            // simpleButtonNuevoProveedor
            this.simpleButtonNuevoProveedor.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.add;
            this.simpleButtonNuevoProveedor.Location = new System.Drawing.Point(490, 73);
            this.simpleButtonNuevoProveedor.Name = "simpleButtonNuevoProveedor";
            this.simpleButtonNuevoProveedor.Size = new System.Drawing.Size(130, 24);
            this.simpleButtonNuevoProveedor.StyleController = this.layoutControl1;
            this.simpleButtonNuevoProveedor.TabIndex = 3;
            this.simpleButtonNuevoProveedor.Text = "Nuevo proveedor";
            this.simpleButtonNuevoProveedor.Click += new System.EventHandler(this.simpleButtonNuevoProveedor_Click);
            // lookUpEditCategoria
            this.lookUpEditCategoria.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "IdCategoriaArticulo", true));
            this.lookUpEditCategoria.Location = new System.Drawing.Point(150, 105);
            this.lookUpEditCategoria.Name = "lookUpEditCategoria";
            this.lookUpEditCategoria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.lookUpEditCategoria.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 56, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Categoría", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lookUpEditCategoria.Properties.DataSource = this.bindingSourceCategorias;
            this.lookUpEditCategoria.Properties.DisplayMember = "Descripcion";
            this.lookUpEditCategoria.Properties.ValueMember = "Codigo";
            this.lookUpEditCategoria.Size = new System.Drawing.Size(470, 20);
            this.lookUpEditCategoria.StyleController = this.layoutControl1;
            this.lookUpEditCategoria.TabIndex = 4;
            // textEditCosteActual
            this.textEditCosteActual.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "CosteActualPorUnidad", true));
            this.textEditCosteActual.Location = new System.Drawing.Point(150, 135);
            this.textEditCosteActual.Name = "textEditCosteActual";
            this.textEditCosteActual.Size = new System.Drawing.Size(150, 20);
            this.textEditCosteActual.StyleController = this.layoutControl1;
            this.textEditCosteActual.TabIndex = 5;
            // textEditCosteAnterior
            this.textEditCosteAnterior.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "CosteAnteriorPorUnidad", true));
            this.textEditCosteAnterior.Location = new System.Drawing.Point(150, 165);
            this.textEditCosteAnterior.Name = "textEditCosteAnterior";
            this.textEditCosteAnterior.Properties.DisplayFormat.FormatString = "c2";
            this.textEditCosteAnterior.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditCosteAnterior.Properties.ReadOnly = true;
            this.textEditCosteAnterior.Size = new System.Drawing.Size(150, 20);
            this.textEditCosteAnterior.StyleController = this.layoutControl1;
            this.textEditCosteAnterior.TabIndex = 6;
            // layoutControlGroup1
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItemNombre, this.layoutControlItemDescripcion, this.layoutControlItemProveedor, this.layoutControlItemNuevoProveedor, this.layoutControlItemCategoria, this.layoutControlItemCosteActual, this.layoutControlItemCosteAnterior });
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItemNombre.Control = this.textEditNombre;
            this.layoutControlItemNombre.Name = "layoutControlItemNombre";
            this.layoutControlItemNombre.Text = "Nombre:";
            this.layoutControlItemNombre.TextSize = new System.Drawing.Size(130, 13);
            this.layoutControlItemDescripcion.Control = this.textEditDescripcion;
            this.layoutControlItemDescripcion.Name = "layoutControlItemDescripcion";
            this.layoutControlItemDescripcion.Text = "Descripción:";
            this.layoutControlItemDescripcion.TextSize = new System.Drawing.Size(130, 13);
            this.layoutControlItemProveedor.Control = this.lookUpEditProveedor;
            this.layoutControlItemProveedor.Name = "layoutControlItemProveedor";
            this.layoutControlItemProveedor.Text = "Proveedor:";
            this.layoutControlItemProveedor.TextSize = new System.Drawing.Size(130, 13);
            this.layoutControlItemNuevoProveedor.Control = this.simpleButtonNuevoProveedor;
            this.layoutControlItemNuevoProveedor.Name = "layoutControlItemNuevoProveedor";
            this.layoutControlItemNuevoProveedor.TextVisible = false;
            this.layoutControlItemCategoria.Control = this.lookUpEditCategoria;
            this.layoutControlItemCategoria.Name = "layoutControlItemCategoria";
            this.layoutControlItemCategoria.Text = "Categoría:";
            this.layoutControlItemCategoria.TextSize = new System.Drawing.Size(130, 13);
            this.layoutControlItemCosteActual.Control = this.textEditCosteActual;
            this.layoutControlItemCosteActual.Name = "layoutControlItemCosteActual";
            this.layoutControlItemCosteActual.Text = "Coste actual por unidad:";
            this.layoutControlItemCosteActual.TextSize = new System.Drawing.Size(130, 13);
            this.layoutControlItemCosteAnterior.Control = this.textEditCosteAnterior;
            this.layoutControlItemCosteAnterior.Name = "layoutControlItemCosteAnterior";
            this.layoutControlItemCosteAnterior.Text = "Coste anterior por unidad:";
            this.layoutControlItemCosteAnterior.TextSize = new System.Drawing.Size(130, 13);
            // bindingSources
            this.bindingSourcePresenter.DataSource = typeof(GestionConcesionarios.Presentacion.CasosDeUso.Articulos.ArticuloPresenter);
            this.bindingSourceModel.DataSource = this.bindingSourcePresenter;
            this.bindingSourceModel.DataMember = "Model";
            this.bindingSourceModelReadOnly.DataSource = this.bindingSourcePresenter;
            this.bindingSourceModelReadOnly.DataMember = "ModelReadOnly";
            this.bindingSourceProveedores.DataSource = this.bindingSourceModelReadOnly;
            this.bindingSourceProveedores.DataMember = "Proveedores";
            this.bindingSourceCategorias.DataSource = this.bindingSourceModelReadOnly;
            this.bindingSourceCategorias.DataMember = "CategoriasArticulo";
            this.bindingSourceListaBuscarArticuloViewModel.DataSource = this.bindingSourcePresenter;
            this.bindingSourceListaBuscarArticuloViewModel.DataMember = "ListaBuscarArticuloViewModel";
            // dxErrorProviderFormArticulo
            this.dxErrorProviderFormArticulo.ContainerControl = this;
            this.dxErrorProviderFormArticulo.DataSource = this.bindingSourceModel;
            // FormArticulo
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
            this.Name = "FormArticulo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Artículos";
            this.Load += new System.EventHandler(this.FormArticulo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManagerFormArticulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManagerFormArticulo)).EndInit();
            this.hideContainerBottom.ResumeLayout(false);
            this.dockPanelBuscarArticulos.ResumeLayout(false);
            this.dockPanelBuscarArticulos_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCategoria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePresenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModelReadOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProveedores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCategorias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListaBuscarArticuloViewModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderFormArticulo)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.BarManager barManagerFormArticulo;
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
        private DevExpress.XtraBars.Docking.DockManager dockManagerFormArticulo;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerBottom;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelBuscarArticulos;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanelBuscarArticulos_Container;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonTransferir;
        private DevExpress.XtraGrid.GridControl gridControlListaArticulos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewListaArticulos;
        private DevExpress.XtraGrid.Columns.GridColumn colArticuloId;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colCosteActual;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTransferir;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLista;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit textEditNombre;
        private DevExpress.XtraEditors.TextEdit textEditDescripcion;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditProveedor;
        private DevExpress.XtraEditors.SimpleButton simpleButtonNuevoProveedor;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditCategoria;
        private DevExpress.XtraEditors.TextEdit textEditCosteActual;
        private DevExpress.XtraEditors.TextEdit textEditCosteAnterior;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNombre;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDescripcion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProveedor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNuevoProveedor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCategoria;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCosteActual;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCosteAnterior;
        private System.Windows.Forms.BindingSource bindingSourcePresenter;
        private System.Windows.Forms.BindingSource bindingSourceModel;
        private System.Windows.Forms.BindingSource bindingSourceModelReadOnly;
        private System.Windows.Forms.BindingSource bindingSourceProveedores;
        private System.Windows.Forms.BindingSource bindingSourceCategorias;
        private System.Windows.Forms.BindingSource bindingSourceListaBuscarArticuloViewModel;
        private System.Windows.Forms.HelpProvider helpProviderFormArticulo;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProviderFormArticulo;
    }
}
