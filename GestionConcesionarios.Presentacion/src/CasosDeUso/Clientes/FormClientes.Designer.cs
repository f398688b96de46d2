namespace GestionConcesionarios.Presentacion.CasosDeUso.Clientes
{
    partial class FormClientes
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormClientes));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.xtraTabControlCliente = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageInformacionPersonal = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.lookUpEditCodigoPostal = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourceModel = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourcePresenter = new System.Windows.Forms.BindingSource(this.components);
            this.barManagerFormCliente = new DevExpress.XtraBars.BarManager(this.components);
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
            this.bindingSourceListaCodigosPostales = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceModelReadOnly = new System.Windows.Forms.BindingSource(this.components);
            this.textEditNifCif = new DevExpress.XtraEditors.TextEdit();
            this.textEditCorreoElectronico = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEditProvincia = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourceListaProvincias = new System.Windows.Forms.BindingSource(this.components);
            this.lookUpEditPoblacion = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourceListaPoblaciones = new System.Windows.Forms.BindingSource(this.components);
            this.memoEditDireccion = new DevExpress.XtraEditors.MemoEdit();
            this.memoEditListaTelefonos = new DevExpress.XtraEditors.MemoEdit();
            this.memoEditObservaciones = new DevExpress.XtraEditors.MemoEdit();
            this.textEditSegundoApellido = new DevExpress.XtraEditors.TextEdit();
            this.textEditPrimerApellido = new DevExpress.XtraEditors.TextEdit();
            this.textEditNombre = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciNombre = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPrimerApellido = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSegundoApellido = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciObservaciones = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciListaTelefonos = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDireccion = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPoblacion = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCorreoElectronico = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNifCif = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciProvincia = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCodigoPostal = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPageInformacionFiscal = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.textEditNombreComercial = new DevExpress.XtraEditors.TextEdit();
            this.textEditCuentaBancaria = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEditFormaDePago = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourceListaFormasDePago = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciFormaDePago = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCuentaBancaria = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNombreComercial = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPageVehiculosCliente = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonModificarVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonEliminarVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAddVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonNuevoVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlVehiculosCliente = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceListaVehiculosCliente = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewVehiculosCliente = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatricula = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditMarcas = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bindingSourceMarcas = new System.Windows.Forms.BindingSource(this.components);
            this.colModelo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditModelos = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bindingSourceModelos = new System.Windows.Forms.BindingSource(this.components);
            this.colBastidor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAño = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChangedProperties = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsDirty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colError = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsValid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dockManagerFormCliente = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.hideContainerBottom = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.dockPanelBuscarCliente = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonTransferir = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlBuscarCliente = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceListaBuscarClienteModel = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewBuscarCliente = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colClienteId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrimerApellido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSegundoApellido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservaciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefonos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorreoElectronico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.dxErrorProviderFormCliente = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.helpProviderFormCliente = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlCliente)).BeginInit();
            this.xtraTabControlCliente.SuspendLayout();
            this.xtraTabPageInformacionPersonal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCodigoPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePresenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerFormCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListaCodigosPostales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModelReadOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNifCif.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCorreoElectronico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditProvincia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListaProvincias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPoblacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListaPoblaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDireccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditListaTelefonos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditObservaciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSegundoApellido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPrimerApellido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPrimerApellido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSegundoApellido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciObservaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciListaTelefonos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDireccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPoblacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCorreoElectronico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNifCif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProvincia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCodigoPostal)).BeginInit();
            this.xtraTabPageInformacionFiscal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNombreComercial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCuentaBancaria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditFormaDePago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListaFormasDePago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFormaDePago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCuentaBancaria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNombreComercial)).BeginInit();
            this.xtraTabPageVehiculosCliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVehiculosCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListaVehiculosCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVehiculosCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditMarcas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMarcas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditModelos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModelos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManagerFormCliente)).BeginInit();
            this.hideContainerBottom.SuspendLayout();
            this.dockPanelBuscarCliente.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            this.layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBuscarCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListaBuscarClienteModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBuscarCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderFormCliente)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.xtraTabControlCliente);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 65);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(770, 354);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // xtraTabControlCliente
            // 
            this.xtraTabControlCliente.Location = new System.Drawing.Point(12, 12);
            this.xtraTabControlCliente.Name = "xtraTabControlCliente";
            this.xtraTabControlCliente.SelectedTabPage = this.xtraTabPageInformacionPersonal;
            this.xtraTabControlCliente.Size = new System.Drawing.Size(746, 330);
            this.xtraTabControlCliente.TabIndex = 4;
            this.xtraTabControlCliente.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageInformacionPersonal,
            this.xtraTabPageInformacionFiscal,
            this.xtraTabPageVehiculosCliente});
            // 
            // xtraTabPageInformacionPersonal
            // 
            this.xtraTabPageInformacionPersonal.Controls.Add(this.layoutControl2);
            this.xtraTabPageInformacionPersonal.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.user1_information;
            this.xtraTabPageInformacionPersonal.Name = "xtraTabPageInformacionPersonal";
            this.xtraTabPageInformacionPersonal.Size = new System.Drawing.Size(740, 283);
            this.xtraTabPageInformacionPersonal.Text = "Información personal";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.lookUpEditCodigoPostal);
            this.layoutControl2.Controls.Add(this.textEditNifCif);
            this.layoutControl2.Controls.Add(this.textEditCorreoElectronico);
            this.layoutControl2.Controls.Add(this.lookUpEditProvincia);
            this.layoutControl2.Controls.Add(this.lookUpEditPoblacion);
            this.layoutControl2.Controls.Add(this.memoEditDireccion);
            this.layoutControl2.Controls.Add(this.memoEditListaTelefonos);
            this.layoutControl2.Controls.Add(this.memoEditObservaciones);
            this.layoutControl2.Controls.Add(this.textEditSegundoApellido);
            this.layoutControl2.Controls.Add(this.textEditPrimerApellido);
            this.layoutControl2.Controls.Add(this.textEditNombre);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(740, 283);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // lookUpEditCodigoPostal
            // 
            this.lookUpEditCodigoPostal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "IdCodigoPostal", true));
            this.lookUpEditCodigoPostal.Location = new System.Drawing.Point(109, 195);
            this.lookUpEditCodigoPostal.MenuManager = this.barManagerFormCliente;
            this.lookUpEditCodigoPostal.Name = "lookUpEditCodigoPostal";
            this.lookUpEditCodigoPostal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditCodigoPostal.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 33, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Descripcion", 64, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lookUpEditCodigoPostal.Properties.DataSource = this.bindingSourceListaCodigosPostales;
            this.lookUpEditCodigoPostal.Properties.DisplayMember = "Descripcion";
            this.lookUpEditCodigoPostal.Properties.ValueMember = "Codigo";
            this.lookUpEditCodigoPostal.Size = new System.Drawing.Size(110, 20);
            this.lookUpEditCodigoPostal.StyleController = this.layoutControl2;
            this.lookUpEditCodigoPostal.TabIndex = 15;
            // 
            // bindingSourceModel
            // 
            this.bindingSourceModel.DataSource = this.bindingSourcePresenter;
            this.bindingSourceModel.DataMember = "Model";
            // 
            // bindingSourcePresenter
            // 
            this.bindingSourcePresenter.DataSource = typeof(GestionConcesionarios.Presentacion.CasosDeUso.Clientes.ClientePresenter);
            // 
            // barManagerFormCliente
            // 
            this.barManagerFormCliente.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barHerramientas,
            this.bar3});
            this.barManagerFormCliente.DockControls.Add(this.barDockControlTop);
            this.barManagerFormCliente.DockControls.Add(this.barDockControlBottom);
            this.barManagerFormCliente.DockControls.Add(this.barDockControlLeft);
            this.barManagerFormCliente.DockControls.Add(this.barDockControlRight);
            this.barManagerFormCliente.Form = this;
            this.barManagerFormCliente.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barLargeButtonItemNuevo,
            this.barLargeButtonItemGuardar,
            this.barLargeButtonItemSalir,
            this.barLargeButtonItemNuevaBusqueda,
            this.barLargeButtonItemBuscar,
            this.barLargeButtonItemEliminar,
            this.barLargeButtonItemAyuda});
            this.barManagerFormCliente.MaxItemId = 7;
            this.barManagerFormCliente.StatusBar = this.bar3;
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
            this.barDockControlTop.Size = new System.Drawing.Size(770, 65);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 438);
            this.barDockControlBottom.Size = new System.Drawing.Size(770, 23);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 65);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 373);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(770, 65);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 373);
            // 
            // bindingSourceListaCodigosPostales
            // 
            this.bindingSourceListaCodigosPostales.DataSource = this.bindingSourceModelReadOnly;
            this.bindingSourceListaCodigosPostales.DataMember = "CodigosPostales";
            // 
            // bindingSourceModelReadOnly
            // 
            this.bindingSourceModelReadOnly.DataSource = this.bindingSourcePresenter;
            this.bindingSourceModelReadOnly.DataMember = "ModelReadOnly";
            // 
            // textEditNifCif
            // 
            this.textEditNifCif.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "NifCif", true));
            this.textEditNifCif.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "NifCif", true));
            this.textEditNifCif.Location = new System.Drawing.Point(109, 84);
            this.textEditNifCif.Name = "textEditNifCif";
            this.textEditNifCif.Size = new System.Drawing.Size(619, 20);
            this.textEditNifCif.StyleController = this.layoutControl2;
            this.textEditNifCif.TabIndex = 14;
            // 
            // textEditCorreoElectronico
            // 
            this.textEditCorreoElectronico.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "CorreoElectronico", true));
            this.textEditCorreoElectronico.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "CorreoElectronico", true));
            this.textEditCorreoElectronico.Location = new System.Drawing.Point(109, 251);
            this.textEditCorreoElectronico.Name = "textEditCorreoElectronico";
            this.textEditCorreoElectronico.Size = new System.Drawing.Size(619, 20);
            this.textEditCorreoElectronico.StyleController = this.layoutControl2;
            this.textEditCorreoElectronico.TabIndex = 13;
            // 
            // lookUpEditProvincia
            // 
            this.lookUpEditProvincia.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "IdProvincia", true));
            this.lookUpEditProvincia.Location = new System.Drawing.Point(320, 195);
            this.lookUpEditProvincia.Name = "lookUpEditProvincia";
            this.lookUpEditProvincia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditProvincia.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 56, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Descripcion", 64, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lookUpEditProvincia.Properties.DataSource = this.bindingSourceListaProvincias;
            this.lookUpEditProvincia.Properties.DisplayMember = "Descripcion";
            this.lookUpEditProvincia.Properties.ValueMember = "Codigo";
            this.lookUpEditProvincia.Size = new System.Drawing.Size(111, 20);
            this.lookUpEditProvincia.StyleController = this.layoutControl2;
            this.lookUpEditProvincia.TabIndex = 12;
            // 
            // bindingSourceListaProvincias
            // 
            this.bindingSourceListaProvincias.DataSource = this.bindingSourceModelReadOnly;
            this.bindingSourceListaProvincias.DataMember = "Provincias";
            // 
            // lookUpEditPoblacion
            // 
            this.lookUpEditPoblacion.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "IdPoblacion", true));
            this.lookUpEditPoblacion.Location = new System.Drawing.Point(532, 195);
            this.lookUpEditPoblacion.Name = "lookUpEditPoblacion";
            this.lookUpEditPoblacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditPoblacion.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 56, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Descripcion", 64, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lookUpEditPoblacion.Properties.DataSource = this.bindingSourceListaPoblaciones;
            this.lookUpEditPoblacion.Properties.DisplayMember = "Descripcion";
            this.lookUpEditPoblacion.Properties.ValueMember = "Codigo";
            this.lookUpEditPoblacion.Size = new System.Drawing.Size(196, 20);
            this.lookUpEditPoblacion.StyleController = this.layoutControl2;
            this.lookUpEditPoblacion.TabIndex = 11;
            // 
            // bindingSourceListaPoblaciones
            // 
            this.bindingSourceListaPoblaciones.DataSource = this.bindingSourceModelReadOnly;
            this.bindingSourceListaPoblaciones.DataMember = "Poblaciones";
            // 
            // memoEditDireccion
            // 
            this.memoEditDireccion.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Direccion", true));
            this.memoEditDireccion.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "Direccion", true));
            this.memoEditDireccion.Location = new System.Drawing.Point(109, 219);
            this.memoEditDireccion.Name = "memoEditDireccion";
            this.memoEditDireccion.Size = new System.Drawing.Size(619, 28);
            this.memoEditDireccion.StyleController = this.layoutControl2;
            this.memoEditDireccion.TabIndex = 9;
            // 
            // memoEditListaTelefonos
            // 
            this.memoEditListaTelefonos.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "ListaTelefonos", true));
            this.memoEditListaTelefonos.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "ListaTelefonos", true));
            this.memoEditListaTelefonos.Location = new System.Drawing.Point(109, 151);
            this.memoEditListaTelefonos.Name = "memoEditListaTelefonos";
            this.memoEditListaTelefonos.Size = new System.Drawing.Size(619, 40);
            this.memoEditListaTelefonos.StyleController = this.layoutControl2;
            this.memoEditListaTelefonos.TabIndex = 8;
            // 
            // memoEditObservaciones
            // 
            this.memoEditObservaciones.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Observaciones", true));
            this.memoEditObservaciones.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "Observaciones", true));
            this.memoEditObservaciones.Location = new System.Drawing.Point(109, 108);
            this.memoEditObservaciones.Name = "memoEditObservaciones";
            this.memoEditObservaciones.Size = new System.Drawing.Size(619, 39);
            this.memoEditObservaciones.StyleController = this.layoutControl2;
            this.memoEditObservaciones.TabIndex = 7;
            // 
            // textEditSegundoApellido
            // 
            this.textEditSegundoApellido.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "SegundoApellido", true));
            this.textEditSegundoApellido.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "SegundoApellido", true));
            this.textEditSegundoApellido.Location = new System.Drawing.Point(109, 60);
            this.textEditSegundoApellido.Name = "textEditSegundoApellido";
            this.textEditSegundoApellido.Size = new System.Drawing.Size(619, 20);
            this.textEditSegundoApellido.StyleController = this.layoutControl2;
            this.textEditSegundoApellido.TabIndex = 6;
            // 
            // textEditPrimerApellido
            // 
            this.textEditPrimerApellido.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "PrimerApellido", true));
            this.textEditPrimerApellido.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "PrimerApellido", true));
            this.textEditPrimerApellido.Location = new System.Drawing.Point(109, 36);
            this.textEditPrimerApellido.Name = "textEditPrimerApellido";
            this.textEditPrimerApellido.Size = new System.Drawing.Size(619, 20);
            this.textEditPrimerApellido.StyleController = this.layoutControl2;
            this.textEditPrimerApellido.TabIndex = 5;
            // 
            // textEditNombre
            // 
            this.textEditNombre.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Nombre", true));
            this.textEditNombre.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "Nombre", true));
            this.textEditNombre.Location = new System.Drawing.Point(109, 12);
            this.textEditNombre.Name = "textEditNombre";
            this.textEditNombre.Size = new System.Drawing.Size(619, 20);
            this.textEditNombre.StyleController = this.layoutControl2;
            this.textEditNombre.TabIndex = 4;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciNombre,
            this.lciPrimerApellido,
            this.lciSegundoApellido,
            this.lciObservaciones,
            this.lciListaTelefonos,
            this.lciDireccion,
            this.lciPoblacion,
            this.lciCorreoElectronico,
            this.lciNifCif,
            this.lciProvincia,
            this.layoutControlItemCodigoPostal});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup2.Size = new System.Drawing.Size(740, 283);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // lciNombre
            // 
            this.lciNombre.Control = this.textEditNombre;
            this.lciNombre.CustomizationFormText = "Nombre:";
            this.lciNombre.Location = new System.Drawing.Point(0, 0);
            this.lciNombre.Name = "lciNombre";
            this.lciNombre.Size = new System.Drawing.Size(720, 24);
            this.lciNombre.Text = "Nombre:";
            this.lciNombre.TextSize = new System.Drawing.Size(92, 13);
            this.lciNombre.TextToControlDistance = 5;
            // 
            // lciPrimerApellido
            // 
            this.lciPrimerApellido.Control = this.textEditPrimerApellido;
            this.lciPrimerApellido.CustomizationFormText = "Primer Apellido:";
            this.lciPrimerApellido.Location = new System.Drawing.Point(0, 24);
            this.lciPrimerApellido.Name = "lciPrimerApellido";
            this.lciPrimerApellido.Size = new System.Drawing.Size(720, 24);
            this.lciPrimerApellido.Text = "Primer Apellido:";
            this.lciPrimerApellido.TextSize = new System.Drawing.Size(92, 13);
            this.lciPrimerApellido.TextToControlDistance = 5;
            // 
            // lciSegundoApellido
            // 
            this.lciSegundoApellido.Control = this.textEditSegundoApellido;
            this.lciSegundoApellido.CustomizationFormText = "Segundo Apellido:";
            this.lciSegundoApellido.Location = new System.Drawing.Point(0, 48);
            this.lciSegundoApellido.Name = "lciSegundoApellido";
            this.lciSegundoApellido.Size = new System.Drawing.Size(720, 24);
            this.lciSegundoApellido.Text = "Segundo Apellido:";
            this.lciSegundoApellido.TextSize = new System.Drawing.Size(92, 13);
            this.lciSegundoApellido.TextToControlDistance = 5;
            // 
            // lciObservaciones
            // 
            this.lciObservaciones.Control = this.memoEditObservaciones;
            this.lciObservaciones.CustomizationFormText = "Observaciones:";
            this.lciObservaciones.Location = new System.Drawing.Point(0, 96);
            this.lciObservaciones.Name = "lciObservaciones";
            this.lciObservaciones.Size = new System.Drawing.Size(720, 43);
            this.lciObservaciones.Text = "Observaciones:";
            this.lciObservaciones.TextSize = new System.Drawing.Size(92, 13);
            this.lciObservaciones.TextToControlDistance = 5;
            // 
            // lciListaTelefonos
            // 
            this.lciListaTelefonos.Control = this.memoEditListaTelefonos;
            this.lciListaTelefonos.CustomizationFormText = "Lista Teléfonos:";
            this.lciListaTelefonos.Location = new System.Drawing.Point(0, 139);
            this.lciListaTelefonos.Name = "lciListaTelefonos";
            this.lciListaTelefonos.Size = new System.Drawing.Size(720, 44);
            this.lciListaTelefonos.Text = "Lista Teléfonos:";
            this.lciListaTelefonos.TextSize = new System.Drawing.Size(92, 13);
            this.lciListaTelefonos.TextToControlDistance = 5;
            // 
            // lciDireccion
            // 
            this.lciDireccion.Control = this.memoEditDireccion;
            this.lciDireccion.CustomizationFormText = "Dirección:";
            this.lciDireccion.Location = new System.Drawing.Point(0, 207);
            this.lciDireccion.Name = "lciDireccion";
            this.lciDireccion.Size = new System.Drawing.Size(720, 32);
            this.lciDireccion.Text = "Dirección:";
            this.lciDireccion.TextSize = new System.Drawing.Size(92, 13);
            this.lciDireccion.TextToControlDistance = 5;
            // 
            // lciPoblacion
            // 
            this.lciPoblacion.Control = this.lookUpEditPoblacion;
            this.lciPoblacion.CustomizationFormText = "Población:";
            this.lciPoblacion.Location = new System.Drawing.Point(423, 183);
            this.lciPoblacion.Name = "lciPoblacion";
            this.lciPoblacion.Size = new System.Drawing.Size(297, 24);
            this.lciPoblacion.Text = "Población:";
            this.lciPoblacion.TextSize = new System.Drawing.Size(92, 13);
            this.lciPoblacion.TextToControlDistance = 5;
            // 
            // lciCorreoElectronico
            // 
            this.lciCorreoElectronico.Control = this.textEditCorreoElectronico;
            this.lciCorreoElectronico.CustomizationFormText = "Correo Electrónico:";
            this.lciCorreoElectronico.Location = new System.Drawing.Point(0, 239);
            this.lciCorreoElectronico.Name = "lciCorreoElectronico";
            this.lciCorreoElectronico.Size = new System.Drawing.Size(720, 24);
            this.lciCorreoElectronico.Text = "Correo Electrónico:";
            this.lciCorreoElectronico.TextSize = new System.Drawing.Size(92, 13);
            this.lciCorreoElectronico.TextToControlDistance = 5;
            // 
            // lciNifCif
            // 
            this.lciNifCif.Control = this.textEditNifCif;
            this.lciNifCif.CustomizationFormText = "NIF/CIF:";
            this.lciNifCif.Location = new System.Drawing.Point(0, 72);
            this.lciNifCif.Name = "lciNifCif";
            this.lciNifCif.Size = new System.Drawing.Size(720, 24);
            this.lciNifCif.Text = "NIF/CIF:";
            this.lciNifCif.TextSize = new System.Drawing.Size(92, 13);
            this.lciNifCif.TextToControlDistance = 5;
            // 
            // lciProvincia
            // 
            this.lciProvincia.Control = this.lookUpEditProvincia;
            this.lciProvincia.CustomizationFormText = "Província:";
            this.lciProvincia.Location = new System.Drawing.Point(211, 183);
            this.lciProvincia.Name = "lciProvincia";
            this.lciProvincia.Size = new System.Drawing.Size(212, 24);
            this.lciProvincia.Text = "Província:";
            this.lciProvincia.TextSize = new System.Drawing.Size(92, 13);
            this.lciProvincia.TextToControlDistance = 5;
            // 
            // layoutControlItemCodigoPostal
            // 
            this.layoutControlItemCodigoPostal.Control = this.lookUpEditCodigoPostal;
            this.layoutControlItemCodigoPostal.CustomizationFormText = "Código Postal:";
            this.layoutControlItemCodigoPostal.Location = new System.Drawing.Point(0, 183);
            this.layoutControlItemCodigoPostal.Name = "layoutControlItemCodigoPostal";
            this.layoutControlItemCodigoPostal.Size = new System.Drawing.Size(211, 24);
            this.layoutControlItemCodigoPostal.Text = "Código Postal:";
            this.layoutControlItemCodigoPostal.TextSize = new System.Drawing.Size(92, 13);
            this.layoutControlItemCodigoPostal.TextToControlDistance = 5;
            // 
            // xtraTabPageInformacionFiscal
            // 
            this.xtraTabPageInformacionFiscal.Controls.Add(this.layoutControl4);
            this.xtraTabPageInformacionFiscal.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.briefcase_document1;
            this.xtraTabPageInformacionFiscal.Name = "xtraTabPageInformacionFiscal";
            this.xtraTabPageInformacionFiscal.Size = new System.Drawing.Size(740, 283);
            this.xtraTabPageInformacionFiscal.Text = "Información fiscal";
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.textEditNombreComercial);
            this.layoutControl4.Controls.Add(this.textEditCuentaBancaria);
            this.layoutControl4.Controls.Add(this.lookUpEditFormaDePago);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControl4.Size = new System.Drawing.Size(740, 283);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // textEditNombreComercial
            // 
            this.textEditNombreComercial.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "NombreComercial", true));
            this.textEditNombreComercial.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "NombreComercial", true));
            this.textEditNombreComercial.EditValue = "";
            this.textEditNombreComercial.Location = new System.Drawing.Point(107, 60);
            this.textEditNombreComercial.Name = "textEditNombreComercial";
            this.textEditNombreComercial.Size = new System.Drawing.Size(621, 20);
            this.textEditNombreComercial.StyleController = this.layoutControl4;
            this.textEditNombreComercial.TabIndex = 6;
            // 
            // textEditCuentaBancaria
            // 
            this.textEditCuentaBancaria.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "CuentaBancaria", true));
            this.textEditCuentaBancaria.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "CuentaBancaria", true));
            this.textEditCuentaBancaria.Location = new System.Drawing.Point(107, 36);
            this.textEditCuentaBancaria.Name = "textEditCuentaBancaria";
            this.textEditCuentaBancaria.Size = new System.Drawing.Size(621, 20);
            this.textEditCuentaBancaria.StyleController = this.layoutControl4;
            this.textEditCuentaBancaria.TabIndex = 5;
            // 
            // lookUpEditFormaDePago
            // 
            this.lookUpEditFormaDePago.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "FormaDePago", true));
            this.lookUpEditFormaDePago.Location = new System.Drawing.Point(107, 12);
            this.lookUpEditFormaDePago.Name = "lookUpEditFormaDePago";
            this.lookUpEditFormaDePago.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditFormaDePago.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 56, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Descripcion", 64, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lookUpEditFormaDePago.Properties.DataSource = this.bindingSourceListaFormasDePago;
            this.lookUpEditFormaDePago.Properties.DisplayMember = "Descripcion";
            this.lookUpEditFormaDePago.Properties.ValueMember = "Codigo";
            this.lookUpEditFormaDePago.Size = new System.Drawing.Size(621, 20);
            this.lookUpEditFormaDePago.StyleController = this.layoutControl4;
            this.lookUpEditFormaDePago.TabIndex = 4;
            // 
            // bindingSourceListaFormasDePago
            // 
            this.bindingSourceListaFormasDePago.DataSource = this.bindingSourceModelReadOnly;
            this.bindingSourceListaFormasDePago.DataMember = "FormasDePago";
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciFormaDePago,
            this.lciCuentaBancaria,
            this.lciNombreComercial});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup4.Size = new System.Drawing.Size(740, 283);
            this.layoutControlGroup4.Text = "layoutControlGroup4";
            this.layoutControlGroup4.TextVisible = false;
            // 
            // lciFormaDePago
            // 
            this.lciFormaDePago.Control = this.lookUpEditFormaDePago;
            this.lciFormaDePago.CustomizationFormText = "Forma de Pago:";
            this.lciFormaDePago.Location = new System.Drawing.Point(0, 0);
            this.lciFormaDePago.Name = "lciFormaDePago";
            this.lciFormaDePago.Size = new System.Drawing.Size(720, 24);
            this.lciFormaDePago.Text = "Forma de Pago:";
            this.lciFormaDePago.TextSize = new System.Drawing.Size(90, 13);
            this.lciFormaDePago.TextToControlDistance = 5;
            // 
            // lciCuentaBancaria
            // 
            this.lciCuentaBancaria.Control = this.textEditCuentaBancaria;
            this.lciCuentaBancaria.CustomizationFormText = "Cuenta Bancaria:";
            this.lciCuentaBancaria.Location = new System.Drawing.Point(0, 24);
            this.lciCuentaBancaria.Name = "lciCuentaBancaria";
            this.lciCuentaBancaria.Size = new System.Drawing.Size(720, 24);
            this.lciCuentaBancaria.Text = "Cuenta Bancaria:";
            this.lciCuentaBancaria.TextSize = new System.Drawing.Size(90, 13);
            this.lciCuentaBancaria.TextToControlDistance = 5;
            // 
            // lciNombreComercial
            // 
            this.lciNombreComercial.Control = this.textEditNombreComercial;
            this.lciNombreComercial.CustomizationFormText = "Nombre Comercial:";
            this.lciNombreComercial.Location = new System.Drawing.Point(0, 48);
            this.lciNombreComercial.Name = "lciNombreComercial";
            this.lciNombreComercial.Size = new System.Drawing.Size(720, 215);
            this.lciNombreComercial.Text = "Nombre Comercial:";
            this.lciNombreComercial.TextSize = new System.Drawing.Size(90, 13);
            this.lciNombreComercial.TextToControlDistance = 5;
            // 
            // xtraTabPageVehiculosCliente
            // 
            this.xtraTabPageVehiculosCliente.Controls.Add(this.layoutControl3);
            this.xtraTabPageVehiculosCliente.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.car_compact_grey;
            this.xtraTabPageVehiculosCliente.Name = "xtraTabPageVehiculosCliente";
            this.xtraTabPageVehiculosCliente.Size = new System.Drawing.Size(740, 283);
            this.xtraTabPageVehiculosCliente.Text = "Vehículos del cliente";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.simpleButtonModificarVehiculo);
            this.layoutControl3.Controls.Add(this.simpleButtonEliminarVehiculo);
            this.layoutControl3.Controls.Add(this.simpleButtonAddVehiculo);
            this.layoutControl3.Controls.Add(this.simpleButtonNuevoVehiculo);
            this.layoutControl3.Controls.Add(this.gridControlVehiculosCliente);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(740, 283);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // simpleButtonModificarVehiculo
            // 
            this.simpleButtonModificarVehiculo.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.pencil;
            this.simpleButtonModificarVehiculo.Location = new System.Drawing.Point(596, 90);
            this.simpleButtonModificarVehiculo.Name = "simpleButtonModificarVehiculo";
            this.simpleButtonModificarVehiculo.Size = new System.Drawing.Size(132, 22);
            this.simpleButtonModificarVehiculo.StyleController = this.layoutControl3;
            this.simpleButtonModificarVehiculo.TabIndex = 8;
            this.simpleButtonModificarVehiculo.Text = "Modificar Vehículo";
            this.simpleButtonModificarVehiculo.Click += new System.EventHandler(this.simpleButtonModificarVehiculo_Click);
            // 
            // simpleButtonEliminarVehiculo
            // 
            this.simpleButtonEliminarVehiculo.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.delete;
            this.simpleButtonEliminarVehiculo.Location = new System.Drawing.Point(596, 64);
            this.simpleButtonEliminarVehiculo.Name = "simpleButtonEliminarVehiculo";
            this.simpleButtonEliminarVehiculo.Size = new System.Drawing.Size(132, 22);
            this.simpleButtonEliminarVehiculo.StyleController = this.layoutControl3;
            this.simpleButtonEliminarVehiculo.TabIndex = 7;
            this.simpleButtonEliminarVehiculo.Text = "Eliminar Vehículo";
            this.simpleButtonEliminarVehiculo.Click += new System.EventHandler(this.simpleButtonEliminarVehiculo_Click);
            // 
            // simpleButtonAddVehiculo
            // 
            this.simpleButtonAddVehiculo.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.add;
            this.simpleButtonAddVehiculo.Location = new System.Drawing.Point(596, 38);
            this.simpleButtonAddVehiculo.Name = "simpleButtonAddVehiculo";
            this.simpleButtonAddVehiculo.Size = new System.Drawing.Size(132, 22);
            this.simpleButtonAddVehiculo.StyleController = this.layoutControl3;
            this.simpleButtonAddVehiculo.TabIndex = 6;
            this.simpleButtonAddVehiculo.Text = "Añadir Vehículo";
            this.simpleButtonAddVehiculo.Click += new System.EventHandler(this.simpleButtonAddVehiculo_Click);
            // 
            // simpleButtonNuevoVehiculo
            // 
            this.simpleButtonNuevoVehiculo.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.star_yellow;
            this.simpleButtonNuevoVehiculo.Location = new System.Drawing.Point(596, 12);
            this.simpleButtonNuevoVehiculo.Name = "simpleButtonNuevoVehiculo";
            this.simpleButtonNuevoVehiculo.Size = new System.Drawing.Size(132, 22);
            this.simpleButtonNuevoVehiculo.StyleController = this.layoutControl3;
            this.simpleButtonNuevoVehiculo.TabIndex = 5;
            this.simpleButtonNuevoVehiculo.Text = "Nuevo Vehículo";
            this.simpleButtonNuevoVehiculo.Click += new System.EventHandler(this.simpleButtonNuevoVehiculo_Click);
            // 
            // gridControlVehiculosCliente
            // 
            this.gridControlVehiculosCliente.DataSource = this.bindingSourceListaVehiculosCliente;
            this.gridControlVehiculosCliente.Location = new System.Drawing.Point(12, 12);
            this.gridControlVehiculosCliente.MainView = this.gridViewVehiculosCliente;
            this.gridControlVehiculosCliente.MenuManager = this.barManagerFormCliente;
            this.gridControlVehiculosCliente.Name = "gridControlVehiculosCliente";
            this.gridControlVehiculosCliente.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEditMarcas,
            this.repositoryItemLookUpEditModelos});
            this.gridControlVehiculosCliente.Size = new System.Drawing.Size(580, 259);
            this.gridControlVehiculosCliente.TabIndex = 4;
            this.gridControlVehiculosCliente.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVehiculosCliente});
            // 
            // bindingSourceListaVehiculosCliente
            // 
            this.bindingSourceListaVehiculosCliente.DataSource = this.bindingSourceModel;
            this.bindingSourceListaVehiculosCliente.DataMember = "VehiculosDelCliente";
            // 
            // gridViewVehiculosCliente
            // 
            this.gridViewVehiculosCliente.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colMatricula,
            this.colMarca,
            this.colModelo,
            this.colBastidor,
            this.colAño,
            this.colColor,
            this.colChangedProperties,
            this.colIsDirty,
            this.colError,
            this.colIsValid});
            this.gridViewVehiculosCliente.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewVehiculosCliente.GridControl = this.gridControlVehiculosCliente;
            this.gridViewVehiculosCliente.Name = "gridViewVehiculosCliente";
            this.gridViewVehiculosCliente.OptionsBehavior.Editable = false;
            this.gridViewVehiculosCliente.OptionsBehavior.ReadOnly = true;
            this.gridViewVehiculosCliente.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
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
            this.colMarca.Caption = "Marca";
            this.colMarca.ColumnEdit = this.repositoryItemLookUpEditMarcas;
            this.colMarca.FieldName = "Marca";
            this.colMarca.Name = "colMarca";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 1;
            // 
            // repositoryItemLookUpEditMarcas
            // 
            this.repositoryItemLookUpEditMarcas.AutoHeight = false;
            this.repositoryItemLookUpEditMarcas.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditMarcas.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 33, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Descripcion", 64, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryItemLookUpEditMarcas.DataSource = this.bindingSourceMarcas;
            this.repositoryItemLookUpEditMarcas.DisplayMember = "Descripcion";
            this.repositoryItemLookUpEditMarcas.Name = "repositoryItemLookUpEditMarcas";
            this.repositoryItemLookUpEditMarcas.ValueMember = "Codigo";
            // 
            // bindingSourceMarcas
            // 
            this.bindingSourceMarcas.DataSource = this.bindingSourceModelReadOnly;
            this.bindingSourceMarcas.DataMember = "Marcas";
            // 
            // colModelo
            // 
            this.colModelo.ColumnEdit = this.repositoryItemLookUpEditModelos;
            this.colModelo.FieldName = "Modelo";
            this.colModelo.Name = "colModelo";
            this.colModelo.Visible = true;
            this.colModelo.VisibleIndex = 2;
            // 
            // repositoryItemLookUpEditModelos
            // 
            this.repositoryItemLookUpEditModelos.AutoHeight = false;
            this.repositoryItemLookUpEditModelos.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditModelos.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 33, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Descripcion", 64, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryItemLookUpEditModelos.DataSource = this.bindingSourceModelos;
            this.repositoryItemLookUpEditModelos.DisplayMember = "Descripcion";
            this.repositoryItemLookUpEditModelos.Name = "repositoryItemLookUpEditModelos";
            this.repositoryItemLookUpEditModelos.ValueMember = "Codigo";
            // 
            // bindingSourceModelos
            // 
            this.bindingSourceModelos.DataSource = this.bindingSourceModelReadOnly;
            this.bindingSourceModelos.DataMember = "Modelos";
            // 
            // colBastidor
            // 
            this.colBastidor.FieldName = "Bastidor";
            this.colBastidor.Name = "colBastidor";
            // 
            // colAño
            // 
            this.colAño.FieldName = "Año";
            this.colAño.Name = "colAño";
            this.colAño.Visible = true;
            this.colAño.VisibleIndex = 3;
            // 
            // colColor
            // 
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 4;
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
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem22});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup3.Size = new System.Drawing.Size(740, 283);
            this.layoutControlGroup3.Text = "layoutControlGroup3";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.gridControlVehiculosCliente;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(584, 263);
            this.layoutControlItem16.Text = "layoutControlItem16";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextToControlDistance = 0;
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.simpleButtonNuevoVehiculo;
            this.layoutControlItem17.CustomizationFormText = "layoutControlItem17";
            this.layoutControlItem17.Location = new System.Drawing.Point(584, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(136, 26);
            this.layoutControlItem17.Text = "layoutControlItem17";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextToControlDistance = 0;
            this.layoutControlItem17.TextVisible = false;
            this.layoutControlItem17.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.simpleButtonAddVehiculo;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(584, 26);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(136, 26);
            this.layoutControlItem20.Text = "layoutControlItem20";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextToControlDistance = 0;
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.simpleButtonEliminarVehiculo;
            this.layoutControlItem21.CustomizationFormText = "layoutControlItem21";
            this.layoutControlItem21.Location = new System.Drawing.Point(584, 52);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(136, 26);
            this.layoutControlItem21.Text = "layoutControlItem21";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextToControlDistance = 0;
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.simpleButtonModificarVehiculo;
            this.layoutControlItem22.CustomizationFormText = "layoutControlItem22";
            this.layoutControlItem22.Location = new System.Drawing.Point(584, 78);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(136, 185);
            this.layoutControlItem22.Text = "layoutControlItem22";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextToControlDistance = 0;
            this.layoutControlItem22.TextVisible = false;
            this.layoutControlItem22.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(770, 354);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.xtraTabControlCliente;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(750, 334);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // dockManagerFormCliente
            // 
            this.dockManagerFormCliente.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerBottom});
            this.dockManagerFormCliente.Form = this;
            this.dockManagerFormCliente.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // hideContainerBottom
            // 
            this.hideContainerBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.hideContainerBottom.Controls.Add(this.dockPanelBuscarCliente);
            this.hideContainerBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hideContainerBottom.Location = new System.Drawing.Point(0, 419);
            this.hideContainerBottom.Name = "hideContainerBottom";
            this.hideContainerBottom.Size = new System.Drawing.Size(770, 19);
            // 
            // dockPanelBuscarCliente
            // 
            this.dockPanelBuscarCliente.Controls.Add(this.dockPanel1_Container);
            this.dockPanelBuscarCliente.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelBuscarCliente.ID = new System.Guid("3d9eb7e6-6afd-4826-81ee-ab6f14f550a2");
            this.dockPanelBuscarCliente.Location = new System.Drawing.Point(0, 0);
            this.dockPanelBuscarCliente.Name = "dockPanelBuscarCliente";
            this.dockPanelBuscarCliente.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanelBuscarCliente.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelBuscarCliente.SavedIndex = 0;
            this.dockPanelBuscarCliente.Size = new System.Drawing.Size(770, 200);
            this.dockPanelBuscarCliente.Text = "Resultados de la búsqueda";
            this.dockPanelBuscarCliente.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.layoutControl6);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(762, 173);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // layoutControl6
            // 
            this.layoutControl6.Controls.Add(this.simpleButtonTransferir);
            this.layoutControl6.Controls.Add(this.gridControlBuscarCliente);
            this.layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl6.Location = new System.Drawing.Point(0, 0);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.layoutControlGroup5;
            this.layoutControl6.Size = new System.Drawing.Size(762, 173);
            this.layoutControl6.TabIndex = 0;
            this.layoutControl6.Text = "layoutControl6";
            // 
            // simpleButtonTransferir
            // 
            this.simpleButtonTransferir.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.nav_left_green1;
            this.simpleButtonTransferir.Location = new System.Drawing.Point(12, 12);
            this.simpleButtonTransferir.Name = "simpleButtonTransferir";
            this.simpleButtonTransferir.Size = new System.Drawing.Size(136, 22);
            this.simpleButtonTransferir.StyleController = this.layoutControl6;
            this.simpleButtonTransferir.TabIndex = 5;
            this.simpleButtonTransferir.Text = "Transferir";
            this.simpleButtonTransferir.Click += new System.EventHandler(this.simpleButtonTransferir_Click);
            // 
            // gridControlBuscarCliente
            // 
            this.gridControlBuscarCliente.DataSource = this.bindingSourceListaBuscarClienteModel;
            this.gridControlBuscarCliente.Location = new System.Drawing.Point(12, 38);
            this.gridControlBuscarCliente.MainView = this.gridViewBuscarCliente;
            this.gridControlBuscarCliente.Name = "gridControlBuscarCliente";
            this.gridControlBuscarCliente.Size = new System.Drawing.Size(738, 123);
            this.gridControlBuscarCliente.TabIndex = 4;
            this.gridControlBuscarCliente.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBuscarCliente});
            // 
            // bindingSourceListaBuscarClienteModel
            // 
            this.bindingSourceListaBuscarClienteModel.DataSource = this.bindingSourcePresenter;
            this.bindingSourceListaBuscarClienteModel.DataMember = "ListaBuscarClienteViewModel";
            // 
            // gridViewBuscarCliente
            // 
            this.gridViewBuscarCliente.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colClienteId,
            this.colNombre,
            this.colPrimerApellido,
            this.colSegundoApellido,
            this.colObservaciones,
            this.colTelefonos,
            this.colCorreoElectronico});
            this.gridViewBuscarCliente.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewBuscarCliente.GridControl = this.gridControlBuscarCliente;
            this.gridViewBuscarCliente.Name = "gridViewBuscarCliente";
            this.gridViewBuscarCliente.OptionsBehavior.Editable = false;
            this.gridViewBuscarCliente.OptionsView.ShowGroupPanel = false;
            this.gridViewBuscarCliente.DoubleClick += new System.EventHandler(this.gridViewBuscarCliente_DoubleClick);
            // 
            // colClienteId
            // 
            this.colClienteId.FieldName = "ClienteId";
            this.colClienteId.Name = "colClienteId";
            // 
            // colNombre
            // 
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 0;
            // 
            // colPrimerApellido
            // 
            this.colPrimerApellido.FieldName = "PrimerApellido";
            this.colPrimerApellido.Name = "colPrimerApellido";
            this.colPrimerApellido.Visible = true;
            this.colPrimerApellido.VisibleIndex = 1;
            // 
            // colSegundoApellido
            // 
            this.colSegundoApellido.FieldName = "SegundoApellido";
            this.colSegundoApellido.Name = "colSegundoApellido";
            this.colSegundoApellido.Visible = true;
            this.colSegundoApellido.VisibleIndex = 2;
            // 
            // colObservaciones
            // 
            this.colObservaciones.FieldName = "Observaciones";
            this.colObservaciones.Name = "colObservaciones";
            this.colObservaciones.Visible = true;
            this.colObservaciones.VisibleIndex = 3;
            // 
            // colTelefonos
            // 
            this.colTelefonos.Caption = "Teléfonos";
            this.colTelefonos.FieldName = "Telefonos";
            this.colTelefonos.Name = "colTelefonos";
            this.colTelefonos.Visible = true;
            this.colTelefonos.VisibleIndex = 4;
            // 
            // colCorreoElectronico
            // 
            this.colCorreoElectronico.Caption = "E-Mail";
            this.colCorreoElectronico.FieldName = "CorreoElectronico";
            this.colCorreoElectronico.Name = "colCorreoElectronico";
            this.colCorreoElectronico.Visible = true;
            this.colCorreoElectronico.VisibleIndex = 5;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.emptySpaceItem1});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup5.Size = new System.Drawing.Size(762, 173);
            this.layoutControlGroup5.Text = "layoutControlGroup5";
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.gridControlBuscarCliente;
            this.layoutControlItem18.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(742, 127);
            this.layoutControlItem18.Text = "layoutControlItem18";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextToControlDistance = 0;
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.simpleButtonTransferir;
            this.layoutControlItem19.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(140, 26);
            this.layoutControlItem19.Text = "layoutControlItem19";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextToControlDistance = 0;
            this.layoutControlItem19.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(140, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(602, 26);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // dxErrorProviderFormCliente
            // 
            this.dxErrorProviderFormCliente.ContainerControl = this;
            this.dxErrorProviderFormCliente.DataSource = this.bindingSourceModel;
            // 
            // helpProviderFormCliente
            // 
            this.helpProviderFormCliente.HelpNamespace = "C:\\Users\\usuario\\Documents\\Ayuda\\ayudagestionconcesionarios.chm";
            // 
            // FormClientes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(770, 461);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.hideContainerBottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormClientes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Clientes";
            this.Load += new System.EventHandler(this.FormClientes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlCliente)).EndInit();
            this.xtraTabControlCliente.ResumeLayout(false);
            this.xtraTabPageInformacionPersonal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCodigoPostal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePresenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerFormCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListaCodigosPostales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModelReadOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNifCif.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCorreoElectronico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditProvincia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListaProvincias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPoblacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListaPoblaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDireccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditListaTelefonos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditObservaciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSegundoApellido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPrimerApellido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPrimerApellido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSegundoApellido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciObservaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciListaTelefonos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDireccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPoblacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCorreoElectronico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNifCif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProvincia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCodigoPostal)).EndInit();
            this.xtraTabPageInformacionFiscal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditNombreComercial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCuentaBancaria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditFormaDePago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListaFormasDePago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFormaDePago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCuentaBancaria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNombreComercial)).EndInit();
            this.xtraTabPageVehiculosCliente.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVehiculosCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListaVehiculosCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVehiculosCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditMarcas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMarcas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditModelos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModelos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManagerFormCliente)).EndInit();
            this.hideContainerBottom.ResumeLayout(false);
            this.dockPanelBuscarCliente.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            this.layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBuscarCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListaBuscarClienteModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBuscarCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderFormCliente)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlCliente;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageInformacionPersonal;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageInformacionFiscal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.MemoEdit memoEditDireccion;
        private DevExpress.XtraEditors.MemoEdit memoEditListaTelefonos;
        private DevExpress.XtraEditors.MemoEdit memoEditObservaciones;
        private DevExpress.XtraEditors.TextEdit textEditSegundoApellido;
        private DevExpress.XtraEditors.TextEdit textEditPrimerApellido;
        private DevExpress.XtraEditors.TextEdit textEditNombre;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem lciNombre;
        private DevExpress.XtraLayout.LayoutControlItem lciPrimerApellido;
        private DevExpress.XtraLayout.LayoutControlItem lciSegundoApellido;
        private DevExpress.XtraLayout.LayoutControlItem lciObservaciones;
        private DevExpress.XtraLayout.LayoutControlItem lciListaTelefonos;
        private DevExpress.XtraLayout.LayoutControlItem lciDireccion;
        private DevExpress.XtraEditors.TextEdit textEditCorreoElectronico;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditProvincia;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditPoblacion;
        private DevExpress.XtraLayout.LayoutControlItem lciPoblacion;
        private DevExpress.XtraLayout.LayoutControlItem lciProvincia;
        private DevExpress.XtraLayout.LayoutControlItem lciCorreoElectronico;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageVehiculosCliente;
        private DevExpress.XtraEditors.TextEdit textEditNifCif;
        private DevExpress.XtraBars.Docking.DockManager dockManagerFormCliente;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerBottom;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelBuscarCliente;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraEditors.SimpleButton simpleButtonTransferir;
        private DevExpress.XtraGrid.GridControl gridControlBuscarCliente;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBuscarCliente;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lciNifCif;
        private DevExpress.XtraEditors.TextEdit textEditNombreComercial;
        private DevExpress.XtraEditors.TextEdit textEditCuentaBancaria;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditFormaDePago;
        private DevExpress.XtraLayout.LayoutControlItem lciFormaDePago;
        private DevExpress.XtraLayout.LayoutControlItem lciCuentaBancaria;
        private DevExpress.XtraLayout.LayoutControlItem lciNombreComercial;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManagerFormCliente;
        private DevExpress.XtraBars.Bar barHerramientas;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemNuevo;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemGuardar;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemNuevaBusqueda;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemBuscar;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemEliminar;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemSalir;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemAyuda;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.SimpleButton simpleButtonModificarVehiculo;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEliminarVehiculo;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAddVehiculo;
        private DevExpress.XtraEditors.SimpleButton simpleButtonNuevoVehiculo;
        private DevExpress.XtraGrid.GridControl gridControlVehiculosCliente;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVehiculosCliente;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private System.Windows.Forms.BindingSource bindingSourcePresenter;
        private System.Windows.Forms.BindingSource bindingSourceModel;
        private System.Windows.Forms.BindingSource bindingSourceListaBuscarClienteModel;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteId;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colPrimerApellido;
        private DevExpress.XtraGrid.Columns.GridColumn colSegundoApellido;
        private DevExpress.XtraGrid.Columns.GridColumn colObservaciones;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefonos;
        private DevExpress.XtraGrid.Columns.GridColumn colCorreoElectronico;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProviderFormCliente;
        private System.Windows.Forms.BindingSource bindingSourceModelReadOnly;
        private System.Windows.Forms.BindingSource bindingSourceListaProvincias;
        private System.Windows.Forms.BindingSource bindingSourceListaPoblaciones;
        private System.Windows.Forms.BindingSource bindingSourceListaFormasDePago;
        private System.Windows.Forms.BindingSource bindingSourceListaVehiculosCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colMatricula;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colModelo;
        private DevExpress.XtraGrid.Columns.GridColumn colBastidor;
        private DevExpress.XtraGrid.Columns.GridColumn colAño;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colChangedProperties;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDirty;
        private DevExpress.XtraGrid.Columns.GridColumn colError;
        private DevExpress.XtraGrid.Columns.GridColumn colIsValid;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditMarcas;
        private System.Windows.Forms.BindingSource bindingSourceMarcas;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditModelos;
        private System.Windows.Forms.BindingSource bindingSourceModelos;
        private System.Windows.Forms.BindingSource bindingSourceListaCodigosPostales;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditCodigoPostal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCodigoPostal;
        private System.Windows.Forms.HelpProvider helpProviderFormCliente;
    }
}
