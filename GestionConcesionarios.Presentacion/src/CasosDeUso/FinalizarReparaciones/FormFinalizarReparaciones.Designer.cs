
namespace GestionConcesionarios.Presentacion.CasosDeUso.FinalizarReparaciones
{
    partial class FormFinalizarReparaciones
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager barManagerFormFinalizarReparaciones;
        private DevExpress.XtraBars.Bar barHerramientas;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemGuardar;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemNuevaBusqueda;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemBuscar;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemSalir;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemAyuda;
        private DevExpress.XtraBars.Bar barEstado;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit textEditEmpleado;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEmpleado;
        private DevExpress.XtraBars.Docking.DockManager dockManagerFormFinalizarReparaciones;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerBottom;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelListaBuscarReparaciones;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonTransferir;
        private DevExpress.XtraGrid.GridControl gridControlListaOrdenes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewListaOrdenes;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTransferir;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.GridControl gridControlListaReparaciones;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewListaReparaciones;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditNumeroOrden;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNumeroOrden;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMatriculaVehiculo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupReparaciones;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditFinalizada;
        private System.Windows.Forms.HelpProvider helpProviderFinalizarReparaciones;
        private DevExpress.XtraEditors.TextEdit TextEditMatriculaVehiculo;
        private System.Windows.Forms.BindingSource bindingSourcePresenter;
        private System.Windows.Forms.BindingSource bindingSourceModel;
        private System.Windows.Forms.BindingSource bindingSourceModelReadOnly;
        private System.Windows.Forms.BindingSource bindingSourceLineasDeFinalizarReparaciones;
        private System.Windows.Forms.BindingSource bindingSourceListaBuscarReparaciones;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdenDeReparacionId;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroOrden;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaHoraRecepcion;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaHoraEntrega;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado;
        private DevExpress.XtraGrid.Columns.GridColumn colIdCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colMatricula;
        private System.Windows.Forms.BindingSource bindingSourceOrdenesDeReparacion;
        private DevExpress.XtraGrid.Columns.GridColumn colIdReparacion;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroOrden1;
        private DevExpress.XtraGrid.Columns.GridColumn colMatricula1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colDuracionReal;
        private DevExpress.XtraGrid.Columns.GridColumn colDuracionSugerida;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado1;
        private DevExpress.XtraGrid.Columns.GridColumn colChangedProperties;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDirty;
        private DevExpress.XtraGrid.Columns.GridColumn colError;
        private DevExpress.XtraGrid.Columns.GridColumn colIsValid;
        private System.Windows.Forms.BindingSource bindingSourceEstadosReparacion;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditEstadoReparacion;
        private System.Windows.Forms.BindingSource bindingSourceEstadosOrdenReparacion;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditEstadoOrdenReparacion;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFinalizarReparaciones));
            this.barManagerFormFinalizarReparaciones = new DevExpress.XtraBars.BarManager(this.components);
            this.barHerramientas = new DevExpress.XtraBars.Bar();
            this.barLargeButtonItemGuardar = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemNuevaBusqueda = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemBuscar = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemSalir = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemAyuda = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barEstado = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManagerFormFinalizarReparaciones = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.hideContainerBottom = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.dockPanelListaBuscarReparaciones = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonTransferir = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlListaOrdenes = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceListaBuscarReparaciones = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourcePresenter = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewListaOrdenes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrdenDeReparacionId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroOrden = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaHoraRecepcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaHoraEntrega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatricula = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTransferir = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlListaReparaciones = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceLineasDeFinalizarReparaciones = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceModel = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewListaReparaciones = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdReparacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroOrden1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatricula1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDuracionReal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDuracionSugerida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstado1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditFinalizada = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colChangedProperties = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsDirty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colError = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsValid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.repositoryItemLookUpEditEstadoReparacion = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bindingSourceEstadosReparacion = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceModelReadOnly = new System.Windows.Forms.BindingSource(this.components);
            this.lookUpEditNumeroOrden = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourceOrdenesDeReparacion = new System.Windows.Forms.BindingSource(this.components);
            this.textEditEmpleado = new DevExpress.XtraEditors.TextEdit();
            this.TextEditMatriculaVehiculo = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemEmpleado = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNumeroOrden = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMatriculaVehiculo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupReparaciones = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.helpProviderFinalizarReparaciones = new System.Windows.Forms.HelpProvider();
            this.bindingSourceEstadosOrdenReparacion = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemLookUpEditEstadoOrdenReparacion = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerFormFinalizarReparaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManagerFormFinalizarReparaciones)).BeginInit();
            this.hideContainerBottom.SuspendLayout();
            this.dockPanelListaBuscarReparaciones.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaOrdenes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListaBuscarReparaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePresenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaOrdenes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTransferir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaReparaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLineasDeFinalizarReparaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaReparaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditFinalizada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditEstadoReparacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEstadosReparacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModelReadOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditNumeroOrden.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceOrdenesDeReparacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmpleado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditMatriculaVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEmpleado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNumeroOrden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMatriculaVehiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupReparaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEstadosOrdenReparacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditEstadoOrdenReparacion)).BeginInit();
            this.SuspendLayout();
            // 
            // barManagerFormFinalizarReparaciones
            // 
            this.barManagerFormFinalizarReparaciones.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barHerramientas,
            this.barEstado});
            this.barManagerFormFinalizarReparaciones.DockControls.Add(this.barDockControlTop);
            this.barManagerFormFinalizarReparaciones.DockControls.Add(this.barDockControlBottom);
            this.barManagerFormFinalizarReparaciones.DockControls.Add(this.barDockControlLeft);
            this.barManagerFormFinalizarReparaciones.DockControls.Add(this.barDockControlRight);
            this.barManagerFormFinalizarReparaciones.DockManager = this.dockManagerFormFinalizarReparaciones;
            this.barManagerFormFinalizarReparaciones.Form = this;
            this.barManagerFormFinalizarReparaciones.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barLargeButtonItemGuardar,
            this.barLargeButtonItemSalir,
            this.barLargeButtonItemNuevaBusqueda,
            this.barLargeButtonItemBuscar,
            this.barLargeButtonItemAyuda});
            this.barManagerFormFinalizarReparaciones.MaxItemId = 7;
            this.barManagerFormFinalizarReparaciones.StatusBar = this.barEstado;
            // 
            // barHerramientas
            // 
            this.barHerramientas.BarName = "Herramientas";
            this.barHerramientas.DockCol = 0;
            this.barHerramientas.DockRow = 0;
            this.barHerramientas.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barHerramientas.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemGuardar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemNuevaBusqueda, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemBuscar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemSalir, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemAyuda)});
            this.barHerramientas.Text = "Herramientas";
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
            this.barDockControlTop.Size = new System.Drawing.Size(806, 65);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 420);
            this.barDockControlBottom.Size = new System.Drawing.Size(806, 23);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 65);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 355);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(806, 65);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 355);
            // 
            // dockManagerFormFinalizarReparaciones
            // 
            this.dockManagerFormFinalizarReparaciones.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerBottom});
            this.dockManagerFormFinalizarReparaciones.Form = this;
            this.dockManagerFormFinalizarReparaciones.MenuManager = this.barManagerFormFinalizarReparaciones;
            this.dockManagerFormFinalizarReparaciones.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // hideContainerBottom
            // 
            this.hideContainerBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.hideContainerBottom.Controls.Add(this.dockPanelListaBuscarReparaciones);
            this.hideContainerBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hideContainerBottom.Location = new System.Drawing.Point(0, 401);
            this.hideContainerBottom.Name = "hideContainerBottom";
            this.hideContainerBottom.Size = new System.Drawing.Size(806, 19);
            // 
            // dockPanelListaBuscarReparaciones
            // 
            this.dockPanelListaBuscarReparaciones.Controls.Add(this.dockPanel1_Container);
            this.dockPanelListaBuscarReparaciones.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelListaBuscarReparaciones.ID = new System.Guid("0b266696-b3fb-48b5-9572-a49b6332cf50");
            this.dockPanelListaBuscarReparaciones.Location = new System.Drawing.Point(0, 0);
            this.dockPanelListaBuscarReparaciones.Name = "dockPanelListaBuscarReparaciones";
            this.dockPanelListaBuscarReparaciones.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanelListaBuscarReparaciones.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelListaBuscarReparaciones.SavedIndex = 0;
            this.dockPanelListaBuscarReparaciones.Size = new System.Drawing.Size(806, 200);
            this.dockPanelListaBuscarReparaciones.Text = "Resultados de la Búsqueda:";
            this.dockPanelListaBuscarReparaciones.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.layoutControl2);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(798, 173);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.simpleButtonTransferir);
            this.layoutControl2.Controls.Add(this.gridControlListaOrdenes);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(798, 173);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // simpleButtonTransferir
            // 
            this.simpleButtonTransferir.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.nav_left_green1;
            this.simpleButtonTransferir.Location = new System.Drawing.Point(12, 12);
            this.simpleButtonTransferir.Name = "simpleButtonTransferir";
            this.simpleButtonTransferir.Size = new System.Drawing.Size(139, 22);
            this.simpleButtonTransferir.StyleController = this.layoutControl2;
            this.simpleButtonTransferir.TabIndex = 5;
            this.simpleButtonTransferir.Text = "Transferir";
            this.simpleButtonTransferir.Click += new System.EventHandler(this.simpleButtonTransferir_Click);
            // 
            // gridControlListaOrdenes
            // 
            this.gridControlListaOrdenes.DataSource = this.bindingSourceListaBuscarReparaciones;
            this.gridControlListaOrdenes.Location = new System.Drawing.Point(12, 38);
            this.gridControlListaOrdenes.MainView = this.gridViewListaOrdenes;
            this.gridControlListaOrdenes.MenuManager = this.barManagerFormFinalizarReparaciones;
            this.gridControlListaOrdenes.Name = "gridControlListaOrdenes";
            this.gridControlListaOrdenes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEditEstadoOrdenReparacion});
            this.gridControlListaOrdenes.Size = new System.Drawing.Size(774, 123);
            this.gridControlListaOrdenes.TabIndex = 4;
            this.gridControlListaOrdenes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewListaOrdenes});
            // 
            // bindingSourceListaBuscarReparaciones
            // 
            this.bindingSourceListaBuscarReparaciones.DataSource = this.bindingSourcePresenter;
            this.bindingSourceListaBuscarReparaciones.DataMember = "ListaBuscarReparaciones";
            // 
            // bindingSourcePresenter
            // 
            this.bindingSourcePresenter.DataSource = typeof(GestionConcesionarios.Presentacion.CasosDeUso.FinalizarReparaciones.FinalizarReparacionesPresenter);
            // 
            // gridViewListaOrdenes
            // 
            this.gridViewListaOrdenes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrdenDeReparacionId,
            this.colNumeroOrden,
            this.colFechaHoraRecepcion,
            this.colFechaHoraEntrega,
            this.colEstado,
            this.colIdCliente,
            this.colCliente,
            this.colMatricula});
            this.gridViewListaOrdenes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewListaOrdenes.GridControl = this.gridControlListaOrdenes;
            this.gridViewListaOrdenes.Name = "gridViewListaOrdenes";
            this.gridViewListaOrdenes.OptionsBehavior.Editable = false;
            this.gridViewListaOrdenes.OptionsView.ShowGroupPanel = false;
            this.gridViewListaOrdenes.DoubleClick += new System.EventHandler(this.gridViewListaOrdenes_DoubleClick);
            // 
            // colOrdenDeReparacionId
            // 
            this.colOrdenDeReparacionId.FieldName = "OrdenDeReparacionId";
            this.colOrdenDeReparacionId.Name = "colOrdenDeReparacionId";
            // 
            // colNumeroOrden
            // 
            this.colNumeroOrden.FieldName = "NumeroOrden";
            this.colNumeroOrden.Name = "colNumeroOrden";
            this.colNumeroOrden.Visible = true;
            this.colNumeroOrden.VisibleIndex = 0;
            this.colNumeroOrden.Width = 126;
            // 
            // colFechaHoraRecepcion
            // 
            this.colFechaHoraRecepcion.FieldName = "FechaHoraRecepcion";
            this.colFechaHoraRecepcion.Name = "colFechaHoraRecepcion";
            this.colFechaHoraRecepcion.Visible = true;
            this.colFechaHoraRecepcion.VisibleIndex = 1;
            this.colFechaHoraRecepcion.Width = 117;
            // 
            // colFechaHoraEntrega
            // 
            this.colFechaHoraEntrega.FieldName = "FechaHoraEntrega";
            this.colFechaHoraEntrega.Name = "colFechaHoraEntrega";
            this.colFechaHoraEntrega.Visible = true;
            this.colFechaHoraEntrega.VisibleIndex = 2;
            this.colFechaHoraEntrega.Width = 115;
            // 
            // colEstado
            // 
            this.colEstado.ColumnEdit = this.repositoryItemLookUpEditEstadoOrdenReparacion;
            this.colEstado.FieldName = "Estado";
            this.colEstado.Name = "colEstado";
            this.colEstado.Visible = true;
            this.colEstado.VisibleIndex = 3;
            this.colEstado.Width = 95;
            // 
            // colIdCliente
            // 
            this.colIdCliente.FieldName = "IdCliente";
            this.colIdCliente.Name = "colIdCliente";
            // 
            // colCliente
            // 
            this.colCliente.FieldName = "Cliente";
            this.colCliente.Name = "colCliente";
            this.colCliente.Visible = true;
            this.colCliente.VisibleIndex = 4;
            this.colCliente.Width = 194;
            // 
            // colMatricula
            // 
            this.colMatricula.FieldName = "Matricula";
            this.colMatricula.Name = "colMatricula";
            this.colMatricula.Visible = true;
            this.colMatricula.VisibleIndex = 5;
            this.colMatricula.Width = 109;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItemTransferir,
            this.emptySpaceItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup2.Size = new System.Drawing.Size(798, 173);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControlListaOrdenes;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(778, 127);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItemTransferir
            // 
            this.layoutControlItemTransferir.Control = this.simpleButtonTransferir;
            this.layoutControlItemTransferir.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItemTransferir.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTransferir.Name = "layoutControlItemTransferir";
            this.layoutControlItemTransferir.Size = new System.Drawing.Size(143, 26);
            this.layoutControlItemTransferir.Text = "layoutControlItemTransferir";
            this.layoutControlItemTransferir.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTransferir.TextToControlDistance = 0;
            this.layoutControlItemTransferir.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(143, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(635, 26);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControlListaReparaciones);
            this.layoutControl1.Controls.Add(this.lookUpEditNumeroOrden);
            this.layoutControl1.Controls.Add(this.textEditEmpleado);
            this.layoutControl1.Controls.Add(this.TextEditMatriculaVehiculo);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 65);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(806, 336);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridControlListaReparaciones
            // 
            this.gridControlListaReparaciones.DataSource = this.bindingSourceLineasDeFinalizarReparaciones;
            this.gridControlListaReparaciones.Location = new System.Drawing.Point(24, 115);
            this.gridControlListaReparaciones.MainView = this.gridViewListaReparaciones;
            this.gridControlListaReparaciones.MenuManager = this.barManagerFormFinalizarReparaciones;
            this.gridControlListaReparaciones.Name = "gridControlListaReparaciones";
            this.gridControlListaReparaciones.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTimeEdit1,
            this.repositoryItemCheckEditFinalizada,
            this.repositoryItemLookUpEditEstadoReparacion});
            this.gridControlListaReparaciones.Size = new System.Drawing.Size(758, 197);
            this.gridControlListaReparaciones.TabIndex = 7;
            this.gridControlListaReparaciones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewListaReparaciones});
            // 
            // bindingSourceLineasDeFinalizarReparaciones
            // 
            this.bindingSourceLineasDeFinalizarReparaciones.DataSource = this.bindingSourceModel;
            this.bindingSourceLineasDeFinalizarReparaciones.DataMember = "LineasDeFinalizarReparaciones";
            // 
            // bindingSourceModel
            // 
            this.bindingSourceModel.DataSource = this.bindingSourcePresenter;
            this.bindingSourceModel.DataMember = "Model";
            // 
            // gridViewListaReparaciones
            // 
            this.gridViewListaReparaciones.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdReparacion,
            this.colNumeroOrden1,
            this.colMatricula1,
            this.colDescripcion,
            this.colDuracionReal,
            this.colDuracionSugerida,
            this.colEstado1,
            this.colChangedProperties,
            this.colIsDirty,
            this.colError,
            this.colIsValid});
            this.gridViewListaReparaciones.GridControl = this.gridControlListaReparaciones;
            this.gridViewListaReparaciones.Name = "gridViewListaReparaciones";
            this.gridViewListaReparaciones.OptionsView.ShowGroupPanel = false;
            // 
            // colIdReparacion
            // 
            this.colIdReparacion.FieldName = "IdReparacion";
            this.colIdReparacion.Name = "colIdReparacion";
            // 
            // colNumeroOrden1
            // 
            this.colNumeroOrden1.FieldName = "NumeroOrden";
            this.colNumeroOrden1.Name = "colNumeroOrden1";
            this.colNumeroOrden1.Visible = true;
            this.colNumeroOrden1.VisibleIndex = 0;
            this.colNumeroOrden1.Width = 98;
            // 
            // colMatricula1
            // 
            this.colMatricula1.Caption = "Matrícula";
            this.colMatricula1.FieldName = "Matricula";
            this.colMatricula1.Name = "colMatricula1";
            this.colMatricula1.Visible = true;
            this.colMatricula1.VisibleIndex = 1;
            this.colMatricula1.Width = 82;
            // 
            // colDescripcion
            // 
            this.colDescripcion.Caption = "Descripción";
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 2;
            this.colDescripcion.Width = 250;
            // 
            // colDuracionReal
            // 
            this.colDuracionReal.Caption = "Duración real (min.)";
            this.colDuracionReal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDuracionReal.FieldName = "DuracionReal";
            this.colDuracionReal.Name = "colDuracionReal";
            this.colDuracionReal.Visible = true;
            this.colDuracionReal.VisibleIndex = 3;
            this.colDuracionReal.Width = 108;
            // 
            // colDuracionSugerida
            // 
            this.colDuracionSugerida.Caption = "Duración sugerida (min.)";
            this.colDuracionSugerida.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDuracionSugerida.FieldName = "DuracionSugerida";
            this.colDuracionSugerida.Name = "colDuracionSugerida";
            this.colDuracionSugerida.Visible = true;
            this.colDuracionSugerida.VisibleIndex = 4;
            this.colDuracionSugerida.Width = 125;
            // 
            // colEstado1
            // 
            this.colEstado1.Caption = "Finalizada";
            this.colEstado1.ColumnEdit = this.repositoryItemCheckEditFinalizada;
            this.colEstado1.FieldName = "Estado";
            this.colEstado1.Name = "colEstado1";
            this.colEstado1.Visible = true;
            this.colEstado1.VisibleIndex = 5;
            this.colEstado1.Width = 110;
            // 
            // repositoryItemCheckEditFinalizada
            // 
            this.repositoryItemCheckEditFinalizada.AutoHeight = false;
            this.repositoryItemCheckEditFinalizada.Name = "repositoryItemCheckEditFinalizada";
            this.repositoryItemCheckEditFinalizada.ValueChecked = 1;
            this.repositoryItemCheckEditFinalizada.ValueUnchecked = 0;
            this.repositoryItemCheckEditFinalizada.EditValueChanged += new System.EventHandler(this.repositoryItemCheckEditFinalizada_EditValueChanged);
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
            // repositoryItemTimeEdit1
            // 
            this.repositoryItemTimeEdit1.AutoHeight = false;
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            // 
            // repositoryItemLookUpEditEstadoReparacion
            // 
            this.repositoryItemLookUpEditEstadoReparacion.AutoHeight = false;
            this.repositoryItemLookUpEditEstadoReparacion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditEstadoReparacion.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", 40, "Descripcion")});
            this.repositoryItemLookUpEditEstadoReparacion.DataSource = this.bindingSourceEstadosReparacion;
            this.repositoryItemLookUpEditEstadoReparacion.DisplayMember = "Descripcion";
            this.repositoryItemLookUpEditEstadoReparacion.Name = "repositoryItemLookUpEditEstadoReparacion";
            this.repositoryItemLookUpEditEstadoReparacion.ValueMember = "Codigo";
            // 
            // bindingSourceEstadosReparacion
            // 
            this.bindingSourceEstadosReparacion.DataSource = this.bindingSourceModelReadOnly;
            this.bindingSourceEstadosReparacion.DataMember = "EstadosReparacion";
            // 
            // bindingSourceModelReadOnly
            // 
            this.bindingSourceModelReadOnly.DataSource = this.bindingSourcePresenter;
            this.bindingSourceModelReadOnly.DataMember = "ModelReadOnly";
            // 
            // lookUpEditNumeroOrden
            // 
            this.lookUpEditNumeroOrden.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "IdOrdenDeReparacion", true));
            this.lookUpEditNumeroOrden.Location = new System.Drawing.Point(106, 36);
            this.lookUpEditNumeroOrden.MenuManager = this.barManagerFormFinalizarReparaciones;
            this.lookUpEditNumeroOrden.Name = "lookUpEditNumeroOrden";
            this.lookUpEditNumeroOrden.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditNumeroOrden.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 56, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Descripcion", 64, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lookUpEditNumeroOrden.Properties.DataSource = this.bindingSourceOrdenesDeReparacion;
            this.lookUpEditNumeroOrden.Properties.DisplayMember = "Descripcion";
            this.lookUpEditNumeroOrden.Properties.ValueMember = "Codigo";
            this.lookUpEditNumeroOrden.Size = new System.Drawing.Size(688, 20);
            this.lookUpEditNumeroOrden.StyleController = this.layoutControl1;
            this.lookUpEditNumeroOrden.TabIndex = 5;
            // 
            // bindingSourceOrdenesDeReparacion
            // 
            this.bindingSourceOrdenesDeReparacion.DataSource = this.bindingSourceModelReadOnly;
            this.bindingSourceOrdenesDeReparacion.DataMember = "OrdenesDeReparacion";
            // 
            // textEditEmpleado
            // 
            this.textEditEmpleado.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Empleado", true));
            this.textEditEmpleado.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "Empleado", true));
            this.textEditEmpleado.Location = new System.Drawing.Point(106, 12);
            this.textEditEmpleado.MenuManager = this.barManagerFormFinalizarReparaciones;
            this.textEditEmpleado.Name = "textEditEmpleado";
            this.textEditEmpleado.Properties.AllowFocused = false;
            this.textEditEmpleado.Properties.ReadOnly = true;
            this.textEditEmpleado.Size = new System.Drawing.Size(688, 20);
            this.textEditEmpleado.StyleController = this.layoutControl1;
            this.textEditEmpleado.TabIndex = 4;
            // 
            // TextEditMatriculaVehiculo
            // 
            this.TextEditMatriculaVehiculo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Matricula", true));
            this.TextEditMatriculaVehiculo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "Matricula", true));
            this.TextEditMatriculaVehiculo.EditValue = "";
            this.TextEditMatriculaVehiculo.Location = new System.Drawing.Point(106, 60);
            this.TextEditMatriculaVehiculo.MenuManager = this.barManagerFormFinalizarReparaciones;
            this.TextEditMatriculaVehiculo.Name = "TextEditMatriculaVehiculo";
            this.TextEditMatriculaVehiculo.Properties.NullText = "[Vacío]";
            this.TextEditMatriculaVehiculo.Size = new System.Drawing.Size(688, 20);
            this.TextEditMatriculaVehiculo.StyleController = this.layoutControl1;
            this.TextEditMatriculaVehiculo.TabIndex = 6;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemEmpleado,
            this.layoutControlItemNumeroOrden,
            this.layoutControlItemMatriculaVehiculo,
            this.layoutControlGroupReparaciones});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(806, 336);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItemEmpleado
            // 
            this.layoutControlItemEmpleado.Control = this.textEditEmpleado;
            this.layoutControlItemEmpleado.CustomizationFormText = "Empleado:";
            this.layoutControlItemEmpleado.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemEmpleado.Name = "layoutControlItemEmpleado";
            this.layoutControlItemEmpleado.Size = new System.Drawing.Size(786, 24);
            this.layoutControlItemEmpleado.Text = "Empleado:";
            this.layoutControlItemEmpleado.TextSize = new System.Drawing.Size(89, 13);
            this.layoutControlItemEmpleado.TextToControlDistance = 5;
            // 
            // layoutControlItemNumeroOrden
            // 
            this.layoutControlItemNumeroOrden.Control = this.lookUpEditNumeroOrden;
            this.layoutControlItemNumeroOrden.CustomizationFormText = "Número de Orden:";
            this.layoutControlItemNumeroOrden.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemNumeroOrden.Name = "layoutControlItemNumeroOrden";
            this.layoutControlItemNumeroOrden.Size = new System.Drawing.Size(786, 24);
            this.layoutControlItemNumeroOrden.Text = "Número de Orden:";
            this.layoutControlItemNumeroOrden.TextSize = new System.Drawing.Size(89, 13);
            this.layoutControlItemNumeroOrden.TextToControlDistance = 5;
            // 
            // layoutControlItemMatriculaVehiculo
            // 
            this.layoutControlItemMatriculaVehiculo.Control = this.TextEditMatriculaVehiculo;
            this.layoutControlItemMatriculaVehiculo.CustomizationFormText = "Matrícula Vehículo:";
            this.layoutControlItemMatriculaVehiculo.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemMatriculaVehiculo.Name = "layoutControlItemMatriculaVehiculo";
            this.layoutControlItemMatriculaVehiculo.Size = new System.Drawing.Size(786, 24);
            this.layoutControlItemMatriculaVehiculo.Text = "Matrícula Vehículo:";
            this.layoutControlItemMatriculaVehiculo.TextSize = new System.Drawing.Size(89, 13);
            this.layoutControlItemMatriculaVehiculo.TextToControlDistance = 5;
            // 
            // layoutControlGroupReparaciones
            // 
            this.layoutControlGroupReparaciones.CustomizationFormText = "Reparaciones";
            this.layoutControlGroupReparaciones.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.layoutControlGroupReparaciones.Location = new System.Drawing.Point(0, 72);
            this.layoutControlGroupReparaciones.Name = "layoutControlGroupReparaciones";
            this.layoutControlGroupReparaciones.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroupReparaciones.Size = new System.Drawing.Size(786, 244);
            this.layoutControlGroupReparaciones.Text = "Reparaciones";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.gridControlListaReparaciones;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(762, 201);
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // helpProviderFinalizarReparaciones
            // 
            this.helpProviderFinalizarReparaciones.HelpNamespace = "C:\\Users\\usuario\\Documents\\Proyecto\\ayudagestionconcesionarios_tmphhp" +
    "\\ayudagestionconcesionarios.chm";
            // 
            // bindingSourceEstadosOrdenReparacion
            // 
            this.bindingSourceEstadosOrdenReparacion.DataSource = this.bindingSourceModelReadOnly;
            this.bindingSourceEstadosOrdenReparacion.DataMember = "EstadosOrdenReparacion";
            // 
            // repositoryItemLookUpEditEstadoOrdenReparacion
            // 
            this.repositoryItemLookUpEditEstadoOrdenReparacion.AutoHeight = false;
            this.repositoryItemLookUpEditEstadoOrdenReparacion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditEstadoOrdenReparacion.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 56, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Descripcion", 64, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryItemLookUpEditEstadoOrdenReparacion.DataSource = this.bindingSourceEstadosOrdenReparacion;
            this.repositoryItemLookUpEditEstadoOrdenReparacion.DisplayMember = "Descripcion";
            this.repositoryItemLookUpEditEstadoOrdenReparacion.Name = "repositoryItemLookUpEditEstadoOrdenReparacion";
            this.repositoryItemLookUpEditEstadoOrdenReparacion.ValueMember = "Codigo";
            // 
            // FormFinalizarReparaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(806, 443);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.hideContainerBottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFinalizarReparaciones";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Finalizar Reparaciones";
            this.Load += new System.EventHandler(this.FormFinalizarReparaciones_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManagerFormFinalizarReparaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManagerFormFinalizarReparaciones)).EndInit();
            this.hideContainerBottom.ResumeLayout(false);
            this.dockPanelListaBuscarReparaciones.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaOrdenes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListaBuscarReparaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePresenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaOrdenes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTransferir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaReparaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLineasDeFinalizarReparaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaReparaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditFinalizada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditEstadoReparacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEstadosReparacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModelReadOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditNumeroOrden.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceOrdenesDeReparacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmpleado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditMatriculaVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEmpleado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNumeroOrden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMatriculaVehiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupReparaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEstadosOrdenReparacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditEstadoOrdenReparacion)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
