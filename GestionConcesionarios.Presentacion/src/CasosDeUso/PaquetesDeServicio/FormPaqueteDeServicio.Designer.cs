using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace GestionConcesionarios.Presentacion.CasosDeUso.PaquetesDeServicio
{
    partial class FormPaqueteDeServicio
    {
        #region Fields

        private IContainer components;
        private BarManager barManagerFormaPaqueteServicio;
        private Bar barHerramientas;
        private BarLargeButtonItem barLargeButtonItemNuevo;
        private BarLargeButtonItem barLargeButtonItemGuardar;
        private BarLargeButtonItem barLargeButtonItemNuevaBusqueda;
        private BarLargeButtonItem barLargeButtonItemBuscar;
        private BarLargeButtonItem barLargeButtonItemEliminar;
        private BarLargeButtonItem barLargeButtonItemSalir;
        private BarLargeButtonItem barLargeButtonItemAyuda;
        private Bar bar3;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private TextEdit textEditPrecioTotal;
        private SimpleButton simpleButtonEliminarArticulo;
        private SimpleButton simpleButtonAgregarArticulo;
        private GridControl gridControlLineasArticulo;
        private GridView gridViewLineasArticulo;
        private TextEdit textEditDescripcionPaquete;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDescripcionPaquete;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDetallesPaquete;
        private DevExpress.XtraLayout.LayoutControlItem lciLineasArticulo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAgregarArticulo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEliminar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPrecioTotal;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraBars.Docking.DockManager dockManagerFormPaqueteServicio;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelBuscarPaqueteDeServicio;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private SimpleButton simpleButtonTransferir;
        private GridControl gridControlListaPaquetes;
        private GridView gridViewListaPaquetes;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTransferir;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeelFormPaqueteServicio;
        private SimpleButton simpleButtonAgregarManoDeObra;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAgregarManoDeObra;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerBottom;
        private SimpleButton simpleButtonEliminarManoDeObra;
        private GridControl gridControlLineasManoDeObra;
        private GridView gridViewLineasManoDeObra;
        private DevExpress.XtraLayout.LayoutControlItem lciLineasManoDeObra;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private HelpProvider helpProviderFormPaqueteDeServicio;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProviderFormPaqueteDeServicio;
        private BindingSource bindingSourcePresenter;
        private BindingSource bindingSourceModel;
        private BindingSource bindingSourceListaBuscarPaquetesDeServicio;
        private BindingSource bindingSourceLineasArticuloDelPaqueteDeServicio;
        private BindingSource bindingSourceLineasManoDeObraDelPaqueteDeServicio;
        private GridColumn colPaqueteDeServicioId;
        private GridColumn colDescripcion;
        private GridColumn colPrecio;
        private GridColumn colSeleccionar;
        private GridColumn colId;
        private GridColumn colCantidad;
        private GridColumn colDescripcion1;
        private GridColumn colPrecioUnidad;
        private GridColumn colImporteLinea;
        private GridColumn colChangedProperties;
        private GridColumn colIsDirty;
        private GridColumn colError;
        private GridColumn colIsValid;
        private GridColumn colId1;
        private GridColumn colCantidad1;
        private GridColumn colDescripcion2;
        private GridColumn colPrecioUnidad1;
        private GridColumn colImporteLinea1;
        private GridColumn colChangedProperties1;
        private GridColumn colIsDirty1;
        private GridColumn colError1;
        private GridColumn colIsValid1;

        #endregion Fields

        #region Protected Methods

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

        #endregion Protected Methods

        #region Private Methods

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof (FormPaqueteDeServicio));
            this.barManagerFormaPaqueteServicio = new DevExpress.XtraBars.BarManager(this.components);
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
            this.dockManagerFormPaqueteServicio = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.hideContainerBottom = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.dockPanelBuscarPaqueteDeServicio = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonTransferir = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlListaPaquetes = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceListaBuscarPaquetesDeServicio = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourcePresenter = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewListaPaquetes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPaqueteDeServicioId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeleccionar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTransferir = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonEliminarManoDeObra = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlLineasManoDeObra = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceLineasManoDeObraDelPaqueteDeServicio = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceModel = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewLineasManoDeObra = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecioUnidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImporteLinea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChangedProperties = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsDirty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colError = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsValid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonAgregarManoDeObra = new DevExpress.XtraEditors.SimpleButton();
            this.textEditPrecioTotal = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonEliminarArticulo = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAgregarArticulo = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlLineasArticulo = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceLineasArticuloDelPaqueteDeServicio = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewLineasArticulo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidad1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecioUnidad1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImporteLinea1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChangedProperties1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsDirty1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colError1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsValid1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.textEditDescripcionPaquete = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemDescripcionPaquete = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupDetallesPaquete = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciLineasArticulo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAgregarArticulo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemEliminar = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPrecioTotal = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciLineasManoDeObra = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemAgregarManoDeObra = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.defaultLookAndFeelFormPaqueteServicio = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.helpProviderFormPaqueteDeServicio = new System.Windows.Forms.HelpProvider();
            this.dxErrorProviderFormPaqueteDeServicio = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManagerFormaPaqueteServicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManagerFormPaqueteServicio)).BeginInit();
            this.hideContainerBottom.SuspendLayout();
            this.dockPanelBuscarPaqueteDeServicio.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaPaquetes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListaBuscarPaquetesDeServicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePresenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaPaquetes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTransferir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLineasManoDeObra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLineasManoDeObraDelPaqueteDeServicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLineasManoDeObra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPrecioTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLineasArticulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLineasArticuloDelPaqueteDeServicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLineasArticulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDescripcionPaquete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDescripcionPaquete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDetallesPaquete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLineasArticulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAgregarArticulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEliminar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPrecioTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLineasManoDeObra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAgregarManoDeObra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderFormPaqueteDeServicio)).BeginInit();
            this.SuspendLayout();
            // 
            // barManagerFormaPaqueteServicio
            // 
            this.barManagerFormaPaqueteServicio.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barHerramientas,
            this.bar3});
            this.barManagerFormaPaqueteServicio.DockControls.Add(this.barDockControlTop);
            this.barManagerFormaPaqueteServicio.DockControls.Add(this.barDockControlBottom);
            this.barManagerFormaPaqueteServicio.DockControls.Add(this.barDockControlLeft);
            this.barManagerFormaPaqueteServicio.DockControls.Add(this.barDockControlRight);
            this.barManagerFormaPaqueteServicio.DockManager = this.dockManagerFormPaqueteServicio;
            this.barManagerFormaPaqueteServicio.Form = this;
            this.barManagerFormaPaqueteServicio.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barLargeButtonItemNuevo,
            this.barLargeButtonItemGuardar,
            this.barLargeButtonItemSalir,
            this.barLargeButtonItemNuevaBusqueda,
            this.barLargeButtonItemBuscar,
            this.barLargeButtonItemEliminar,
            this.barLargeButtonItemAyuda});
            this.barManagerFormaPaqueteServicio.MaxItemId = 7;
            this.barManagerFormaPaqueteServicio.StatusBar = this.bar3;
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
            this.barLargeButtonItemNuevo.LargeGlyph =
                global::GestionConcesionarios.Presentacion.Properties.Resources.document_new;
            this.barLargeButtonItemNuevo.Name = "barLargeButtonItemNuevo";
            this.barLargeButtonItemNuevo.ItemClick +=
                new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemNuevo_ItemClick);
            // 
            // barLargeButtonItemGuardar
            // 
            this.barLargeButtonItemGuardar.Caption = "&Guardar";
            this.barLargeButtonItemGuardar.Id = 1;
            this.barLargeButtonItemGuardar.LargeGlyph =
                global::GestionConcesionarios.Presentacion.Properties.Resources.disk_blue;
            this.barLargeButtonItemGuardar.Name = "barLargeButtonItemGuardar";
            this.barLargeButtonItemGuardar.ItemClick +=
                new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemGuardar_ItemClick);
            // 
            // barLargeButtonItemNuevaBusqueda
            // 
            this.barLargeButtonItemNuevaBusqueda.Caption = "N&ueva búsqueda";
            this.barLargeButtonItemNuevaBusqueda.Id = 3;
            this.barLargeButtonItemNuevaBusqueda.LargeGlyph =
                global::GestionConcesionarios.Presentacion.Properties.Resources.star_yellow_view;
            this.barLargeButtonItemNuevaBusqueda.Name = "barLargeButtonItemNuevaBusqueda";
            this.barLargeButtonItemNuevaBusqueda.ItemClick +=
                new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemNuevaBusqueda_ItemClick);
            // 
            // barLargeButtonItemBuscar
            // 
            this.barLargeButtonItemBuscar.Caption = "&Buscar";
            this.barLargeButtonItemBuscar.Id = 4;
            this.barLargeButtonItemBuscar.LargeGlyph = global::GestionConcesionarios.Presentacion.Properties.Resources.find;
            this.barLargeButtonItemBuscar.Name = "barLargeButtonItemBuscar";
            this.barLargeButtonItemBuscar.ItemClick +=
                new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemBuscar_ItemClick);
            // 
            // barLargeButtonItemEliminar
            // 
            this.barLargeButtonItemEliminar.Caption = "&Eliminar";
            this.barLargeButtonItemEliminar.Id = 5;
            this.barLargeButtonItemEliminar.LargeGlyph =
                global::GestionConcesionarios.Presentacion.Properties.Resources.delete2;
            this.barLargeButtonItemEliminar.Name = "barLargeButtonItemEliminar";
            this.barLargeButtonItemEliminar.ItemClick +=
                new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemEliminar_ItemClick);
            // 
            // barLargeButtonItemSalir
            // 
            this.barLargeButtonItemSalir.Caption = "&Salir";
            this.barLargeButtonItemSalir.Id = 2;
            this.barLargeButtonItemSalir.LargeGlyph = global::GestionConcesionarios.Presentacion.Properties.Resources.exit;
            this.barLargeButtonItemSalir.Name = "barLargeButtonItemSalir";
            this.barLargeButtonItemSalir.ItemClick +=
                new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemSalir_ItemClick);
            // 
            // barLargeButtonItemAyuda
            // 
            this.barLargeButtonItemAyuda.Caption = "&Ayuda";
            this.barLargeButtonItemAyuda.Id = 6;
            this.barLargeButtonItemAyuda.LargeGlyph = global::GestionConcesionarios.Presentacion.Properties.Resources.help;
            this.barLargeButtonItemAyuda.Name = "barLargeButtonItemAyuda";
            this.barLargeButtonItemAyuda.ItemClick +=
                new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemAyuda_ItemClick);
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
            this.barDockControlTop.Size = new System.Drawing.Size(722, 59);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 465);
            this.barDockControlBottom.Size = new System.Drawing.Size(722, 21);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 59);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 406);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(722, 59);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 406);
            // 
            // dockManagerFormPaqueteServicio
            // 
            this.dockManagerFormPaqueteServicio.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerBottom});
            this.dockManagerFormPaqueteServicio.Form = this;
            this.dockManagerFormPaqueteServicio.MenuManager = this.barManagerFormaPaqueteServicio;
            this.dockManagerFormPaqueteServicio.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // hideContainerBottom
            // 
            this.hideContainerBottom.BackColor = System.Drawing.SystemColors.Control;
            this.hideContainerBottom.Controls.Add(this.dockPanelBuscarPaqueteDeServicio);
            this.hideContainerBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hideContainerBottom.Location = new System.Drawing.Point(0, 446);
            this.hideContainerBottom.Name = "hideContainerBottom";
            this.hideContainerBottom.Size = new System.Drawing.Size(722, 19);
            // 
            // dockPanelBuscarPaqueteDeServicio
            // 
            this.dockPanelBuscarPaqueteDeServicio.Controls.Add(this.dockPanel1_Container);
            this.dockPanelBuscarPaqueteDeServicio.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelBuscarPaqueteDeServicio.ID = new System.Guid("49b82f30-bb6f-4462-850e-c90479c8b17b");
            this.dockPanelBuscarPaqueteDeServicio.Location = new System.Drawing.Point(0, 0);
            this.dockPanelBuscarPaqueteDeServicio.Name = "dockPanelBuscarPaqueteDeServicio";
            this.dockPanelBuscarPaqueteDeServicio.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanelBuscarPaqueteDeServicio.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelBuscarPaqueteDeServicio.SavedIndex = 0;
            this.dockPanelBuscarPaqueteDeServicio.Size = new System.Drawing.Size(722, 200);
            this.dockPanelBuscarPaqueteDeServicio.Text = "Resultados de la búsqueda";
            this.dockPanelBuscarPaqueteDeServicio.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.layoutControl2);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 21);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(716, 176);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.simpleButtonTransferir);
            this.layoutControl2.Controls.Add(this.gridControlListaPaquetes);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup3;
            this.layoutControl2.Size = new System.Drawing.Size(716, 176);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // simpleButtonTransferir
            // 
            this.simpleButtonTransferir.Image =
                global::GestionConcesionarios.Presentacion.Properties.Resources.nav_left_green1;
            this.simpleButtonTransferir.Location = new System.Drawing.Point(5, 5);
            this.simpleButtonTransferir.Name = "simpleButtonTransferir";
            this.simpleButtonTransferir.Size = new System.Drawing.Size(125, 22);
            this.simpleButtonTransferir.StyleController = this.layoutControl2;
            this.simpleButtonTransferir.TabIndex = 5;
            this.simpleButtonTransferir.Text = "Transferir";
            this.simpleButtonTransferir.Click += new System.EventHandler(this.simpleButtonTransferir_Click);
            // 
            // gridControlListaPaquetes
            // 
            this.gridControlListaPaquetes.DataSource = this.bindingSourceListaBuscarPaquetesDeServicio;
            this.gridControlListaPaquetes.Location = new System.Drawing.Point(5, 37);
            this.gridControlListaPaquetes.MainView = this.gridViewListaPaquetes;
            this.gridControlListaPaquetes.MenuManager = this.barManagerFormaPaqueteServicio;
            this.gridControlListaPaquetes.Name = "gridControlListaPaquetes";
            this.gridControlListaPaquetes.Size = new System.Drawing.Size(706, 134);
            this.gridControlListaPaquetes.TabIndex = 4;
            this.gridControlListaPaquetes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewListaPaquetes});
            // 
            // bindingSourceListaBuscarPaquetesDeServicio
            // 
            this.bindingSourceListaBuscarPaquetesDeServicio.DataSource = this.bindingSourcePresenter;
            this.bindingSourceListaBuscarPaquetesDeServicio.DataMember = "ListaBuscarPaqueteDeServicioViewModel";
            // 
            // bindingSourcePresenter
            // 
            this.bindingSourcePresenter.DataSource = typeof(PaqueteDeServicioPresenter);
            // 
            // gridViewListaPaquetes
            // 
            this.gridViewListaPaquetes.Columns.AddRange(new GridColumn[] {
            this.colPaqueteDeServicioId,
            this.colDescripcion,
            this.colPrecio,
            this.colSeleccionar});
            this.gridViewListaPaquetes.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridViewListaPaquetes.GridControl = this.gridControlListaPaquetes;
            this.gridViewListaPaquetes.Name = "gridViewListaPaquetes";
            this.gridViewListaPaquetes.OptionsBehavior.Editable = false;
            this.gridViewListaPaquetes.OptionsView.ShowGroupPanel = false;
            this.gridViewListaPaquetes.DoubleClick +=
                new System.EventHandler(this.gridViewListaPaquetes_DoubleClick);
            // 
            // colPaqueteDeServicioId
            // 
            this.colPaqueteDeServicioId.FieldName = "PaqueteDeServicioId";
            this.colPaqueteDeServicioId.Name = "colPaqueteDeServicioId";
            // 
            // colDescripcion
            // 
            this.colDescripcion.Caption = "Descripción";
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 0;
            this.colDescripcion.Width = 595;
            // 
            // colPrecio
            // 
            this.colPrecio.Caption = "Precio Total";
            this.colPrecio.DisplayFormat.FormatString = "c2";
            this.colPrecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrecio.FieldName = "Precio";
            this.colPrecio.Name = "colPrecio";
            this.colPrecio.Visible = true;
            this.colPrecio.VisibleIndex = 1;
            this.colPrecio.Width = 94;
            // 
            // colSeleccionar
            // 
            this.colSeleccionar.FieldName = "Seleccionar";
            this.colSeleccionar.Name = "colSeleccionar";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItemTransferir,
            this.emptySpaceItem4});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup3.Size = new System.Drawing.Size(716, 176);
            this.layoutControlGroup3.Text = "layoutControlGroup3";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.gridControlListaPaquetes;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(716, 144);
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItemTransferir
            // 
            this.layoutControlItemTransferir.Control = this.simpleButtonTransferir;
            this.layoutControlItemTransferir.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItemTransferir.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTransferir.Name = "layoutControlItemTransferir";
            this.layoutControlItemTransferir.Size = new System.Drawing.Size(135, 32);
            this.layoutControlItemTransferir.Text = "layoutControlItemTransferir";
            this.layoutControlItemTransferir.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTransferir.TextToControlDistance = 0;
            this.layoutControlItemTransferir.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(135, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(581, 32);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.simpleButtonEliminarManoDeObra);
            this.layoutControl1.Controls.Add(this.gridControlLineasManoDeObra);
            this.layoutControl1.Controls.Add(this.simpleButtonAgregarManoDeObra);
            this.layoutControl1.Controls.Add(this.textEditPrecioTotal);
            this.layoutControl1.Controls.Add(this.simpleButtonEliminarArticulo);
            this.layoutControl1.Controls.Add(this.simpleButtonAgregarArticulo);
            this.layoutControl1.Controls.Add(this.gridControlLineasArticulo);
            this.layoutControl1.Controls.Add(this.textEditDescripcionPaquete);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 59);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(722, 387);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // simpleButtonEliminarManoDeObra
            // 
            this.simpleButtonEliminarManoDeObra.Image =
                global::GestionConcesionarios.Presentacion.Properties.Resources.delete;
            this.simpleButtonEliminarManoDeObra.Location = new System.Drawing.Point(570, 237);
            this.simpleButtonEliminarManoDeObra.Name = "simpleButtonEliminarManoDeObra";
            this.simpleButtonEliminarManoDeObra.Size = new System.Drawing.Size(144, 22);
            this.simpleButtonEliminarManoDeObra.StyleController = this.layoutControl1;
            this.simpleButtonEliminarManoDeObra.TabIndex = 11;
            this.simpleButtonEliminarManoDeObra.Text = "Eliminar Mano de Obra";
            this.simpleButtonEliminarManoDeObra.Click += new System.EventHandler(this.simpleButtonEliminarManoDeObra_Click);
            // 
            // gridControlLineasManoDeObra
            // 
            this.gridControlLineasManoDeObra.DataSource = this.bindingSourceLineasManoDeObraDelPaqueteDeServicio;
            this.gridControlLineasManoDeObra.Location = new System.Drawing.Point(8, 223);
            this.gridControlLineasManoDeObra.MainView = this.gridViewLineasManoDeObra;
            this.gridControlLineasManoDeObra.MenuManager = this.barManagerFormaPaqueteServicio;
            this.gridControlLineasManoDeObra.Name = "gridControlLineasManoDeObra";
            this.gridControlLineasManoDeObra.Size = new System.Drawing.Size(552, 125);
            this.gridControlLineasManoDeObra.TabIndex = 10;
            this.gridControlLineasManoDeObra.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLineasManoDeObra});
            // 
            // bindingSourceLineasManoDeObraDelPaqueteDeServicio
            // 
            this.bindingSourceLineasManoDeObraDelPaqueteDeServicio.DataSource = this.bindingSourceModel;
            this.bindingSourceLineasManoDeObraDelPaqueteDeServicio.DataMember = "LineasManoDeObraDelPaqueteDeServicio";
            // 
            // bindingSourceModel
            // 
            this.bindingSourceModel.DataSource = this.bindingSourcePresenter;
            this.bindingSourceModel.DataMember = "Model";
            // 
            // gridViewLineasManoDeObra
            // 
            this.gridViewLineasManoDeObra.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colCantidad,
            this.colDescripcion1,
            this.colPrecioUnidad,
            this.colImporteLinea,
            this.colChangedProperties,
            this.colIsDirty,
            this.colError,
            this.colIsValid});
            this.gridViewLineasManoDeObra.GridControl = this.gridControlLineasManoDeObra;
            this.gridViewLineasManoDeObra.Name = "gridViewLineasManoDeObra";
            this.gridViewLineasManoDeObra.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colCantidad
            // 
            this.colCantidad.FieldName = "Cantidad";
            this.colCantidad.Name = "colCantidad";
            this.colCantidad.Visible = true;
            this.colCantidad.VisibleIndex = 0;
            this.colCantidad.Width = 49;
            // 
            // colDescripcion1
            // 
            this.colDescripcion1.Caption = "Descripción";
            this.colDescripcion1.FieldName = "Descripcion";
            this.colDescripcion1.Name = "colDescripcion1";
            this.colDescripcion1.OptionsColumn.AllowEdit = false;
            this.colDescripcion1.OptionsColumn.ReadOnly = true;
            this.colDescripcion1.Visible = true;
            this.colDescripcion1.VisibleIndex = 1;
            this.colDescripcion1.Width = 350;
            // 
            // colPrecioUnidad
            // 
            this.colPrecioUnidad.Caption = "Precio/U";
            this.colPrecioUnidad.DisplayFormat.FormatString = "c2";
            this.colPrecioUnidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrecioUnidad.FieldName = "PrecioUnidad";
            this.colPrecioUnidad.Name = "colPrecioUnidad";
            this.colPrecioUnidad.OptionsColumn.AllowEdit = false;
            this.colPrecioUnidad.OptionsColumn.ReadOnly = true;
            this.colPrecioUnidad.Visible = true;
            this.colPrecioUnidad.VisibleIndex = 2;
            this.colPrecioUnidad.Width = 65;
            // 
            // colImporteLinea
            // 
            this.colImporteLinea.Caption = "Importe";
            this.colImporteLinea.DisplayFormat.FormatString = "c2";
            this.colImporteLinea.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImporteLinea.FieldName = "ImporteLinea";
            this.colImporteLinea.Name = "colImporteLinea";
            this.colImporteLinea.OptionsColumn.AllowEdit = false;
            this.colImporteLinea.OptionsColumn.ReadOnly = true;
            this.colImporteLinea.Visible = true;
            this.colImporteLinea.VisibleIndex = 3;
            this.colImporteLinea.Width = 71;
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
            // simpleButtonAgregarManoDeObra
            // 
            this.simpleButtonAgregarManoDeObra.Image =
                global::GestionConcesionarios.Presentacion.Properties.Resources.user1_add;
            this.simpleButtonAgregarManoDeObra.Location = new System.Drawing.Point(570, 205);
            this.simpleButtonAgregarManoDeObra.Name = "simpleButtonAgregarManoDeObra";
            this.simpleButtonAgregarManoDeObra.Size = new System.Drawing.Size(144, 22);
            this.simpleButtonAgregarManoDeObra.StyleController = this.layoutControl1;
            this.simpleButtonAgregarManoDeObra.TabIndex = 9;
            this.simpleButtonAgregarManoDeObra.Text = "Agregar Mano de Obra";
            this.simpleButtonAgregarManoDeObra.Click += new System.EventHandler(this.simpleButtonAgregarManoDeObra_Click);
            // 
            // textEditPrecioTotal
            // 
            this.textEditPrecioTotal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel,
                "Precio", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.textEditPrecioTotal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel,
                "Precio", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.textEditPrecioTotal.Location = new System.Drawing.Point(462, 359);
            this.textEditPrecioTotal.MenuManager = this.barManagerFormaPaqueteServicio;
            this.textEditPrecioTotal.Name = "textEditPrecioTotal";
            this.textEditPrecioTotal.Size = new System.Drawing.Size(98, 20);
            this.textEditPrecioTotal.StyleController = this.layoutControl1;
            this.textEditPrecioTotal.TabIndex = 8;
            // 
            // simpleButtonEliminarArticulo
            // 
            this.simpleButtonEliminarArticulo.Image =
                global::GestionConcesionarios.Presentacion.Properties.Resources.delete;
            this.simpleButtonEliminarArticulo.Location = new System.Drawing.Point(570, 87);
            this.simpleButtonEliminarArticulo.Name = "simpleButtonEliminarArticulo";
            this.simpleButtonEliminarArticulo.Size = new System.Drawing.Size(144, 22);
            this.simpleButtonEliminarArticulo.StyleController = this.layoutControl1;
            this.simpleButtonEliminarArticulo.TabIndex = 7;
            this.simpleButtonEliminarArticulo.Text = "Eliminar Artículo";
            this.simpleButtonEliminarArticulo.Click += new System.EventHandler(this.simpleButtonEliminarArticulo_Click);
            // 
            // simpleButtonAgregarArticulo
            // 
            this.simpleButtonAgregarArticulo.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.add;
            this.simpleButtonAgregarArticulo.Location = new System.Drawing.Point(570, 55);
            this.simpleButtonAgregarArticulo.Name = "simpleButtonAgregarArticulo";
            this.simpleButtonAgregarArticulo.Size = new System.Drawing.Size(144, 22);
            this.simpleButtonAgregarArticulo.StyleController = this.layoutControl1;
            this.simpleButtonAgregarArticulo.TabIndex = 6;
            this.simpleButtonAgregarArticulo.Text = "Agregar Artículo";
            this.simpleButtonAgregarArticulo.Click += new System.EventHandler(this.simpleButtonAgregarArticulo_Click);
            // 
            // gridControlLineasArticulo
            // 
            this.gridControlLineasArticulo.DataSource = this.bindingSourceLineasArticuloDelPaqueteDeServicio;
            this.gridControlLineasArticulo.Location = new System.Drawing.Point(8, 73);
            this.gridControlLineasArticulo.MainView = this.gridViewLineasArticulo;
            this.gridControlLineasArticulo.MenuManager = this.barManagerFormaPaqueteServicio;
            this.gridControlLineasArticulo.Name = "gridControlLineasArticulo";
            this.gridControlLineasArticulo.Size = new System.Drawing.Size(552, 122);
            this.gridControlLineasArticulo.TabIndex = 5;
            this.gridControlLineasArticulo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLineasArticulo});
            // 
            // bindingSourceLineasArticuloDelPaqueteDeServicio
            // 
            this.bindingSourceLineasArticuloDelPaqueteDeServicio.DataSource = this.bindingSourceModel;
            this.bindingSourceLineasArticuloDelPaqueteDeServicio.DataMember = "LineasArticuloDelPaqueteDeServicio";
            // 
            // gridViewLineasArticulo
            // 
            this.gridViewLineasArticulo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId1,
            this.colCantidad1,
            this.colDescripcion2,
            this.colPrecioUnidad1,
            this.colImporteLinea1,
            this.colChangedProperties1,
            this.colIsDirty1,
            this.colError1,
            this.colIsValid1});
            this.gridViewLineasArticulo.GridControl = this.gridControlLineasArticulo;
            this.gridViewLineasArticulo.Name = "gridViewLineasArticulo";
            this.gridViewLineasArticulo.OptionsView.ShowGroupPanel = false;
            // 
            // colId1
            // 
            this.colId1.FieldName = "Id";
            this.colId1.Name = "colId1";
            // 
            // colCantidad1
            // 
            this.colCantidad1.Caption = "Cantidad";
            this.colCantidad1.FieldName = "Cantidad";
            this.colCantidad1.Name = "colCantidad1";
            this.colCantidad1.Visible = true;
            this.colCantidad1.VisibleIndex = 0;
            this.colCantidad1.Width = 50;
            // 
            // colDescripcion2
            // 
            this.colDescripcion2.Caption = "Descripción";
            this.colDescripcion2.FieldName = "Descripcion";
            this.colDescripcion2.Name = "colDescripcion2";
            this.colDescripcion2.OptionsColumn.AllowEdit = false;
            this.colDescripcion2.OptionsColumn.ReadOnly = true;
            this.colDescripcion2.Visible = true;
            this.colDescripcion2.VisibleIndex = 1;
            this.colDescripcion2.Width = 348;
            // 
            // colPrecioUnidad1
            // 
            this.colPrecioUnidad1.Caption = "Precio/U";
            this.colPrecioUnidad1.DisplayFormat.FormatString = "c2";
            this.colPrecioUnidad1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrecioUnidad1.FieldName = "PrecioUnidad";
            this.colPrecioUnidad1.Name = "colPrecioUnidad1";
            this.colPrecioUnidad1.OptionsColumn.AllowEdit = false;
            this.colPrecioUnidad1.OptionsColumn.ReadOnly = true;
            this.colPrecioUnidad1.Visible = true;
            this.colPrecioUnidad1.VisibleIndex = 2;
            this.colPrecioUnidad1.Width = 67;
            // 
            // colImporteLinea1
            // 
            this.colImporteLinea1.Caption = "Importe";
            this.colImporteLinea1.DisplayFormat.FormatString = "c2";
            this.colImporteLinea1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImporteLinea1.FieldName = "ImporteLinea";
            this.colImporteLinea1.Name = "colImporteLinea1";
            this.colImporteLinea1.OptionsColumn.AllowEdit = false;
            this.colImporteLinea1.OptionsColumn.ReadOnly = true;
            this.colImporteLinea1.Visible = true;
            this.colImporteLinea1.VisibleIndex = 3;
            this.colImporteLinea1.Width = 70;
            // 
            // colChangedProperties1
            // 
            this.colChangedProperties1.FieldName = "ChangedProperties";
            this.colChangedProperties1.Name = "colChangedProperties1";
            this.colChangedProperties1.OptionsColumn.ReadOnly = true;
            // 
            // colIsDirty1
            // 
            this.colIsDirty1.FieldName = "IsDirty";
            this.colIsDirty1.Name = "colIsDirty1";
            this.colIsDirty1.OptionsColumn.ReadOnly = true;
            // 
            // colError1
            // 
            this.colError1.FieldName = "Error";
            this.colError1.Name = "colError1";
            this.colError1.OptionsColumn.ReadOnly = true;
            // 
            // colIsValid1
            // 
            this.colIsValid1.FieldName = "IsValid";
            this.colIsValid1.Name = "colIsValid1";
            // 
            // textEditDescripcionPaquete
            // 
            this.textEditDescripcionPaquete.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel,
                "Descripcion", true));
            this.textEditDescripcionPaquete.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel,
                "Descripcion", true));
            this.textEditDescripcionPaquete.Location = new System.Drawing.Point(130, 5);
            this.textEditDescripcionPaquete.MenuManager = this.barManagerFormaPaqueteServicio;
            this.textEditDescripcionPaquete.Name = "textEditDescripcionPaquete";
            this.textEditDescripcionPaquete.Size = new System.Drawing.Size(587, 20);
            this.textEditDescripcionPaquete.StyleController = this.layoutControl1;
            this.textEditDescripcionPaquete.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemDescripcionPaquete,
            this.layoutControlGroupDetallesPaquete});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(722, 387);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItemDescripcionPaquete
            // 
            this.layoutControlItemDescripcionPaquete.Control = this.textEditDescripcionPaquete;
            this.layoutControlItemDescripcionPaquete.CustomizationFormText = "Descripción Paquete:";
            this.layoutControlItemDescripcionPaquete.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemDescripcionPaquete.Name = "layoutControlItemDescripcionPaquete";
            this.layoutControlItemDescripcionPaquete.Size = new System.Drawing.Size(722, 30);
            this.layoutControlItemDescripcionPaquete.Text = "Descripción Paquete:";
            this.layoutControlItemDescripcionPaquete.TextSize = new System.Drawing.Size(120, 13);
            this.layoutControlItemDescripcionPaquete.TextToControlDistance = 5;
            // 
            // layoutControlGroupDetallesPaquete
            // 
            this.layoutControlGroupDetallesPaquete.AppearanceGroup.Font =
                new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroupDetallesPaquete.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroupDetallesPaquete.AppearanceGroup.Options.UseTextOptions = true;
            this.layoutControlGroupDetallesPaquete.AppearanceGroup.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlGroupDetallesPaquete.CustomizationFormText = "Detalles del Paquete";
            this.layoutControlGroupDetallesPaquete.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciLineasArticulo,
            this.layoutControlItemAgregarArticulo,
            this.layoutControlItemEliminar,
            this.layoutControlItemPrecioTotal,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.lciLineasManoDeObra,
            this.emptySpaceItem5,
            this.layoutControlItemAgregarManoDeObra,
            this.layoutControlItem1,
            this.emptySpaceItem6});
            this.layoutControlGroupDetallesPaquete.Location = new System.Drawing.Point(0, 30);
            this.layoutControlGroupDetallesPaquete.Name = "layoutControlGroupDetallesPaquete";
            this.layoutControlGroupDetallesPaquete.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroupDetallesPaquete.Size = new System.Drawing.Size(722, 357);
            this.layoutControlGroupDetallesPaquete.Text = "Detalles del Paquete";
            // 
            // lciLineasArticulo
            // 
            this.lciLineasArticulo.Control = this.gridControlLineasArticulo;
            this.lciLineasArticulo.CustomizationFormText = "layoutControlItem2";
            this.lciLineasArticulo.Location = new System.Drawing.Point(0, 0);
            this.lciLineasArticulo.MinSize = new System.Drawing.Size(130, 150);
            this.lciLineasArticulo.Name = "lciLineasArticulo";
            this.lciLineasArticulo.Size = new System.Drawing.Size(562, 150);
            this.lciLineasArticulo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciLineasArticulo.Text = "Artículos";
            this.lciLineasArticulo.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciLineasArticulo.TextSize = new System.Drawing.Size(120, 13);
            this.lciLineasArticulo.TextToControlDistance = 5;
            // 
            // layoutControlItemAgregarArticulo
            // 
            this.layoutControlItemAgregarArticulo.Control = this.simpleButtonAgregarArticulo;
            this.layoutControlItemAgregarArticulo.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItemAgregarArticulo.Location = new System.Drawing.Point(562, 0);
            this.layoutControlItemAgregarArticulo.Name = "layoutControlItemAgregarArticulo";
            this.layoutControlItemAgregarArticulo.Size = new System.Drawing.Size(154, 32);
            this.layoutControlItemAgregarArticulo.Text = "layoutControlItemAgregarArticulo";
            this.layoutControlItemAgregarArticulo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAgregarArticulo.TextToControlDistance = 0;
            this.layoutControlItemAgregarArticulo.TextVisible = false;
            // 
            // layoutControlItemEliminar
            // 
            this.layoutControlItemEliminar.Control = this.simpleButtonEliminarArticulo;
            this.layoutControlItemEliminar.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItemEliminar.Location = new System.Drawing.Point(562, 32);
            this.layoutControlItemEliminar.Name = "layoutControlItemEliminar";
            this.layoutControlItemEliminar.Size = new System.Drawing.Size(154, 32);
            this.layoutControlItemEliminar.Text = "layoutControlItemEliminar";
            this.layoutControlItemEliminar.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemEliminar.TextToControlDistance = 0;
            this.layoutControlItemEliminar.TextVisible = false;
            // 
            // layoutControlItemPrecioTotal
            // 
            this.layoutControlItemPrecioTotal.Control = this.textEditPrecioTotal;
            this.layoutControlItemPrecioTotal.CustomizationFormText = "Precio Total del Paquete:";
            this.layoutControlItemPrecioTotal.Location = new System.Drawing.Point(329, 304);
            this.layoutControlItemPrecioTotal.Name = "layoutControlItemPrecioTotal";
            this.layoutControlItemPrecioTotal.Size = new System.Drawing.Size(233, 30);
            this.layoutControlItemPrecioTotal.Text = "Precio Total del Paquete:";
            this.layoutControlItemPrecioTotal.TextSize = new System.Drawing.Size(120, 13);
            this.layoutControlItemPrecioTotal.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(562, 303);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(154, 31);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 303);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(104, 1);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(562, 1);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 304);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(329, 30);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciLineasManoDeObra
            // 
            this.lciLineasManoDeObra.Control = this.gridControlLineasManoDeObra;
            this.lciLineasManoDeObra.CustomizationFormText = "layoutControlItem1";
            this.lciLineasManoDeObra.Location = new System.Drawing.Point(0, 150);
            this.lciLineasManoDeObra.MinSize = new System.Drawing.Size(130, 150);
            this.lciLineasManoDeObra.Name = "lciLineasManoDeObra";
            this.lciLineasManoDeObra.Size = new System.Drawing.Size(562, 153);
            this.lciLineasManoDeObra.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciLineasManoDeObra.Text = "Manos de obra";
            this.lciLineasManoDeObra.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciLineasManoDeObra.TextSize = new System.Drawing.Size(120, 13);
            this.lciLineasManoDeObra.TextToControlDistance = 5;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(562, 64);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(154, 86);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemAgregarManoDeObra
            // 
            this.layoutControlItemAgregarManoDeObra.Control = this.simpleButtonAgregarManoDeObra;
            this.layoutControlItemAgregarManoDeObra.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItemAgregarManoDeObra.Location = new System.Drawing.Point(562, 150);
            this.layoutControlItemAgregarManoDeObra.Name = "layoutControlItemAgregarManoDeObra";
            this.layoutControlItemAgregarManoDeObra.Size = new System.Drawing.Size(154, 32);
            this.layoutControlItemAgregarManoDeObra.Text = "layoutControlItemAgregarManoDeObra";
            this.layoutControlItemAgregarManoDeObra.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAgregarManoDeObra.TextToControlDistance = 0;
            this.layoutControlItemAgregarManoDeObra.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.simpleButtonEliminarManoDeObra;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(562, 182);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(154, 32);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(562, 214);
            this.emptySpaceItem6.MinSize = new System.Drawing.Size(10, 89);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(154, 89);
            this.emptySpaceItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // defaultLookAndFeelFormPaqueteServicio
            // 
            this.defaultLookAndFeelFormPaqueteServicio.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            // 
            // helpProviderFormPaqueteDeServicio
            // 
            this.helpProviderFormPaqueteDeServicio.HelpNamespace =
                @"C:\Users\usuario\Documents\Proyecto\ayudagestionconcesionarios_tmphhp\ayudagestionconcesionarios.chm";
            // 
            // dxErrorProviderFormPaqueteDeServicio
            // 
            this.dxErrorProviderFormPaqueteDeServicio.ContainerControl = this;
            this.dxErrorProviderFormPaqueteDeServicio.DataSource = this.bindingSourceModel;
            // 
            // FormPaqueteDeServicio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(722, 486);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.hideContainerBottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPaqueteDeServicio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Paquetes de Servicio";
            this.Load += new System.EventHandler(this.FormPaqueteDeServicio_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManagerFormaPaqueteServicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManagerFormPaqueteServicio)).EndInit();
            this.hideContainerBottom.ResumeLayout(false);
            this.dockPanelBuscarPaqueteDeServicio.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaPaquetes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListaBuscarPaquetesDeServicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePresenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaPaquetes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTransferir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLineasManoDeObra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLineasManoDeObraDelPaqueteDeServicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLineasManoDeObra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPrecioTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLineasArticulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLineasArticuloDelPaqueteDeServicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLineasArticulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDescripcionPaquete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDescripcionPaquete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDetallesPaquete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLineasArticulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAgregarArticulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEliminar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPrecioTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLineasManoDeObra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAgregarManoDeObra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderFormPaqueteDeServicio)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Private Methods
    }
}
