namespace GestionConcesionarios.Presentacion.CasosDeUso.OrdenesDeReparacion
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using GestionConcesionarios.Presentacion.Base;

    using DevExpress.XtraEditors;

    #endregion

    public partial class FormOrdenDeReparacion : BindableFormBase
    {
        /// <summary>
        /// Builds the binding chain: bindingSourcePresenter feeds Model and ModelReadOnly; editors,
        /// grids and lookups bind through those two sources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOrdenDeReparacion));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.xtraTabControlOrdenReparacion = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageOrdenReparacion = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.textEditImporteTotal = new DevExpress.XtraEditors.TextEdit();
            this.bindingSourceModel = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourcePresenter = new System.Windows.Forms.BindingSource(this.components);
            this.textEditImporteIva = new DevExpress.XtraEditors.TextEdit();
            this.textEditSubTotal = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEditPersonalAsignado = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourceEmpleados = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceModelReadOnly = new System.Windows.Forms.BindingSource(this.components);
            this.lookUpEditEstado = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourceEstados = new System.Windows.Forms.BindingSource(this.components);
            this.timeEditHoraEntrega = new DevExpress.XtraEditors.TimeEdit();
            this.dateEditFechaEntrega = new DevExpress.XtraEditors.DateEdit();
            this.timeEditHoraRecepcion = new DevExpress.XtraEditors.TimeEdit();
            this.dateEditFechaRecepcion = new DevExpress.XtraEditors.DateEdit();
            this.textEditNumeroOrden = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemNumeroOrden = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFechaRecepcion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemHoraRecepcion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFechaEntrega = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemHoraEntrega = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemEstado = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPersonalAsignado = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupImportes = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemImporteTotal = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemImporteIva = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSubTotal = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.xtraTabPageCliente = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.memoEditObservacionesCliente = new DevExpress.XtraEditors.MemoEdit();
            this.memoEditListaTelefonosCliente = new DevExpress.XtraEditors.MemoEdit();
            this.textEditNombreCliente = new DevExpress.XtraEditors.TextEdit();
            this.textEditNifCif = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemNifCif = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNombreCliente = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemListaTelefonosCliente = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemObservacionesCliente = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPageVehiculo = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.textEditBastidor = new DevExpress.XtraEditors.TextEdit();
            this.textEditColor = new DevExpress.XtraEditors.TextEdit();
            this.textEditMatricula = new DevExpress.XtraEditors.TextEdit();
            this.dateEditAño = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemMatricula = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMarca = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemModelo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAño = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBastidor = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPageObservaciones = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.memoEditDiagnostico = new DevExpress.XtraEditors.MemoEdit();
            this.memoEditPrediagnostico = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemPrediagnostico = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDiagnostico = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.xtraTabPageReparaciones = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonEliminarReparacion = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAñadirReparacion = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlListaReparaciones = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceLineasArticulo = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewListaReparaciones = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecioUnidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImporteLinea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChangedProperties = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsDirty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colError = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsValid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemListaReparaciones = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupReparaciones = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemEliminarReparacion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAñadirReparacion = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPageManoDeObra = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl7 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonEliminarManoDeObra = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAñadirManoDeObra = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlListaManosDeObra = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceLineasManoDeObra = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewListaManosDeObra = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidad1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecioUnidad1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImporteLinea1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChangedProperties1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsDirty1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colError1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsValid1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemListaManosDeObra = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupManoDeObra = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemEliminarManoDeObra = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAñadirManoDeObra = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPagePaquetes = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl8 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonVerDetallesPaquete = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonEliminarPaquete = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAñadirPaquete = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlListaPaquetes = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceLineasPaqueteDeServicio = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewListaPaquetes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidad2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecioUnidad2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImporteLinea2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChangedProperties2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsDirty2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colError2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsValid2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemListaPaquetes = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupPaquetes = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemVerDetallesPaquete = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAñadirPaquete = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemEliminarPaquete = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dockManagerFormOrdenReparacion = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.hideContainerBottom = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.dockPanelBuscarOrdenDeReparacion = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.layoutControl9 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonTransferir = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlListaOrdenesReparacion = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceListaBuscarOrdenDeReparacionViewModel = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewListaOrdenesReparacion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrdenDeReparacionId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroOrden = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatricula = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditEstado = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colFechaHoraRecepcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaHoraEntrega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTransferir = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.barManagerFormOrdenReparacion = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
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
            this.helpProviderFormOrdenReparacion = new System.Windows.Forms.HelpProvider();
            this.dxErrorProviderFormOrdenDeReparacion = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.bindingSourceMarcas = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceModelos = new System.Windows.Forms.BindingSource(this.components);
            this.TextEditMarca = new DevExpress.XtraEditors.LookUpEdit();
            this.TextEditModelo = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlOrdenReparacion)).BeginInit();
            this.xtraTabControlOrdenReparacion.SuspendLayout();
            this.xtraTabPageOrdenReparacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditImporteTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePresenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditImporteIva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSubTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPersonalAsignado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEmpleados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModelReadOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEstados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditHoraEntrega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaEntrega.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaEntrega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditHoraRecepcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaRecepcion.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaRecepcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumeroOrden.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNumeroOrden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFechaRecepcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHoraRecepcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFechaEntrega)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHoraEntrega)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPersonalAsignado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupImportes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImporteTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImporteIva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSubTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.xtraTabPageCliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditObservacionesCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditListaTelefonosCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNombreCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNifCif.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNifCif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNombreCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemListaTelefonosCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemObservacionesCliente)).BeginInit();
            this.xtraTabPageVehiculo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBastidor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMatricula.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAño.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMatricula)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMarca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemModelo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAño)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBastidor)).BeginInit();
            this.xtraTabPageObservaciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDiagnostico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditPrediagnostico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPrediagnostico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDiagnostico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            this.xtraTabPageReparaciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            this.layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaReparaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLineasArticulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaReparaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemListaReparaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupReparaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEliminarReparacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAñadirReparacion)).BeginInit();
            this.xtraTabPageManoDeObra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).BeginInit();
            this.layoutControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaManosDeObra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLineasManoDeObra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaManosDeObra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemListaManosDeObra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupManoDeObra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEliminarManoDeObra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAñadirManoDeObra)).BeginInit();
            this.xtraTabPagePaquetes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).BeginInit();
            this.layoutControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaPaquetes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLineasPaqueteDeServicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaPaquetes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemListaPaquetes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPaquetes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVerDetallesPaquete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAñadirPaquete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEliminarPaquete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManagerFormOrdenReparacion)).BeginInit();
            this.hideContainerBottom.SuspendLayout();
            this.dockPanelBuscarOrdenDeReparacion.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl9)).BeginInit();
            this.layoutControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaOrdenesReparacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListaBuscarOrdenDeReparacionViewModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaOrdenesReparacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTransferir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerFormOrdenReparacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderFormOrdenDeReparacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMarcas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModelos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditMarca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditModelo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.xtraTabControlOrdenReparacion);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 65);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(815, 389);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // xtraTabControlOrdenReparacion
            // 
            this.xtraTabControlOrdenReparacion.Location = new System.Drawing.Point(12, 12);
            this.xtraTabControlOrdenReparacion.Name = "xtraTabControlOrdenReparacion";
            this.xtraTabControlOrdenReparacion.SelectedTabPage = this.xtraTabPageOrdenReparacion;
            this.xtraTabControlOrdenReparacion.Size = new System.Drawing.Size(791, 365);
            this.xtraTabControlOrdenReparacion.TabIndex = 4;
            this.xtraTabControlOrdenReparacion.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageOrdenReparacion,
            this.xtraTabPageCliente,
            this.xtraTabPageVehiculo,
            this.xtraTabPageObservaciones,
            this.xtraTabPageReparaciones,
            this.xtraTabPageManoDeObra,
            this.xtraTabPagePaquetes});
            // 
            // xtraTabPageOrdenReparacion
            // 
            this.xtraTabPageOrdenReparacion.Controls.Add(this.layoutControl2);
            this.xtraTabPageOrdenReparacion.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.edit;
            this.xtraTabPageOrdenReparacion.Name = "xtraTabPageOrdenReparacion";
            this.xtraTabPageOrdenReparacion.Size = new System.Drawing.Size(785, 318);
            this.xtraTabPageOrdenReparacion.Text = "Orden Reparación";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.textEditImporteTotal);
            this.layoutControl2.Controls.Add(this.textEditImporteIva);
            this.layoutControl2.Controls.Add(this.textEditSubTotal);
            this.layoutControl2.Controls.Add(this.lookUpEditPersonalAsignado);
            this.layoutControl2.Controls.Add(this.lookUpEditEstado);
            this.layoutControl2.Controls.Add(this.timeEditHoraEntrega);
            this.layoutControl2.Controls.Add(this.dateEditFechaEntrega);
            this.layoutControl2.Controls.Add(this.timeEditHoraRecepcion);
            this.layoutControl2.Controls.Add(this.dateEditFechaRecepcion);
            this.layoutControl2.Controls.Add(this.textEditNumeroOrden);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(785, 318);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // textEditImporteTotal
            // 
            this.textEditImporteTotal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "ImporteTotal", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.textEditImporteTotal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "ImporteTotal", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.textEditImporteTotal.Location = new System.Drawing.Point(518, 274);
            this.textEditImporteTotal.Name = "textEditImporteTotal";
            this.textEditImporteTotal.Size = new System.Drawing.Size(243, 20);
            this.textEditImporteTotal.StyleController = this.layoutControl2;
            this.textEditImporteTotal.TabIndex = 13;
            // 
            // bindingSourceModel
            // 
            this.bindingSourceModel.DataSource = this.bindingSourcePresenter;
            this.bindingSourceModel.DataMember = "Model";
            // 
            // bindingSourcePresenter
            // 
            this.bindingSourcePresenter.DataSource = typeof(GestionConcesionarios.Presentacion.CasosDeUso.OrdenesDeReparacion.OrdenDeReparacionPresenter);
            // 
            // textEditImporteIva
            // 
            this.textEditImporteIva.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "ImporteIva", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.textEditImporteIva.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "ImporteIva", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.textEditImporteIva.Location = new System.Drawing.Point(518, 250);
            this.textEditImporteIva.Name = "textEditImporteIva";
            this.textEditImporteIva.Size = new System.Drawing.Size(243, 20);
            this.textEditImporteIva.StyleController = this.layoutControl2;
            this.textEditImporteIva.TabIndex = 12;
            // 
            // textEditSubTotal
            // 
            this.textEditSubTotal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "SubTotal", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.textEditSubTotal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "SubTotal", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.textEditSubTotal.Location = new System.Drawing.Point(518, 226);
            this.textEditSubTotal.Name = "textEditSubTotal";
            this.textEditSubTotal.Size = new System.Drawing.Size(243, 20);
            this.textEditSubTotal.StyleController = this.layoutControl2;
            this.textEditSubTotal.TabIndex = 11;
            // 
            // lookUpEditPersonalAsignado
            // 
            this.lookUpEditPersonalAsignado.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "IdPersonalAsignado", true));
            this.lookUpEditPersonalAsignado.Location = new System.Drawing.Point(150, 171);
            this.lookUpEditPersonalAsignado.Name = "lookUpEditPersonalAsignado";
            this.lookUpEditPersonalAsignado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditPersonalAsignado.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 56, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Descripcion", 64, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lookUpEditPersonalAsignado.Properties.DataSource = this.bindingSourceEmpleados;
            this.lookUpEditPersonalAsignado.Properties.DisplayMember = "Descripcion";
            this.lookUpEditPersonalAsignado.Properties.ValueMember = "Codigo";
            this.lookUpEditPersonalAsignado.Size = new System.Drawing.Size(623, 20);
            this.lookUpEditPersonalAsignado.StyleController = this.layoutControl2;
            this.lookUpEditPersonalAsignado.TabIndex = 10;
            // 
            // bindingSourceEmpleados
            // 
            this.bindingSourceEmpleados.DataSource = this.bindingSourceModelReadOnly;
            this.bindingSourceEmpleados.DataMember = "Empleados";
            // 
            // bindingSourceModelReadOnly
            // 
            this.bindingSourceModelReadOnly.DataSource = this.bindingSourcePresenter;
            this.bindingSourceModelReadOnly.DataMember = "ModelReadOnly";
            // 
            // lookUpEditEstado
            // 
            this.lookUpEditEstado.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "IdEstado", true));
            this.lookUpEditEstado.Location = new System.Drawing.Point(150, 147);
            this.lookUpEditEstado.Name = "lookUpEditEstado";
            this.lookUpEditEstado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditEstado.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 56, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Descripcion", 64, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lookUpEditEstado.Properties.DataSource = this.bindingSourceEstados;
            this.lookUpEditEstado.Properties.DisplayMember = "Descripcion";
            this.lookUpEditEstado.Properties.ValueMember = "Codigo";
            this.lookUpEditEstado.Size = new System.Drawing.Size(623, 20);
            this.lookUpEditEstado.StyleController = this.layoutControl2;
            this.lookUpEditEstado.TabIndex = 9;
            // 
            // bindingSourceEstados
            // 
            this.bindingSourceEstados.DataSource = this.bindingSourceModelReadOnly;
            this.bindingSourceEstados.DataMember = "Estados";
            // 
            // timeEditHoraEntrega
            // 
            this.timeEditHoraEntrega.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "HoraEntrega", true));
            this.timeEditHoraEntrega.EditValue = new System.DateTime(2012, 10, 18, 0, 0, 0, 0);
            this.timeEditHoraEntrega.Location = new System.Drawing.Point(532, 60);
            this.timeEditHoraEntrega.Name = "timeEditHoraEntrega";
            this.timeEditHoraEntrega.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeEditHoraEntrega.Size = new System.Drawing.Size(241, 20);
            this.timeEditHoraEntrega.StyleController = this.layoutControl2;
            this.timeEditHoraEntrega.TabIndex = 8;
            // 
            // dateEditFechaEntrega
            // 
            this.dateEditFechaEntrega.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "FechaEntrega", true));
            this.dateEditFechaEntrega.EditValue = null;
            this.dateEditFechaEntrega.Location = new System.Drawing.Point(150, 60);
            this.dateEditFechaEntrega.Name = "dateEditFechaEntrega";
            this.dateEditFechaEntrega.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFechaEntrega.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditFechaEntrega.Size = new System.Drawing.Size(240, 20);
            this.dateEditFechaEntrega.StyleController = this.layoutControl2;
            this.dateEditFechaEntrega.TabIndex = 7;
            // 
            // timeEditHoraRecepcion
            // 
            this.timeEditHoraRecepcion.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "HoraRecepcion", true));
            this.timeEditHoraRecepcion.EditValue = new System.DateTime(2012, 10, 18, 0, 0, 0, 0);
            this.timeEditHoraRecepcion.Location = new System.Drawing.Point(532, 36);
            this.timeEditHoraRecepcion.Name = "timeEditHoraRecepcion";
            this.timeEditHoraRecepcion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeEditHoraRecepcion.Size = new System.Drawing.Size(241, 20);
            this.timeEditHoraRecepcion.StyleController = this.layoutControl2;
            this.timeEditHoraRecepcion.TabIndex = 6;
            // 
            // dateEditFechaRecepcion
            // 
            this.dateEditFechaRecepcion.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "FechaRecepcion", true));
            this.dateEditFechaRecepcion.EditValue = null;
            this.dateEditFechaRecepcion.Location = new System.Drawing.Point(150, 36);
            this.dateEditFechaRecepcion.Name = "dateEditFechaRecepcion";
            this.dateEditFechaRecepcion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFechaRecepcion.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditFechaRecepcion.Size = new System.Drawing.Size(240, 20);
            this.dateEditFechaRecepcion.StyleController = this.layoutControl2;
            this.dateEditFechaRecepcion.TabIndex = 5;
            // 
            // textEditNumeroOrden
            // 
            this.textEditNumeroOrden.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "NumeroOrden", true));
            this.textEditNumeroOrden.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "NumeroOrden", true));
            this.textEditNumeroOrden.Location = new System.Drawing.Point(150, 12);
            this.textEditNumeroOrden.Name = "textEditNumeroOrden";
            this.textEditNumeroOrden.Size = new System.Drawing.Size(623, 20);
            this.textEditNumeroOrden.StyleController = this.layoutControl2;
            this.textEditNumeroOrden.TabIndex = 4;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemNumeroOrden,
            this.layoutControlItemFechaRecepcion,
            this.layoutControlItemHoraRecepcion,
            this.layoutControlItemFechaEntrega,
            this.layoutControlItemHoraEntrega,
            this.layoutControlItemEstado,
            this.layoutControlItemPersonalAsignado,
            this.layoutControlGroupImportes,
            this.emptySpaceItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup2.Size = new System.Drawing.Size(785, 318);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItemNumeroOrden
            // 
            this.layoutControlItemNumeroOrden.Control = this.textEditNumeroOrden;
            this.layoutControlItemNumeroOrden.CustomizationFormText = "Número de Orden:";
            this.layoutControlItemNumeroOrden.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemNumeroOrden.Name = "layoutControlItemNumeroOrden";
            this.layoutControlItemNumeroOrden.Size = new System.Drawing.Size(765, 24);
            this.layoutControlItemNumeroOrden.Text = "Número de Orden:";
            this.layoutControlItemNumeroOrden.TextSize = new System.Drawing.Size(133, 13);
            this.layoutControlItemNumeroOrden.TextToControlDistance = 5;
            // 
            // layoutControlItemFechaRecepcion
            // 
            this.layoutControlItemFechaRecepcion.Control = this.dateEditFechaRecepcion;
            this.layoutControlItemFechaRecepcion.CustomizationFormText = "Fecha de Recepción:";
            this.layoutControlItemFechaRecepcion.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemFechaRecepcion.Name = "layoutControlItemFechaRecepcion";
            this.layoutControlItemFechaRecepcion.Size = new System.Drawing.Size(382, 24);
            this.layoutControlItemFechaRecepcion.Text = "Fecha de Recepción:";
            this.layoutControlItemFechaRecepcion.TextSize = new System.Drawing.Size(133, 13);
            this.layoutControlItemFechaRecepcion.TextToControlDistance = 5;
            // 
            // layoutControlItemHoraRecepcion
            // 
            this.layoutControlItemHoraRecepcion.Control = this.timeEditHoraRecepcion;
            this.layoutControlItemHoraRecepcion.CustomizationFormText = "Hora de Recepción:";
            this.layoutControlItemHoraRecepcion.Location = new System.Drawing.Point(382, 24);
            this.layoutControlItemHoraRecepcion.Name = "layoutControlItemHoraRecepcion";
            this.layoutControlItemHoraRecepcion.Size = new System.Drawing.Size(383, 24);
            this.layoutControlItemHoraRecepcion.Text = "Hora de Recepción:";
            this.layoutControlItemHoraRecepcion.TextSize = new System.Drawing.Size(133, 13);
            this.layoutControlItemHoraRecepcion.TextToControlDistance = 5;
            // 
            // layoutControlItemFechaEntrega
            // 
            this.layoutControlItemFechaEntrega.Control = this.dateEditFechaEntrega;
            this.layoutControlItemFechaEntrega.CustomizationFormText = "Fecha de Entrega (Aprox.):";
            this.layoutControlItemFechaEntrega.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemFechaEntrega.Name = "layoutControlItemFechaEntrega";
            this.layoutControlItemFechaEntrega.Size = new System.Drawing.Size(382, 24);
            this.layoutControlItemFechaEntrega.Text = "Fecha de Entrega (Aprox.):";
            this.layoutControlItemFechaEntrega.TextSize = new System.Drawing.Size(133, 13);
            this.layoutControlItemFechaEntrega.TextToControlDistance = 5;
            // 
            // layoutControlItemHoraEntrega
            // 
            this.layoutControlItemHoraEntrega.Control = this.timeEditHoraEntrega;
            this.layoutControlItemHoraEntrega.CustomizationFormText = "Hora de Entrega (Aprox.):";
            this.layoutControlItemHoraEntrega.Location = new System.Drawing.Point(382, 48);
            this.layoutControlItemHoraEntrega.Name = "layoutControlItemHoraEntrega";
            this.layoutControlItemHoraEntrega.Size = new System.Drawing.Size(383, 24);
            this.layoutControlItemHoraEntrega.Text = "Hora de Entrega (Aprox.):";
            this.layoutControlItemHoraEntrega.TextSize = new System.Drawing.Size(133, 13);
            this.layoutControlItemHoraEntrega.TextToControlDistance = 5;
            // 
            // layoutControlItemEstado
            // 
            this.layoutControlItemEstado.Control = this.lookUpEditEstado;
            this.layoutControlItemEstado.CustomizationFormText = "Estado:";
            this.layoutControlItemEstado.Location = new System.Drawing.Point(0, 135);
            this.layoutControlItemEstado.Name = "layoutControlItemEstado";
            this.layoutControlItemEstado.Size = new System.Drawing.Size(765, 24);
            this.layoutControlItemEstado.Text = "Estado:";
            this.layoutControlItemEstado.TextSize = new System.Drawing.Size(133, 13);
            this.layoutControlItemEstado.TextToControlDistance = 5;
            // 
            // layoutControlItemPersonalAsignado
            // 
            this.layoutControlItemPersonalAsignado.Control = this.lookUpEditPersonalAsignado;
            this.layoutControlItemPersonalAsignado.CustomizationFormText = "Recepcionado por:";
            this.layoutControlItemPersonalAsignado.Location = new System.Drawing.Point(0, 159);
            this.layoutControlItemPersonalAsignado.Name = "layoutControlItemPersonalAsignado";
            this.layoutControlItemPersonalAsignado.Size = new System.Drawing.Size(765, 24);
            this.layoutControlItemPersonalAsignado.Text = "Personal asignado:";
            this.layoutControlItemPersonalAsignado.TextSize = new System.Drawing.Size(133, 13);
            this.layoutControlItemPersonalAsignado.TextToControlDistance = 5;
            // 
            // layoutControlGroupImportes
            // 
            this.layoutControlGroupImportes.CustomizationFormText = "Importes:";
            this.layoutControlGroupImportes.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemImporteTotal,
            this.layoutControlItemImporteIva,
            this.layoutControlItemSubTotal,
            this.emptySpaceItem1});
            this.layoutControlGroupImportes.Location = new System.Drawing.Point(0, 183);
            this.layoutControlGroupImportes.Name = "layoutControlGroupImportes";
            this.layoutControlGroupImportes.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroupImportes.Size = new System.Drawing.Size(765, 115);
            this.layoutControlGroupImportes.Text = "Importes:";
            // 
            // layoutControlItemImporteTotal
            // 
            this.layoutControlItemImporteTotal.Control = this.textEditImporteTotal;
            this.layoutControlItemImporteTotal.CustomizationFormText = "Importe Total:";
            this.layoutControlItemImporteTotal.Location = new System.Drawing.Point(356, 48);
            this.layoutControlItemImporteTotal.Name = "layoutControlItemImporteTotal";
            this.layoutControlItemImporteTotal.Size = new System.Drawing.Size(385, 24);
            this.layoutControlItemImporteTotal.Text = "Importe Total:";
            this.layoutControlItemImporteTotal.TextSize = new System.Drawing.Size(133, 13);
            this.layoutControlItemImporteTotal.TextToControlDistance = 5;
            // 
            // layoutControlItemImporteIva
            // 
            this.layoutControlItemImporteIva.Control = this.textEditImporteIva;
            this.layoutControlItemImporteIva.CustomizationFormText = "Importe IVA:";
            this.layoutControlItemImporteIva.Location = new System.Drawing.Point(356, 24);
            this.layoutControlItemImporteIva.Name = "layoutControlItemImporteIva";
            this.layoutControlItemImporteIva.Size = new System.Drawing.Size(385, 24);
            this.layoutControlItemImporteIva.Text = "Importe IVA:";
            this.layoutControlItemImporteIva.TextSize = new System.Drawing.Size(133, 13);
            this.layoutControlItemImporteIva.TextToControlDistance = 5;
            // 
            // layoutControlItemSubTotal
            // 
            this.layoutControlItemSubTotal.Control = this.textEditSubTotal;
            this.layoutControlItemSubTotal.CustomizationFormText = "SubTotal:";
            this.layoutControlItemSubTotal.Location = new System.Drawing.Point(356, 0);
            this.layoutControlItemSubTotal.Name = "layoutControlItemSubTotal";
            this.layoutControlItemSubTotal.Size = new System.Drawing.Size(385, 24);
            this.layoutControlItemSubTotal.Text = "SubTotal:";
            this.layoutControlItemSubTotal.TextSize = new System.Drawing.Size(133, 13);
            this.layoutControlItemSubTotal.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(356, 72);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 72);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(765, 63);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // xtraTabPageCliente
            // 
            this.xtraTabPageCliente.Controls.Add(this.layoutControl3);
            this.xtraTabPageCliente.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.user1;
            this.xtraTabPageCliente.Name = "xtraTabPageCliente";
            this.xtraTabPageCliente.Size = new System.Drawing.Size(785, 318);
            this.xtraTabPageCliente.Text = "Cliente";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.memoEditObservacionesCliente);
            this.layoutControl3.Controls.Add(this.memoEditListaTelefonosCliente);
            this.layoutControl3.Controls.Add(this.textEditNombreCliente);
            this.layoutControl3.Controls.Add(this.textEditNifCif);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(785, 318);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // memoEditObservacionesCliente
            // 
            this.memoEditObservacionesCliente.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Observaciones", true));
            this.memoEditObservacionesCliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "Observaciones", true));
            this.memoEditObservacionesCliente.Location = new System.Drawing.Point(93, 185);
            this.memoEditObservacionesCliente.Name = "memoEditObservacionesCliente";
            this.memoEditObservacionesCliente.Size = new System.Drawing.Size(680, 121);
            this.memoEditObservacionesCliente.StyleController = this.layoutControl3;
            this.memoEditObservacionesCliente.TabIndex = 7;
            // 
            // memoEditListaTelefonosCliente
            // 
            this.memoEditListaTelefonosCliente.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "ListaTelefonos", true));
            this.memoEditListaTelefonosCliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "ListaTelefonos", true));
            this.memoEditListaTelefonosCliente.Location = new System.Drawing.Point(93, 60);
            this.memoEditListaTelefonosCliente.Name = "memoEditListaTelefonosCliente";
            this.memoEditListaTelefonosCliente.Size = new System.Drawing.Size(680, 121);
            this.memoEditListaTelefonosCliente.StyleController = this.layoutControl3;
            this.memoEditListaTelefonosCliente.TabIndex = 6;
            // 
            // textEditNombreCliente
            // 
            this.textEditNombreCliente.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Nombre", true));
            this.textEditNombreCliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "Nombre", true));
            this.textEditNombreCliente.Location = new System.Drawing.Point(93, 36);
            this.textEditNombreCliente.Name = "textEditNombreCliente";
            this.textEditNombreCliente.Size = new System.Drawing.Size(680, 20);
            this.textEditNombreCliente.StyleController = this.layoutControl3;
            this.textEditNombreCliente.TabIndex = 5;
            // 
            // textEditNifCif
            // 
            this.textEditNifCif.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "NifCif", true));
            this.textEditNifCif.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "NifCif", true));
            this.textEditNifCif.Location = new System.Drawing.Point(93, 12);
            this.textEditNifCif.Name = "textEditNifCif";
            this.textEditNifCif.Size = new System.Drawing.Size(680, 20);
            this.textEditNifCif.StyleController = this.layoutControl3;
            this.textEditNifCif.TabIndex = 4;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemNifCif,
            this.layoutControlItemNombreCliente,
            this.layoutControlItemListaTelefonosCliente,
            this.layoutControlItemObservacionesCliente});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup3.Size = new System.Drawing.Size(785, 318);
            this.layoutControlGroup3.Text = "layoutControlGroup3";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItemNifCif
            // 
            this.layoutControlItemNifCif.Control = this.textEditNifCif;
            this.layoutControlItemNifCif.CustomizationFormText = "NIF/CIF:";
            this.layoutControlItemNifCif.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemNifCif.Name = "layoutControlItemNifCif";
            this.layoutControlItemNifCif.Size = new System.Drawing.Size(765, 24);
            this.layoutControlItemNifCif.Text = "NIF/CIF:";
            this.layoutControlItemNifCif.TextSize = new System.Drawing.Size(76, 13);
            this.layoutControlItemNifCif.TextToControlDistance = 5;
            // 
            // layoutControlItemNombreCliente
            // 
            this.layoutControlItemNombreCliente.Control = this.textEditNombreCliente;
            this.layoutControlItemNombreCliente.CustomizationFormText = "Nombre:";
            this.layoutControlItemNombreCliente.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemNombreCliente.Name = "layoutControlItemNombreCliente";
            this.layoutControlItemNombreCliente.Size = new System.Drawing.Size(765, 24);
            this.layoutControlItemNombreCliente.Text = "Nombre:";
            this.layoutControlItemNombreCliente.TextSize = new System.Drawing.Size(76, 13);
            this.layoutControlItemNombreCliente.TextToControlDistance = 5;
            // 
            // layoutControlItemListaTelefonosCliente
            // 
            this.layoutControlItemListaTelefonosCliente.Control = this.memoEditListaTelefonosCliente;
            this.layoutControlItemListaTelefonosCliente.CustomizationFormText = "Lista Teléfonos:";
            this.layoutControlItemListaTelefonosCliente.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemListaTelefonosCliente.Name = "layoutControlItemListaTelefonosCliente";
            this.layoutControlItemListaTelefonosCliente.Size = new System.Drawing.Size(765, 125);
            this.layoutControlItemListaTelefonosCliente.Text = "Lista Teléfonos:";
            this.layoutControlItemListaTelefonosCliente.TextSize = new System.Drawing.Size(76, 13);
            this.layoutControlItemListaTelefonosCliente.TextToControlDistance = 5;
            // 
            // layoutControlItemObservacionesCliente
            // 
            this.layoutControlItemObservacionesCliente.Control = this.memoEditObservacionesCliente;
            this.layoutControlItemObservacionesCliente.CustomizationFormText = "Observaciones:";
            this.layoutControlItemObservacionesCliente.Location = new System.Drawing.Point(0, 173);
            this.layoutControlItemObservacionesCliente.Name = "layoutControlItemObservacionesCliente";
            this.layoutControlItemObservacionesCliente.Size = new System.Drawing.Size(765, 125);
            this.layoutControlItemObservacionesCliente.Text = "Observaciones:";
            this.layoutControlItemObservacionesCliente.TextSize = new System.Drawing.Size(76, 13);
            this.layoutControlItemObservacionesCliente.TextToControlDistance = 5;
            // 
            // xtraTabPageVehiculo
            // 
            this.xtraTabPageVehiculo.Controls.Add(this.layoutControl4);
            this.xtraTabPageVehiculo.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.car_compact_grey;
            this.xtraTabPageVehiculo.Name = "xtraTabPageVehiculo";
            this.xtraTabPageVehiculo.Size = new System.Drawing.Size(785, 318);
            this.xtraTabPageVehiculo.Text = "Vehículo";
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.textEditBastidor);
            this.layoutControl4.Controls.Add(this.textEditColor);
            this.layoutControl4.Controls.Add(this.textEditMatricula);
            this.layoutControl4.Controls.Add(this.dateEditAño);
            this.layoutControl4.Controls.Add(this.TextEditMarca);
            this.layoutControl4.Controls.Add(this.TextEditModelo);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControl4.Size = new System.Drawing.Size(785, 318);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // textEditBastidor
            // 
            this.textEditBastidor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Bastidor", true));
            this.textEditBastidor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "Bastidor", true));
            this.textEditBastidor.Location = new System.Drawing.Point(64, 132);
            this.textEditBastidor.Name = "textEditBastidor";
            this.textEditBastidor.Size = new System.Drawing.Size(709, 20);
            this.textEditBastidor.StyleController = this.layoutControl4;
            this.textEditBastidor.TabIndex = 9;
            // 
            // textEditColor
            // 
            this.textEditColor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Color", true));
            this.textEditColor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "Color", true));
            this.textEditColor.Location = new System.Drawing.Point(64, 84);
            this.textEditColor.Name = "textEditColor";
            this.textEditColor.Size = new System.Drawing.Size(709, 20);
            this.textEditColor.StyleController = this.layoutControl4;
            this.textEditColor.TabIndex = 7;
            // 
            // textEditMatricula
            // 
            this.textEditMatricula.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Matricula", true));
            this.textEditMatricula.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "Matricula", true));
            this.textEditMatricula.Location = new System.Drawing.Point(64, 12);
            this.textEditMatricula.Name = "textEditMatricula";
            this.textEditMatricula.Size = new System.Drawing.Size(709, 20);
            this.textEditMatricula.StyleController = this.layoutControl4;
            this.textEditMatricula.TabIndex = 4;
            // 
            // dateEditAño
            // 
            this.dateEditAño.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Año", true));
            this.dateEditAño.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "Año", true));
            this.dateEditAño.Location = new System.Drawing.Point(64, 108);
            this.dateEditAño.Name = "dateEditAño";
            this.dateEditAño.Properties.DisplayFormat.FormatString = "d";
            this.dateEditAño.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditAño.Properties.EditFormat.FormatString = "d";
            this.dateEditAño.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditAño.Properties.Mask.EditMask = "d";
            this.dateEditAño.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.dateEditAño.Size = new System.Drawing.Size(709, 20);
            this.dateEditAño.StyleController = this.layoutControl4;
            this.dateEditAño.TabIndex = 8;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemMatricula,
            this.layoutControlItemMarca,
            this.layoutControlItemModelo,
            this.layoutControlItemColor,
            this.layoutControlItemAño,
            this.layoutControlItemBastidor});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup4.Size = new System.Drawing.Size(785, 318);
            this.layoutControlGroup4.Text = "layoutControlGroup4";
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItemMatricula
            // 
            this.layoutControlItemMatricula.Control = this.textEditMatricula;
            this.layoutControlItemMatricula.CustomizationFormText = "Matrícula:";
            this.layoutControlItemMatricula.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemMatricula.Name = "layoutControlItemMatricula";
            this.layoutControlItemMatricula.Size = new System.Drawing.Size(765, 24);
            this.layoutControlItemMatricula.Text = "Matrícula:";
            this.layoutControlItemMatricula.TextSize = new System.Drawing.Size(47, 13);
            this.layoutControlItemMatricula.TextToControlDistance = 5;
            // 
            // layoutControlItemMarca
            // 
            this.layoutControlItemMarca.Control = this.TextEditMarca;
            this.layoutControlItemMarca.CustomizationFormText = "Marca:";
            this.layoutControlItemMarca.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemMarca.Name = "layoutControlItemMarca";
            this.layoutControlItemMarca.Size = new System.Drawing.Size(765, 24);
            this.layoutControlItemMarca.Text = "Marca:";
            this.layoutControlItemMarca.TextSize = new System.Drawing.Size(47, 13);
            this.layoutControlItemMarca.TextToControlDistance = 5;
            // 
            // layoutControlItemModelo
            // 
            this.layoutControlItemModelo.Control = this.TextEditModelo;
            this.layoutControlItemModelo.CustomizationFormText = "Modelo:";
            this.layoutControlItemModelo.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemModelo.Name = "layoutControlItemModelo";
            this.layoutControlItemModelo.Size = new System.Drawing.Size(765, 24);
            this.layoutControlItemModelo.Text = "Modelo:";
            this.layoutControlItemModelo.TextSize = new System.Drawing.Size(47, 13);
            this.layoutControlItemModelo.TextToControlDistance = 5;
            // 
            // layoutControlItemColor
            // 
            this.layoutControlItemColor.Control = this.textEditColor;
            this.layoutControlItemColor.CustomizationFormText = "Color:";
            this.layoutControlItemColor.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItemColor.Name = "layoutControlItemColor";
            this.layoutControlItemColor.Size = new System.Drawing.Size(765, 24);
            this.layoutControlItemColor.Text = "Color:";
            this.layoutControlItemColor.TextSize = new System.Drawing.Size(47, 13);
            this.layoutControlItemColor.TextToControlDistance = 5;
            // 
            // layoutControlItemAño
            // 
            this.layoutControlItemAño.Control = this.dateEditAño;
            this.layoutControlItemAño.CustomizationFormText = "Año:";
            this.layoutControlItemAño.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItemAño.Name = "layoutControlItemAño";
            this.layoutControlItemAño.Size = new System.Drawing.Size(765, 24);
            this.layoutControlItemAño.Text = "Año:";
            this.layoutControlItemAño.TextSize = new System.Drawing.Size(47, 13);
            this.layoutControlItemAño.TextToControlDistance = 5;
            // 
            // layoutControlItemBastidor
            // 
            this.layoutControlItemBastidor.Control = this.textEditBastidor;
            this.layoutControlItemBastidor.CustomizationFormText = "Bastidor:";
            this.layoutControlItemBastidor.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItemBastidor.Name = "layoutControlItemBastidor";
            this.layoutControlItemBastidor.Size = new System.Drawing.Size(765, 178);
            this.layoutControlItemBastidor.Text = "Bastidor:";
            this.layoutControlItemBastidor.TextSize = new System.Drawing.Size(47, 13);
            this.layoutControlItemBastidor.TextToControlDistance = 5;
            // 
            // xtraTabPageObservaciones
            // 
            this.xtraTabPageObservaciones.Controls.Add(this.layoutControl5);
            this.xtraTabPageObservaciones.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.document_attachment;
            this.xtraTabPageObservaciones.Name = "xtraTabPageObservaciones";
            this.xtraTabPageObservaciones.Size = new System.Drawing.Size(785, 318);
            this.xtraTabPageObservaciones.Text = "Observaciones";
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.memoEditDiagnostico);
            this.layoutControl5.Controls.Add(this.memoEditPrediagnostico);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup5;
            this.layoutControl5.Size = new System.Drawing.Size(785, 318);
            this.layoutControl5.TabIndex = 0;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // memoEditDiagnostico
            // 
            this.memoEditDiagnostico.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Diagnostico", true));
            this.memoEditDiagnostico.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "Diagnostico", true));
            this.memoEditDiagnostico.Location = new System.Drawing.Point(217, 175);
            this.memoEditDiagnostico.Name = "memoEditDiagnostico";
            this.memoEditDiagnostico.Size = new System.Drawing.Size(556, 90);
            this.memoEditDiagnostico.StyleController = this.layoutControl5;
            this.memoEditDiagnostico.TabIndex = 5;
            // 
            // memoEditPrediagnostico
            // 
            this.memoEditPrediagnostico.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Prediagnostico", true));
            this.memoEditPrediagnostico.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "Prediagnostico", true));
            this.memoEditPrediagnostico.Location = new System.Drawing.Point(217, 44);
            this.memoEditPrediagnostico.Name = "memoEditPrediagnostico";
            this.memoEditPrediagnostico.Size = new System.Drawing.Size(556, 85);
            this.memoEditPrediagnostico.StyleController = this.layoutControl5;
            this.memoEditPrediagnostico.TabIndex = 4;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemPrediagnostico,
            this.layoutControlItemDiagnostico,
            this.emptySpaceItem4,
            this.emptySpaceItem5,
            this.emptySpaceItem6});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup5.Size = new System.Drawing.Size(785, 318);
            this.layoutControlGroup5.Text = "layoutControlGroup5";
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItemPrediagnostico
            // 
            this.layoutControlItemPrediagnostico.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemPrediagnostico.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItemPrediagnostico.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItemPrediagnostico.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.layoutControlItemPrediagnostico.Control = this.memoEditPrediagnostico;
            this.layoutControlItemPrediagnostico.CustomizationFormText = "PreDiagnóstico (Lo que dice el cliente que tiene el vehículo):";
            this.layoutControlItemPrediagnostico.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItemPrediagnostico.Name = "layoutControlItemPrediagnostico";
            this.layoutControlItemPrediagnostico.Size = new System.Drawing.Size(765, 89);
            this.layoutControlItemPrediagnostico.Text = "PreDiagnóstico (Lo que dice el cliente que tiene el vehículo):";
            this.layoutControlItemPrediagnostico.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemPrediagnostico.TextSize = new System.Drawing.Size(200, 20);
            this.layoutControlItemPrediagnostico.TextToControlDistance = 5;
            // 
            // layoutControlItemDiagnostico
            // 
            this.layoutControlItemDiagnostico.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemDiagnostico.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItemDiagnostico.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItemDiagnostico.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.layoutControlItemDiagnostico.Control = this.memoEditDiagnostico;
            this.layoutControlItemDiagnostico.CustomizationFormText = "Diagnóstico (Lo que dice el mecánico que tiene el vehículo):";
            this.layoutControlItemDiagnostico.Location = new System.Drawing.Point(0, 163);
            this.layoutControlItemDiagnostico.Name = "layoutControlItemDiagnostico";
            this.layoutControlItemDiagnostico.Size = new System.Drawing.Size(765, 94);
            this.layoutControlItemDiagnostico.Text = "Diagnóstico (Lo que dice el mecánico que tiene el vehículo):";
            this.layoutControlItemDiagnostico.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemDiagnostico.TextSize = new System.Drawing.Size(200, 20);
            this.layoutControlItemDiagnostico.TextToControlDistance = 5;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 121);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(765, 42);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 257);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(765, 41);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(765, 32);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // xtraTabPageReparaciones
            // 
            this.xtraTabPageReparaciones.Controls.Add(this.layoutControl6);
            this.xtraTabPageReparaciones.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.wrench1;
            this.xtraTabPageReparaciones.Name = "xtraTabPageReparaciones";
            this.xtraTabPageReparaciones.Size = new System.Drawing.Size(785, 318);
            this.xtraTabPageReparaciones.Text = "Reparaciones";
            // 
            // layoutControl6
            // 
            this.layoutControl6.Controls.Add(this.simpleButtonEliminarReparacion);
            this.layoutControl6.Controls.Add(this.simpleButtonAñadirReparacion);
            this.layoutControl6.Controls.Add(this.gridControlListaReparaciones);
            this.layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl6.Location = new System.Drawing.Point(0, 0);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.layoutControlGroup6;
            this.layoutControl6.Size = new System.Drawing.Size(785, 318);
            this.layoutControl6.TabIndex = 0;
            this.layoutControl6.Text = "layoutControl6";
            // 
            // simpleButtonEliminarReparacion
            // 
            this.simpleButtonEliminarReparacion.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.delete;
            this.simpleButtonEliminarReparacion.Location = new System.Drawing.Point(683, 69);
            this.simpleButtonEliminarReparacion.Name = "simpleButtonEliminarReparacion";
            this.simpleButtonEliminarReparacion.Size = new System.Drawing.Size(78, 22);
            this.simpleButtonEliminarReparacion.StyleController = this.layoutControl6;
            this.simpleButtonEliminarReparacion.TabIndex = 6;
            this.simpleButtonEliminarReparacion.Text = "Eliminar";
            this.simpleButtonEliminarReparacion.Click += new System.EventHandler(this.simpleButtonEliminarReparacion_Click);
            // 
            // simpleButtonAñadirReparacion
            // 
            this.simpleButtonAñadirReparacion.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.add;
            this.simpleButtonAñadirReparacion.Location = new System.Drawing.Point(683, 43);
            this.simpleButtonAñadirReparacion.Name = "simpleButtonAñadirReparacion";
            this.simpleButtonAñadirReparacion.Size = new System.Drawing.Size(78, 22);
            this.simpleButtonAñadirReparacion.StyleController = this.layoutControl6;
            this.simpleButtonAñadirReparacion.TabIndex = 5;
            this.simpleButtonAñadirReparacion.Text = "Añadir";
            this.simpleButtonAñadirReparacion.Click += new System.EventHandler(this.simpleButtonAñadirReparacion_Click);
            // 
            // gridControlListaReparaciones
            // 
            this.gridControlListaReparaciones.DataSource = this.bindingSourceLineasArticulo;
            this.gridControlListaReparaciones.Location = new System.Drawing.Point(12, 30);
            this.gridControlListaReparaciones.MainView = this.gridViewListaReparaciones;
            this.gridControlListaReparaciones.Name = "gridControlListaReparaciones";
            this.gridControlListaReparaciones.Size = new System.Drawing.Size(655, 276);
            this.gridControlListaReparaciones.TabIndex = 4;
            this.gridControlListaReparaciones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewListaReparaciones});
            // 
            // bindingSourceLineasArticulo
            // 
            this.bindingSourceLineasArticulo.DataSource = this.bindingSourceModel;
            this.bindingSourceLineasArticulo.DataMember = "LineasArticuloDeLaOrdenDeReparacion";
            // 
            // gridViewListaReparaciones
            // 
            this.gridViewListaReparaciones.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colDescripcion,
            this.colCantidad,
            this.colPrecioUnidad,
            this.colImporteLinea,
            this.colChangedProperties,
            this.colIsDirty,
            this.colError,
            this.colIsValid});
            this.gridViewListaReparaciones.GridControl = this.gridControlListaReparaciones;
            this.gridViewListaReparaciones.Name = "gridViewListaReparaciones";
            this.gridViewListaReparaciones.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colDescripcion
            // 
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 0;
            this.colDescripcion.Width = 413;
            // 
            // colCantidad
            // 
            this.colCantidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCantidad.FieldName = "Cantidad";
            this.colCantidad.Name = "colCantidad";
            this.colCantidad.Visible = true;
            this.colCantidad.VisibleIndex = 1;
            this.colCantidad.Width = 74;
            // 
            // colPrecioUnidad
            // 
            this.colPrecioUnidad.DisplayFormat.FormatString = "c2";
            this.colPrecioUnidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrecioUnidad.FieldName = "PrecioUnidad";
            this.colPrecioUnidad.Name = "colPrecioUnidad";
            this.colPrecioUnidad.Visible = true;
            this.colPrecioUnidad.VisibleIndex = 2;
            this.colPrecioUnidad.Width = 76;
            // 
            // colImporteLinea
            // 
            this.colImporteLinea.DisplayFormat.FormatString = "c2";
            this.colImporteLinea.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImporteLinea.FieldName = "ImporteLinea";
            this.colImporteLinea.Name = "colImporteLinea";
            this.colImporteLinea.Visible = true;
            this.colImporteLinea.VisibleIndex = 3;
            this.colImporteLinea.Width = 74;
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
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "layoutControlGroup6";
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemListaReparaciones,
            this.layoutControlGroupReparaciones});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup6.Size = new System.Drawing.Size(785, 318);
            this.layoutControlGroup6.Text = "layoutControlGroup6";
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItemListaReparaciones
            // 
            this.layoutControlItemListaReparaciones.Control = this.gridControlListaReparaciones;
            this.layoutControlItemListaReparaciones.CustomizationFormText = "Reparaciones contenidas en la orden:";
            this.layoutControlItemListaReparaciones.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemListaReparaciones.Name = "layoutControlItemListaReparaciones";
            this.layoutControlItemListaReparaciones.Size = new System.Drawing.Size(659, 298);
            this.layoutControlItemListaReparaciones.Text = "Reparaciones contenidas en la orden:";
            this.layoutControlItemListaReparaciones.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemListaReparaciones.TextSize = new System.Drawing.Size(181, 13);
            this.layoutControlItemListaReparaciones.TextToControlDistance = 5;
            // 
            // layoutControlGroupReparaciones
            // 
            this.layoutControlGroupReparaciones.CustomizationFormText = "Añadir/Eliminar";
            this.layoutControlGroupReparaciones.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemEliminarReparacion,
            this.layoutControlItemAñadirReparacion});
            this.layoutControlGroupReparaciones.Location = new System.Drawing.Point(659, 0);
            this.layoutControlGroupReparaciones.Name = "layoutControlGroupReparaciones";
            this.layoutControlGroupReparaciones.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroupReparaciones.Size = new System.Drawing.Size(106, 298);
            this.layoutControlGroupReparaciones.Text = "Reparaciones";
            // 
            // layoutControlItemEliminarReparacion
            // 
            this.layoutControlItemEliminarReparacion.Control = this.simpleButtonEliminarReparacion;
            this.layoutControlItemEliminarReparacion.CustomizationFormText = "layoutControlItem28";
            this.layoutControlItemEliminarReparacion.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemEliminarReparacion.Name = "layoutControlItemEliminarReparacion";
            this.layoutControlItemEliminarReparacion.Size = new System.Drawing.Size(82, 229);
            this.layoutControlItemEliminarReparacion.Text = "layoutControlItemEliminarReparacion";
            this.layoutControlItemEliminarReparacion.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemEliminarReparacion.TextToControlDistance = 0;
            this.layoutControlItemEliminarReparacion.TextVisible = false;
            // 
            // layoutControlItemAñadirReparacion
            // 
            this.layoutControlItemAñadirReparacion.Control = this.simpleButtonAñadirReparacion;
            this.layoutControlItemAñadirReparacion.CustomizationFormText = "layoutControlItem27";
            this.layoutControlItemAñadirReparacion.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemAñadirReparacion.Name = "layoutControlItemAñadirReparacion";
            this.layoutControlItemAñadirReparacion.Size = new System.Drawing.Size(82, 26);
            this.layoutControlItemAñadirReparacion.Text = "layoutControlItemAñadirReparacion";
            this.layoutControlItemAñadirReparacion.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAñadirReparacion.TextToControlDistance = 0;
            this.layoutControlItemAñadirReparacion.TextVisible = false;
            // 
            // xtraTabPageManoDeObra
            // 
            this.xtraTabPageManoDeObra.Controls.Add(this.layoutControl7);
            this.xtraTabPageManoDeObra.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.worker;
            this.xtraTabPageManoDeObra.Name = "xtraTabPageManoDeObra";
            this.xtraTabPageManoDeObra.Size = new System.Drawing.Size(785, 318);
            this.xtraTabPageManoDeObra.Text = "Mano de Obra";
            // 
            // layoutControl7
            // 
            this.layoutControl7.Controls.Add(this.simpleButtonEliminarManoDeObra);
            this.layoutControl7.Controls.Add(this.simpleButtonAñadirManoDeObra);
            this.layoutControl7.Controls.Add(this.gridControlListaManosDeObra);
            this.layoutControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl7.Location = new System.Drawing.Point(0, 0);
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.Root = this.layoutControlGroup7;
            this.layoutControl7.Size = new System.Drawing.Size(785, 318);
            this.layoutControl7.TabIndex = 0;
            this.layoutControl7.Text = "layoutControl7";
            // 
            // simpleButtonEliminarManoDeObra
            // 
            this.simpleButtonEliminarManoDeObra.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.delete;
            this.simpleButtonEliminarManoDeObra.Location = new System.Drawing.Point(683, 69);
            this.simpleButtonEliminarManoDeObra.Name = "simpleButtonEliminarManoDeObra";
            this.simpleButtonEliminarManoDeObra.Size = new System.Drawing.Size(78, 22);
            this.simpleButtonEliminarManoDeObra.StyleController = this.layoutControl7;
            this.simpleButtonEliminarManoDeObra.TabIndex = 6;
            this.simpleButtonEliminarManoDeObra.Text = "Eliminar";
            this.simpleButtonEliminarManoDeObra.Click += new System.EventHandler(this.simpleButtonEliminarManoDeObra_Click);
            // 
            // simpleButtonAñadirManoDeObra
            // 
            this.simpleButtonAñadirManoDeObra.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.add;
            this.simpleButtonAñadirManoDeObra.Location = new System.Drawing.Point(683, 43);
            this.simpleButtonAñadirManoDeObra.Name = "simpleButtonAñadirManoDeObra";
            this.simpleButtonAñadirManoDeObra.Size = new System.Drawing.Size(78, 22);
            this.simpleButtonAñadirManoDeObra.StyleController = this.layoutControl7;
            this.simpleButtonAñadirManoDeObra.TabIndex = 5;
            this.simpleButtonAñadirManoDeObra.Text = "Añadir";
            this.simpleButtonAñadirManoDeObra.Click += new System.EventHandler(this.simpleButtonAñadirManoDeObra_Click);
            // 
            // gridControlListaManosDeObra
            // 
            this.gridControlListaManosDeObra.DataSource = this.bindingSourceLineasManoDeObra;
            this.gridControlListaManosDeObra.Location = new System.Drawing.Point(12, 30);
            this.gridControlListaManosDeObra.MainView = this.gridViewListaManosDeObra;
            this.gridControlListaManosDeObra.Name = "gridControlListaManosDeObra";
            this.gridControlListaManosDeObra.Size = new System.Drawing.Size(655, 276);
            this.gridControlListaManosDeObra.TabIndex = 4;
            this.gridControlListaManosDeObra.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewListaManosDeObra});
            // 
            // bindingSourceLineasManoDeObra
            // 
            this.bindingSourceLineasManoDeObra.DataSource = this.bindingSourceModel;
            this.bindingSourceLineasManoDeObra.DataMember = "LineasManoDeObraDeLaOrdenDeReparacion";
            // 
            // gridViewListaManosDeObra
            // 
            this.gridViewListaManosDeObra.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId1,
            this.colDescripcion1,
            this.colCantidad1,
            this.colPrecioUnidad1,
            this.colImporteLinea1,
            this.colChangedProperties1,
            this.colIsDirty1,
            this.colError1,
            this.colIsValid1});
            this.gridViewListaManosDeObra.GridControl = this.gridControlListaManosDeObra;
            this.gridViewListaManosDeObra.Name = "gridViewListaManosDeObra";
            this.gridViewListaManosDeObra.OptionsView.ShowGroupPanel = false;
            // 
            // colId1
            // 
            this.colId1.FieldName = "Id";
            this.colId1.Name = "colId1";
            // 
            // colDescripcion1
            // 
            this.colDescripcion1.FieldName = "Descripcion";
            this.colDescripcion1.Name = "colDescripcion1";
            this.colDescripcion1.Visible = true;
            this.colDescripcion1.VisibleIndex = 0;
            this.colDescripcion1.Width = 410;
            // 
            // colCantidad1
            // 
            this.colCantidad1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCantidad1.FieldName = "Cantidad";
            this.colCantidad1.Name = "colCantidad1";
            this.colCantidad1.Visible = true;
            this.colCantidad1.VisibleIndex = 1;
            this.colCantidad1.Width = 74;
            // 
            // colPrecioUnidad1
            // 
            this.colPrecioUnidad1.DisplayFormat.FormatString = "c2";
            this.colPrecioUnidad1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrecioUnidad1.FieldName = "PrecioUnidad";
            this.colPrecioUnidad1.Name = "colPrecioUnidad1";
            this.colPrecioUnidad1.Visible = true;
            this.colPrecioUnidad1.VisibleIndex = 2;
            this.colPrecioUnidad1.Width = 74;
            // 
            // colImporteLinea1
            // 
            this.colImporteLinea1.DisplayFormat.FormatString = "c2";
            this.colImporteLinea1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImporteLinea1.FieldName = "ImporteLinea";
            this.colImporteLinea1.Name = "colImporteLinea1";
            this.colImporteLinea1.Visible = true;
            this.colImporteLinea1.VisibleIndex = 3;
            this.colImporteLinea1.Width = 79;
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
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.CustomizationFormText = "layoutControlGroup7";
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemListaManosDeObra,
            this.layoutControlGroupManoDeObra});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup7.Size = new System.Drawing.Size(785, 318);
            this.layoutControlGroup7.Text = "layoutControlGroup7";
            this.layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItemListaManosDeObra
            // 
            this.layoutControlItemListaManosDeObra.Control = this.gridControlListaManosDeObra;
            this.layoutControlItemListaManosDeObra.CustomizationFormText = "Manos de obra contenidas en la orden:";
            this.layoutControlItemListaManosDeObra.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemListaManosDeObra.Name = "layoutControlItemListaManosDeObra";
            this.layoutControlItemListaManosDeObra.Size = new System.Drawing.Size(659, 298);
            this.layoutControlItemListaManosDeObra.Text = "Manos de obra contenidas en la orden:";
            this.layoutControlItemListaManosDeObra.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemListaManosDeObra.TextSize = new System.Drawing.Size(187, 13);
            this.layoutControlItemListaManosDeObra.TextToControlDistance = 5;
            // 
            // layoutControlGroupManoDeObra
            // 
            this.layoutControlGroupManoDeObra.CustomizationFormText = "Mano de obra";
            this.layoutControlGroupManoDeObra.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemEliminarManoDeObra,
            this.layoutControlItemAñadirManoDeObra});
            this.layoutControlGroupManoDeObra.Location = new System.Drawing.Point(659, 0);
            this.layoutControlGroupManoDeObra.Name = "layoutControlGroupManoDeObra";
            this.layoutControlGroupManoDeObra.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroupManoDeObra.Size = new System.Drawing.Size(106, 298);
            this.layoutControlGroupManoDeObra.Text = "Mano de obra";
            // 
            // layoutControlItemEliminarManoDeObra
            // 
            this.layoutControlItemEliminarManoDeObra.Control = this.simpleButtonEliminarManoDeObra;
            this.layoutControlItemEliminarManoDeObra.CustomizationFormText = "layoutControlItem31";
            this.layoutControlItemEliminarManoDeObra.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemEliminarManoDeObra.Name = "layoutControlItemEliminarManoDeObra";
            this.layoutControlItemEliminarManoDeObra.Size = new System.Drawing.Size(82, 229);
            this.layoutControlItemEliminarManoDeObra.Text = "layoutControlItemEliminarManoDeObra";
            this.layoutControlItemEliminarManoDeObra.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemEliminarManoDeObra.TextToControlDistance = 0;
            this.layoutControlItemEliminarManoDeObra.TextVisible = false;
            // 
            // layoutControlItemAñadirManoDeObra
            // 
            this.layoutControlItemAñadirManoDeObra.Control = this.simpleButtonAñadirManoDeObra;
            this.layoutControlItemAñadirManoDeObra.CustomizationFormText = "layoutControlItem30";
            this.layoutControlItemAñadirManoDeObra.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemAñadirManoDeObra.Name = "layoutControlItemAñadirManoDeObra";
            this.layoutControlItemAñadirManoDeObra.Size = new System.Drawing.Size(82, 26);
            this.layoutControlItemAñadirManoDeObra.Text = "layoutControlItemAñadirManoDeObra";
            this.layoutControlItemAñadirManoDeObra.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAñadirManoDeObra.TextToControlDistance = 0;
            this.layoutControlItemAñadirManoDeObra.TextVisible = false;
            // 
            // xtraTabPagePaquetes
            // 
            this.xtraTabPagePaquetes.Controls.Add(this.layoutControl8);
            this.xtraTabPagePaquetes.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.package_ok;
            this.xtraTabPagePaquetes.Name = "xtraTabPagePaquetes";
            this.xtraTabPagePaquetes.Size = new System.Drawing.Size(785, 318);
            this.xtraTabPagePaquetes.Text = "Paquetes";
            // 
            // layoutControl8
            // 
            this.layoutControl8.Controls.Add(this.simpleButtonVerDetallesPaquete);
            this.layoutControl8.Controls.Add(this.simpleButtonEliminarPaquete);
            this.layoutControl8.Controls.Add(this.simpleButtonAñadirPaquete);
            this.layoutControl8.Controls.Add(this.gridControlListaPaquetes);
            this.layoutControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl8.Location = new System.Drawing.Point(0, 0);
            this.layoutControl8.Name = "layoutControl8";
            this.layoutControl8.Root = this.layoutControlGroup8;
            this.layoutControl8.Size = new System.Drawing.Size(785, 318);
            this.layoutControl8.TabIndex = 0;
            this.layoutControl8.Text = "layoutControl8";
            // 
            // simpleButtonVerDetallesPaquete
            // 
            this.simpleButtonVerDetallesPaquete.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.package_view;
            this.simpleButtonVerDetallesPaquete.Location = new System.Drawing.Point(675, 95);
            this.simpleButtonVerDetallesPaquete.Name = "simpleButtonVerDetallesPaquete";
            this.simpleButtonVerDetallesPaquete.Size = new System.Drawing.Size(86, 22);
            this.simpleButtonVerDetallesPaquete.StyleController = this.layoutControl8;
            this.simpleButtonVerDetallesPaquete.TabIndex = 7;
            this.simpleButtonVerDetallesPaquete.Text = "Ver detalles";
            this.simpleButtonVerDetallesPaquete.Click += new System.EventHandler(this.simpleButtonVerDetallesPaquete_Click);
            // 
            // simpleButtonEliminarPaquete
            // 
            this.simpleButtonEliminarPaquete.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.delete;
            this.simpleButtonEliminarPaquete.Location = new System.Drawing.Point(675, 69);
            this.simpleButtonEliminarPaquete.Name = "simpleButtonEliminarPaquete";
            this.simpleButtonEliminarPaquete.Size = new System.Drawing.Size(86, 22);
            this.simpleButtonEliminarPaquete.StyleController = this.layoutControl8;
            this.simpleButtonEliminarPaquete.TabIndex = 6;
            this.simpleButtonEliminarPaquete.Text = "Eliminar";
            this.simpleButtonEliminarPaquete.Click += new System.EventHandler(this.simpleButtonEliminarPaquete_Click);
            // 
            // simpleButtonAñadirPaquete
            // 
            this.simpleButtonAñadirPaquete.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.add;
            this.simpleButtonAñadirPaquete.Location = new System.Drawing.Point(675, 43);
            this.simpleButtonAñadirPaquete.Name = "simpleButtonAñadirPaquete";
            this.simpleButtonAñadirPaquete.Size = new System.Drawing.Size(86, 22);
            this.simpleButtonAñadirPaquete.StyleController = this.layoutControl8;
            this.simpleButtonAñadirPaquete.TabIndex = 5;
            this.simpleButtonAñadirPaquete.Text = "Añadir";
            this.simpleButtonAñadirPaquete.Click += new System.EventHandler(this.simpleButtonAñadirPaquete_Click);
            // 
            // gridControlListaPaquetes
            // 
            this.gridControlListaPaquetes.DataSource = this.bindingSourceLineasPaqueteDeServicio;
            this.gridControlListaPaquetes.Location = new System.Drawing.Point(12, 30);
            this.gridControlListaPaquetes.MainView = this.gridViewListaPaquetes;
            this.gridControlListaPaquetes.Name = "gridControlListaPaquetes";
            this.gridControlListaPaquetes.Size = new System.Drawing.Size(647, 276);
            this.gridControlListaPaquetes.TabIndex = 4;
            this.gridControlListaPaquetes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewListaPaquetes});
            // 
            // bindingSourceLineasPaqueteDeServicio
            // 
            this.bindingSourceLineasPaqueteDeServicio.DataSource = this.bindingSourceModel;
            this.bindingSourceLineasPaqueteDeServicio.DataMember = "LineasPaqueteDeServicioDeLaOrdenDeReparacion";
            // 
            // gridViewListaPaquetes
            // 
            this.gridViewListaPaquetes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId2,
            this.colDescripcion2,
            this.colCantidad2,
            this.colPrecioUnidad2,
            this.colImporteLinea2,
            this.colChangedProperties2,
            this.colIsDirty2,
            this.colError2,
            this.colIsValid2});
            this.gridViewListaPaquetes.GridControl = this.gridControlListaPaquetes;
            this.gridViewListaPaquetes.Name = "gridViewListaPaquetes";
            this.gridViewListaPaquetes.OptionsView.ShowGroupPanel = false;
            // 
            // colId2
            // 
            this.colId2.FieldName = "Id";
            this.colId2.Name = "colId2";
            // 
            // colDescripcion2
            // 
            this.colDescripcion2.FieldName = "Descripcion";
            this.colDescripcion2.Name = "colDescripcion2";
            this.colDescripcion2.Visible = true;
            this.colDescripcion2.VisibleIndex = 0;
            this.colDescripcion2.Width = 389;
            // 
            // colCantidad2
            // 
            this.colCantidad2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCantidad2.FieldName = "Cantidad";
            this.colCantidad2.Name = "colCantidad2";
            this.colCantidad2.Visible = true;
            this.colCantidad2.VisibleIndex = 1;
            this.colCantidad2.Width = 79;
            // 
            // colPrecioUnidad2
            // 
            this.colPrecioUnidad2.DisplayFormat.FormatString = "c2";
            this.colPrecioUnidad2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrecioUnidad2.FieldName = "PrecioUnidad";
            this.colPrecioUnidad2.Name = "colPrecioUnidad2";
            this.colPrecioUnidad2.Visible = true;
            this.colPrecioUnidad2.VisibleIndex = 2;
            this.colPrecioUnidad2.Width = 79;
            // 
            // colImporteLinea2
            // 
            this.colImporteLinea2.DisplayFormat.FormatString = "c2";
            this.colImporteLinea2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImporteLinea2.FieldName = "ImporteLinea";
            this.colImporteLinea2.Name = "colImporteLinea2";
            this.colImporteLinea2.Visible = true;
            this.colImporteLinea2.VisibleIndex = 3;
            this.colImporteLinea2.Width = 82;
            // 
            // colChangedProperties2
            // 
            this.colChangedProperties2.FieldName = "ChangedProperties";
            this.colChangedProperties2.Name = "colChangedProperties2";
            this.colChangedProperties2.OptionsColumn.ReadOnly = true;
            // 
            // colIsDirty2
            // 
            this.colIsDirty2.FieldName = "IsDirty";
            this.colIsDirty2.Name = "colIsDirty2";
            this.colIsDirty2.OptionsColumn.ReadOnly = true;
            // 
            // colError2
            // 
            this.colError2.FieldName = "Error";
            this.colError2.Name = "colError2";
            this.colError2.OptionsColumn.ReadOnly = true;
            // 
            // colIsValid2
            // 
            this.colIsValid2.FieldName = "IsValid";
            this.colIsValid2.Name = "colIsValid2";
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.CustomizationFormText = "layoutControlGroup8";
            this.layoutControlGroup8.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup8.GroupBordersVisible = false;
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemListaPaquetes,
            this.layoutControlGroupPaquetes});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup8.Size = new System.Drawing.Size(785, 318);
            this.layoutControlGroup8.Text = "layoutControlGroup8";
            this.layoutControlGroup8.TextVisible = false;
            // 
            // layoutControlItemListaPaquetes
            // 
            this.layoutControlItemListaPaquetes.Control = this.gridControlListaPaquetes;
            this.layoutControlItemListaPaquetes.CustomizationFormText = "Paquetes contenidos en la orden:";
            this.layoutControlItemListaPaquetes.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemListaPaquetes.Name = "layoutControlItemListaPaquetes";
            this.layoutControlItemListaPaquetes.Size = new System.Drawing.Size(651, 298);
            this.layoutControlItemListaPaquetes.Text = "Paquetes contenidos en la orden:";
            this.layoutControlItemListaPaquetes.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemListaPaquetes.TextSize = new System.Drawing.Size(161, 13);
            this.layoutControlItemListaPaquetes.TextToControlDistance = 5;
            // 
            // layoutControlGroupPaquetes
            // 
            this.layoutControlGroupPaquetes.CustomizationFormText = "Paquetes";
            this.layoutControlGroupPaquetes.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemVerDetallesPaquete,
            this.layoutControlItemAñadirPaquete,
            this.layoutControlItemEliminarPaquete});
            this.layoutControlGroupPaquetes.Location = new System.Drawing.Point(651, 0);
            this.layoutControlGroupPaquetes.Name = "layoutControlGroupPaquetes";
            this.layoutControlGroupPaquetes.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroupPaquetes.Size = new System.Drawing.Size(114, 298);
            this.layoutControlGroupPaquetes.Text = "Paquetes";
            // 
            // layoutControlItemVerDetallesPaquete
            // 
            this.layoutControlItemVerDetallesPaquete.Control = this.simpleButtonVerDetallesPaquete;
            this.layoutControlItemVerDetallesPaquete.CustomizationFormText = "layoutControlItem35";
            this.layoutControlItemVerDetallesPaquete.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemVerDetallesPaquete.Name = "layoutControlItemVerDetallesPaquete";
            this.layoutControlItemVerDetallesPaquete.Size = new System.Drawing.Size(90, 203);
            this.layoutControlItemVerDetallesPaquete.Text = "layoutControlItemVerDetallesPaquete";
            this.layoutControlItemVerDetallesPaquete.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemVerDetallesPaquete.TextToControlDistance = 0;
            this.layoutControlItemVerDetallesPaquete.TextVisible = false;
            // 
            // layoutControlItemAñadirPaquete
            // 
            this.layoutControlItemAñadirPaquete.Control = this.simpleButtonAñadirPaquete;
            this.layoutControlItemAñadirPaquete.CustomizationFormText = "layoutControlItem33";
            this.layoutControlItemAñadirPaquete.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemAñadirPaquete.Name = "layoutControlItemAñadirPaquete";
            this.layoutControlItemAñadirPaquete.Size = new System.Drawing.Size(90, 26);
            this.layoutControlItemAñadirPaquete.Text = "layoutControlItemAñadirPaquete";
            this.layoutControlItemAñadirPaquete.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAñadirPaquete.TextToControlDistance = 0;
            this.layoutControlItemAñadirPaquete.TextVisible = false;
            // 
            // layoutControlItemEliminarPaquete
            // 
            this.layoutControlItemEliminarPaquete.Control = this.simpleButtonEliminarPaquete;
            this.layoutControlItemEliminarPaquete.CustomizationFormText = "layoutControlItem34";
            this.layoutControlItemEliminarPaquete.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemEliminarPaquete.Name = "layoutControlItemEliminarPaquete";
            this.layoutControlItemEliminarPaquete.Size = new System.Drawing.Size(90, 26);
            this.layoutControlItemEliminarPaquete.Text = "layoutControlItemEliminarPaquete";
            this.layoutControlItemEliminarPaquete.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemEliminarPaquete.TextToControlDistance = 0;
            this.layoutControlItemEliminarPaquete.TextVisible = false;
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(815, 389);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.xtraTabControlOrdenReparacion;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(795, 369);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // dockManagerFormOrdenReparacion
            // 
            this.dockManagerFormOrdenReparacion.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerBottom});
            this.dockManagerFormOrdenReparacion.Form = this;
            this.dockManagerFormOrdenReparacion.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // hideContainerBottom
            // 
            this.hideContainerBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.hideContainerBottom.Controls.Add(this.dockPanelBuscarOrdenDeReparacion);
            this.hideContainerBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hideContainerBottom.Location = new System.Drawing.Point(0, 454);
            this.hideContainerBottom.Name = "hideContainerBottom";
            this.hideContainerBottom.Size = new System.Drawing.Size(815, 19);
            // 
            // dockPanelBuscarOrdenDeReparacion
            // 
            this.dockPanelBuscarOrdenDeReparacion.Controls.Add(this.dockPanel1_Container);
            this.dockPanelBuscarOrdenDeReparacion.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelBuscarOrdenDeReparacion.ID = new System.Guid("f52fdd18-6341-4b98-bb49-cb4057f75f7a");
            this.dockPanelBuscarOrdenDeReparacion.Location = new System.Drawing.Point(0, 0);
            this.dockPanelBuscarOrdenDeReparacion.Name = "dockPanelBuscarOrdenDeReparacion";
            this.dockPanelBuscarOrdenDeReparacion.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanelBuscarOrdenDeReparacion.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelBuscarOrdenDeReparacion.SavedIndex = 0;
            this.dockPanelBuscarOrdenDeReparacion.Size = new System.Drawing.Size(815, 200);
            this.dockPanelBuscarOrdenDeReparacion.Text = "Resultados de la Búsqueda";
            this.dockPanelBuscarOrdenDeReparacion.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.layoutControl9);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(807, 173);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // layoutControl9
            // 
            this.layoutControl9.Controls.Add(this.simpleButtonTransferir);
            this.layoutControl9.Controls.Add(this.gridControlListaOrdenesReparacion);
            this.layoutControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl9.Location = new System.Drawing.Point(0, 0);
            this.layoutControl9.Name = "layoutControl9";
            this.layoutControl9.Root = this.layoutControlGroup10;
            this.layoutControl9.Size = new System.Drawing.Size(807, 173);
            this.layoutControl9.TabIndex = 0;
            this.layoutControl9.Text = "layoutControl9";
            // 
            // simpleButtonTransferir
            // 
            this.simpleButtonTransferir.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.nav_left_green1;
            this.simpleButtonTransferir.Location = new System.Drawing.Point(12, 12);
            this.simpleButtonTransferir.Name = "simpleButtonTransferir";
            this.simpleButtonTransferir.Size = new System.Drawing.Size(156, 22);
            this.simpleButtonTransferir.StyleController = this.layoutControl9;
            this.simpleButtonTransferir.TabIndex = 5;
            this.simpleButtonTransferir.Text = "Transferir";
            this.simpleButtonTransferir.Click += new System.EventHandler(this.simpleButtonTransferir_Click);
            // 
            // gridControlListaOrdenesReparacion
            // 
            this.gridControlListaOrdenesReparacion.DataSource = this.bindingSourceListaBuscarOrdenDeReparacionViewModel;
            this.gridControlListaOrdenesReparacion.Location = new System.Drawing.Point(12, 38);
            this.gridControlListaOrdenesReparacion.MainView = this.gridViewListaOrdenesReparacion;
            this.gridControlListaOrdenesReparacion.Name = "gridControlListaOrdenesReparacion";
            this.gridControlListaOrdenesReparacion.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEditEstado});
            this.gridControlListaOrdenesReparacion.Size = new System.Drawing.Size(783, 123);
            this.gridControlListaOrdenesReparacion.TabIndex = 4;
            this.gridControlListaOrdenesReparacion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewListaOrdenesReparacion});
            // 
            // bindingSourceListaBuscarOrdenDeReparacionViewModel
            // 
            this.bindingSourceListaBuscarOrdenDeReparacionViewModel.DataSource = this.bindingSourcePresenter;
            this.bindingSourceListaBuscarOrdenDeReparacionViewModel.DataMember = "ListaBuscarOrdenDeReparacionViewModel";
            // 
            // gridViewListaOrdenesReparacion
            // 
            this.gridViewListaOrdenesReparacion.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrdenDeReparacionId,
            this.colNumeroOrden,
            this.colIdCliente,
            this.colCliente,
            this.colMatricula,
            this.colEstado,
            this.colFechaHoraRecepcion,
            this.colFechaHoraEntrega});
            this.gridViewListaOrdenesReparacion.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewListaOrdenesReparacion.GridControl = this.gridControlListaOrdenesReparacion;
            this.gridViewListaOrdenesReparacion.Name = "gridViewListaOrdenesReparacion";
            this.gridViewListaOrdenesReparacion.OptionsBehavior.Editable = false;
            this.gridViewListaOrdenesReparacion.OptionsView.ShowGroupPanel = false;
            this.gridViewListaOrdenesReparacion.DoubleClick += new System.EventHandler(this.gridViewListaOrdenesReparacion_DoubleClick);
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
            this.colCliente.VisibleIndex = 1;
            // 
            // colMatricula
            // 
            this.colMatricula.FieldName = "Matricula";
            this.colMatricula.Name = "colMatricula";
            this.colMatricula.Visible = true;
            this.colMatricula.VisibleIndex = 2;
            // 
            // colEstado
            // 
            this.colEstado.ColumnEdit = this.repositoryItemLookUpEditEstado;
            this.colEstado.FieldName = "Estado";
            this.colEstado.Name = "colEstado";
            this.colEstado.Visible = true;
            this.colEstado.VisibleIndex = 3;
            // 
            // repositoryItemLookUpEditEstado
            // 
            this.repositoryItemLookUpEditEstado.AutoHeight = false;
            this.repositoryItemLookUpEditEstado.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditEstado.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 56, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Descripcion", 64, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryItemLookUpEditEstado.DataSource = this.bindingSourceEstados;
            this.repositoryItemLookUpEditEstado.DisplayMember = "Descripcion";
            this.repositoryItemLookUpEditEstado.Name = "repositoryItemLookUpEditEstado";
            this.repositoryItemLookUpEditEstado.ValueMember = "Codigo";
            // 
            // colFechaHoraRecepcion
            // 
            this.colFechaHoraRecepcion.FieldName = "FechaHoraRecepcion";
            this.colFechaHoraRecepcion.Name = "colFechaHoraRecepcion";
            this.colFechaHoraRecepcion.Visible = true;
            this.colFechaHoraRecepcion.VisibleIndex = 4;
            // 
            // colFechaHoraEntrega
            // 
            this.colFechaHoraEntrega.FieldName = "FechaHoraEntrega";
            this.colFechaHoraEntrega.Name = "colFechaHoraEntrega";
            this.colFechaHoraEntrega.Visible = true;
            this.colFechaHoraEntrega.VisibleIndex = 5;
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.CustomizationFormText = "layoutControlGroup10";
            this.layoutControlGroup10.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup10.GroupBordersVisible = false;
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12,
            this.layoutControlItemTransferir,
            this.emptySpaceItem3});
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup10.Size = new System.Drawing.Size(807, 173);
            this.layoutControlGroup10.Text = "layoutControlGroup10";
            this.layoutControlGroup10.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.gridControlListaOrdenesReparacion;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(787, 127);
            this.layoutControlItem12.Text = "layoutControlItem12";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextToControlDistance = 0;
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItemTransferir
            // 
            this.layoutControlItemTransferir.Control = this.simpleButtonTransferir;
            this.layoutControlItemTransferir.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItemTransferir.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTransferir.Name = "layoutControlItemTransferir";
            this.layoutControlItemTransferir.Size = new System.Drawing.Size(160, 26);
            this.layoutControlItemTransferir.Text = "layoutControlItemTransferir";
            this.layoutControlItemTransferir.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTransferir.TextToControlDistance = 0;
            this.layoutControlItemTransferir.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(160, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(627, 26);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // barManagerFormOrdenReparacion
            // 
            this.barManagerFormOrdenReparacion.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar3});
            this.barManagerFormOrdenReparacion.DockControls.Add(this.barDockControlTop);
            this.barManagerFormOrdenReparacion.DockControls.Add(this.barDockControlBottom);
            this.barManagerFormOrdenReparacion.DockControls.Add(this.barDockControlLeft);
            this.barManagerFormOrdenReparacion.DockControls.Add(this.barDockControlRight);
            this.barManagerFormOrdenReparacion.Form = this;
            this.barManagerFormOrdenReparacion.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barLargeButtonItemGuardar,
            this.barLargeButtonItemSalir,
            this.barLargeButtonItemNuevaBusqueda,
            this.barLargeButtonItemBuscar,
            this.barLargeButtonItemEliminar,
            this.barLargeButtonItemAyuda,
            this.barLargeButtonItemNuevo});
            this.barManagerFormOrdenReparacion.MaxItemId = 8;
            this.barManagerFormOrdenReparacion.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Herramientas";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemNuevo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemGuardar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemNuevaBusqueda, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemBuscar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemEliminar, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemSalir, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemAyuda)});
            this.bar1.Text = "Herramientas";
            // 
            // barLargeButtonItemNuevo
            // 
            this.barLargeButtonItemNuevo.Caption = "&Nuevo";
            this.barLargeButtonItemNuevo.Id = 7;
            this.barLargeButtonItemNuevo.LargeGlyph = global::GestionConcesionarios.Presentacion.Properties.Resources.document_new;
            this.barLargeButtonItemNuevo.Name = "barLargeButtonItemNuevo";
            this.barLargeButtonItemNuevo.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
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
            this.barDockControlTop.Size = new System.Drawing.Size(815, 65);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 473);
            this.barDockControlBottom.Size = new System.Drawing.Size(815, 23);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 65);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 408);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(815, 65);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 408);
            // 
            // helpProviderFormOrdenReparacion
            // 
            this.helpProviderFormOrdenReparacion.HelpNamespace = "C:\\Users\\usuario\\Documents\\Proyecto\\ayudagestionconcesionarios_tmphhp" +
    "\\ayudagestionconcesionarios.chm";
            // 
            // dxErrorProviderFormOrdenDeReparacion
            // 
            this.dxErrorProviderFormOrdenDeReparacion.ContainerControl = this;
            this.dxErrorProviderFormOrdenDeReparacion.DataSource = this.bindingSourceModel;
            // 
            // bindingSourceMarcas
            // 
            this.bindingSourceMarcas.DataSource = this.bindingSourceModelReadOnly;
            this.bindingSourceMarcas.DataMember = "Marcas";
            // 
            // bindingSourceModelos
            // 
            this.bindingSourceModelos.DataSource = this.bindingSourceModelReadOnly;
            this.bindingSourceModelos.DataMember = "Modelos";
            // 
            // TextEditMarca
            // 
            this.TextEditMarca.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Marca", true));
            this.TextEditMarca.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "Marca", true));
            this.TextEditMarca.EditValue = "";
            this.TextEditMarca.Location = new System.Drawing.Point(64, 36);
            this.TextEditMarca.Name = "TextEditMarca";
            this.TextEditMarca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TextEditMarca.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 56, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Descripcion", 64, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.TextEditMarca.Properties.DataSource = this.bindingSourceMarcas;
            this.TextEditMarca.Properties.DisplayMember = "Descripcion";
            this.TextEditMarca.Properties.ValueMember = "Codigo";
            this.TextEditMarca.Size = new System.Drawing.Size(709, 20);
            this.TextEditMarca.StyleController = this.layoutControl4;
            this.TextEditMarca.TabIndex = 5;
            // 
            // TextEditModelo
            // 
            this.TextEditModelo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Modelo", true));
            this.TextEditModelo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "Modelo", true));
            this.TextEditModelo.EditValue = "";
            this.TextEditModelo.Location = new System.Drawing.Point(64, 60);
            this.TextEditModelo.Name = "TextEditModelo";
            this.TextEditModelo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TextEditModelo.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 56, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Descripcion", 64, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.TextEditModelo.Properties.DataSource = this.bindingSourceModelos;
            this.TextEditModelo.Properties.DisplayMember = "Descripcion";
            this.TextEditModelo.Properties.ValueMember = "Codigo";
            this.TextEditModelo.Size = new System.Drawing.Size(709, 20);
            this.TextEditModelo.StyleController = this.layoutControl4;
            this.TextEditModelo.TabIndex = 6;
            // 
            // FormOrdenDeReparacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(815, 496);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.hideContainerBottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOrdenDeReparacion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Orden Reparación";
            this.Load += new System.EventHandler(this.FormOrdenDeReparacion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlOrdenReparacion)).EndInit();
            this.xtraTabControlOrdenReparacion.ResumeLayout(false);
            this.xtraTabPageOrdenReparacion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditImporteTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePresenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditImporteIva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSubTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPersonalAsignado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEmpleados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModelReadOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEstados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditHoraEntrega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaEntrega.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaEntrega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditHoraRecepcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaRecepcion.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaRecepcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumeroOrden.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNumeroOrden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFechaRecepcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHoraRecepcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFechaEntrega)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHoraEntrega)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPersonalAsignado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupImportes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImporteTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImporteIva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSubTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.xtraTabPageCliente.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditObservacionesCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditListaTelefonosCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNombreCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNifCif.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNifCif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNombreCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemListaTelefonosCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemObservacionesCliente)).EndInit();
            this.xtraTabPageVehiculo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditBastidor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMatricula.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAño.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMatricula)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMarca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemModelo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAño)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBastidor)).EndInit();
            this.xtraTabPageObservaciones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDiagnostico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditPrediagnostico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPrediagnostico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDiagnostico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            this.xtraTabPageReparaciones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            this.layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaReparaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLineasArticulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaReparaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemListaReparaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupReparaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEliminarReparacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAñadirReparacion)).EndInit();
            this.xtraTabPageManoDeObra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).EndInit();
            this.layoutControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaManosDeObra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLineasManoDeObra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaManosDeObra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemListaManosDeObra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupManoDeObra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEliminarManoDeObra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAñadirManoDeObra)).EndInit();
            this.xtraTabPagePaquetes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).EndInit();
            this.layoutControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaPaquetes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLineasPaqueteDeServicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaPaquetes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemListaPaquetes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPaquetes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVerDetallesPaquete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAñadirPaquete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEliminarPaquete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManagerFormOrdenReparacion)).EndInit();
            this.hideContainerBottom.ResumeLayout(false);
            this.dockPanelBuscarOrdenDeReparacion.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl9)).EndInit();
            this.layoutControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaOrdenesReparacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListaBuscarOrdenDeReparacionViewModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaOrdenesReparacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTransferir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerFormOrdenReparacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderFormOrdenDeReparacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMarcas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModelos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditMarca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditModelo.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
