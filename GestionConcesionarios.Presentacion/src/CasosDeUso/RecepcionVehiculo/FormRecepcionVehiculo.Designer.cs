namespace GestionConcesionarios.Presentacion.CasosDeUso.RecepcionVehiculo
{
    public partial class FormRecepcionVehiculo : GestionConcesionarios.Presentacion.Base.BindableFormBase
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRecepcionVehiculo));
            this.barManagerFormRecepcion = new DevExpress.XtraBars.BarManager(this.components);
            this.barHerramientas = new DevExpress.XtraBars.Bar();
            this.barLargeButtonItemNueva = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemGuardar = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemImprimir = new DevExpress.XtraBars.BarLargeButtonItem();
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
            this.dockManagerFormRecepcion = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.hideContainerBottom = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.dockPanelListaBuscarRecepcionVehiculos = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonTransferir = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlListaRecepciones = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceListaBuscarRecepcionVehiculo = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourcePresenter = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewListaRecepciones = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRecepcionVehiculoId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatricula = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditMarca = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bindingSourceMarcas = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceModelReadOnly = new System.Windows.Forms.BindingSource(this.components);
            this.colModelo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditModelo = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bindingSourceModelos = new System.Windows.Forms.BindingSource(this.components);
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemListaRecepciones = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTransferir = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonVerDetallesPaquete = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonQuitarPaquete = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAsignarPaquete = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlListaPaquetes = new DevExpress.XtraGrid.GridControl();
            this.gridViewListaPaquetes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.textEditImporteTotal = new DevExpress.XtraEditors.TextEdit();
            this.textEditImporteIva = new DevExpress.XtraEditors.TextEdit();
            this.textEditSubTotal = new DevExpress.XtraEditors.TextEdit();
            this.dateEditFecha = new DevExpress.XtraEditors.DateEdit();
            this.bindingSourceModel = new System.Windows.Forms.BindingSource(this.components);
            this.lookUpEditRecibe = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourceEmpleados = new System.Windows.Forms.BindingSource(this.components);
            this.backstageViewControl1 = new DevExpress.XtraBars.Ribbon.BackstageViewControl();
            this.backstageViewClientControlCliente = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.textEditTelefonoContactoAdicional = new DevExpress.XtraEditors.TextEdit();
            this.textEditNombreContactoAdicional = new DevExpress.XtraEditors.TextEdit();
            this.memoEditObservacionesCliente = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButtonNuevoCliente = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonBuscarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.textEditCorreoElectronico = new DevExpress.XtraEditors.TextEdit();
            this.memoEditTelefonosCliente = new DevExpress.XtraEditors.MemoEdit();
            this.memoEditDireccionCliente = new DevExpress.XtraEditors.MemoEdit();
            this.textEditNombreCliente = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupDatosCliente = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemCorreoElectronico = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNuevoCliente = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTelefonosCliente = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDireccionCliente = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNombreCliente = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBuscarCliente = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupObservacionesCliente = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemObservacionesCliente = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupDatosContactoAdicional = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemNombreContactoAdicional = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTelefonoContactoAdicional = new DevExpress.XtraLayout.LayoutControlItem();
            this.backstageViewClientControlVehiculo = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonBuscarVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonVerOrdenesReparacion = new DevExpress.XtraEditors.SimpleButton();
            this.textEditColor = new DevExpress.XtraEditors.TextEdit();
            this.textEditAño = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEditMatricula = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourceMatriculasCliente = new System.Windows.Forms.BindingSource(this.components);
            this.labelControlInformacionVehiculosCliente = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditMarca = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditModelo = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemInformacionVehiculosCliente = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMatricula = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMarca = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemModelo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAño = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemBuscarVehiculo = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemVerOrdenesReparacion = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.backstageViewClientControlDiagnostico = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControlTextoMedidorCombustible = new DevExpress.XtraEditors.LabelControl();
            this.memoEditContenidoAdicional = new DevExpress.XtraEditors.MemoEdit();
            this.memoEditPrediagnostico = new DevExpress.XtraEditors.MemoEdit();
            this.textEditKilometraje = new DevExpress.XtraEditors.TextEdit();
            this.trackBarControlMedidorCombustible = new DevExpress.XtraEditors.TrackBarControl();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemKilometraje = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupPrediagnostico = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemPrediagnostico = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupContenidoAdicional = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemContenidoAdicional = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupMedidorCombustible = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemMedidorCombustible = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemTextoMedidorCombustible = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.backstageViewClientControlObservaciones = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.lookUpEditPersonalAsignado = new DevExpress.XtraEditors.LookUpEdit();
            this.memoEditObservacionesRecepcion = new DevExpress.XtraEditors.MemoEdit();
            this.timeEditHoraEstimadaEntrega = new DevExpress.XtraEditors.TimeEdit();
            this.dateEditFechaEstimadaEntrega = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemFechaEstimadaEntrega = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemHoraEstimadaEntrega = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemObservacionesRecepcion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPersonalAsignado = new DevExpress.XtraLayout.LayoutControlItem();
            this.backstageViewTabItemCliente = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewTabItemVehiculo = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewTabItemDiagnostico = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewTabItemObservaciones = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRecibe = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFecha = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSubTotal = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemImporteIva = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemImporteTotal = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemListaPaquetes = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAsignarPaquete = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemQuitarPaquete = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemVerDetallesPaquete = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.helpProviderFormRecepcionVehiculo = new System.Windows.Forms.HelpProvider();
            this.dxErrorProviderFormRecepcionVehiculo = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManagerFormRecepcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManagerFormRecepcion)).BeginInit();
            this.hideContainerBottom.SuspendLayout();
            this.dockPanelListaBuscarRecepcionVehiculos.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            this.layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaRecepciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListaBuscarRecepcionVehiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePresenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaRecepciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditMarca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMarcas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModelReadOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditModelo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModelos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemListaRecepciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTransferir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaPaquetes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaPaquetes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditImporteTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditImporteIva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSubTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditRecibe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEmpleados)).BeginInit();
            this.backstageViewControl1.SuspendLayout();
            this.backstageViewClientControlCliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTelefonoContactoAdicional.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNombreContactoAdicional.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditObservacionesCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCorreoElectronico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditTelefonosCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDireccionCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNombreCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDatosCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCorreoElectronico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNuevoCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTelefonosCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDireccionCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNombreCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBuscarCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupObservacionesCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemObservacionesCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDatosContactoAdicional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNombreContactoAdicional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTelefonoContactoAdicional)).BeginInit();
            this.backstageViewClientControlVehiculo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAño.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditMatricula.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMatriculasCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditMarca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditModelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInformacionVehiculosCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMatricula)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMarca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemModelo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAño)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBuscarVehiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVerOrdenesReparacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            this.backstageViewClientControlDiagnostico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditContenidoAdicional.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditPrediagnostico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKilometraje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControlMedidorCombustible)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControlMedidorCombustible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKilometraje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPrediagnostico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPrediagnostico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupContenidoAdicional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemContenidoAdicional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMedidorCombustible)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMedidorCombustible)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTextoMedidorCombustible)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            this.backstageViewClientControlObservaciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPersonalAsignado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditObservacionesRecepcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditHoraEstimadaEntrega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaEstimadaEntrega.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaEstimadaEntrega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFechaEstimadaEntrega)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHoraEstimadaEntrega)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemObservacionesRecepcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPersonalAsignado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRecibe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSubTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImporteIva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImporteTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemListaPaquetes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAsignarPaquete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemQuitarPaquete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVerDetallesPaquete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderFormRecepcionVehiculo)).BeginInit();
            this.SuspendLayout();
            //
            // barManagerFormRecepcion
            //
            this.barManagerFormRecepcion.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barHerramientas,
            this.barEstado});
            this.barManagerFormRecepcion.DockControls.Add(this.barDockControlTop);
            this.barManagerFormRecepcion.DockControls.Add(this.barDockControlBottom);
            this.barManagerFormRecepcion.DockControls.Add(this.barDockControlLeft);
            this.barManagerFormRecepcion.DockControls.Add(this.barDockControlRight);
            this.barManagerFormRecepcion.DockManager = this.dockManagerFormRecepcion;
            this.barManagerFormRecepcion.Form = this;
            this.barManagerFormRecepcion.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barLargeButtonItemNueva,
            this.barLargeButtonItemGuardar,
            this.barLargeButtonItemSalir,
            this.barLargeButtonItemNuevaBusqueda,
            this.barLargeButtonItemBuscar,
            this.barLargeButtonItemEliminar,
            this.barLargeButtonItemAyuda,
            this.barLargeButtonItemImprimir});
            this.barManagerFormRecepcion.MaxItemId = 8;
            this.barManagerFormRecepcion.StatusBar = this.barEstado;
            //
            // barHerramientas
            //
            this.barHerramientas.BarName = "Herramientas";
            this.barHerramientas.DockCol = 0;
            this.barHerramientas.DockRow = 0;
            this.barHerramientas.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barHerramientas.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemNueva),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemGuardar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemImprimir, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemNuevaBusqueda, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemBuscar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemEliminar, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemSalir, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemAyuda)});
            this.barHerramientas.Text = "Herramientas";
            //
            // barLargeButtonItemNueva
            //
            this.barLargeButtonItemNueva.Caption = "&Nuevo";
            this.barLargeButtonItemNueva.Id = 0;
            this.barLargeButtonItemNueva.LargeGlyph = global::GestionConcesionarios.Presentacion.Properties.Resources.document_new;
            this.barLargeButtonItemNueva.Name = "barLargeButtonItemNueva";
            this.barLargeButtonItemNueva.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemNueva_ItemClick);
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
            this.barDockControlTop.Size = new System.Drawing.Size(816, 65);
            //
            // barDockControlBottom
            //
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 425);
            this.barDockControlBottom.Size = new System.Drawing.Size(816, 23);
            //
            // barDockControlLeft
            //
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 65);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 360);
            //
            // barDockControlRight
            //
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(816, 65);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 360);
            //
            // dockManagerFormRecepcion
            //
            this.dockManagerFormRecepcion.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerBottom});
            this.dockManagerFormRecepcion.Form = this;
            this.dockManagerFormRecepcion.MenuManager = this.barManagerFormRecepcion;
            this.dockManagerFormRecepcion.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            //
            // hideContainerBottom
            //
            this.hideContainerBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.hideContainerBottom.Controls.Add(this.dockPanelListaBuscarRecepcionVehiculos);
            this.hideContainerBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hideContainerBottom.Location = new System.Drawing.Point(0, 406);
            this.hideContainerBottom.Name = "hideContainerBottom";
            this.hideContainerBottom.Size = new System.Drawing.Size(816, 19);
            //
            // dockPanelListaBuscarRecepcionVehiculos
            //
            this.dockPanelListaBuscarRecepcionVehiculos.Controls.Add(this.dockPanel1_Container);
            this.dockPanelListaBuscarRecepcionVehiculos.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelListaBuscarRecepcionVehiculos.ID = new System.Guid("556c9bcd-4906-4cf7-a972-d6367b118352");
            this.dockPanelListaBuscarRecepcionVehiculos.Location = new System.Drawing.Point(0, 0);
            this.dockPanelListaBuscarRecepcionVehiculos.Name = "dockPanelListaBuscarRecepcionVehiculos";
            this.dockPanelListaBuscarRecepcionVehiculos.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanelListaBuscarRecepcionVehiculos.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelListaBuscarRecepcionVehiculos.SavedIndex = 0;
            this.dockPanelListaBuscarRecepcionVehiculos.Size = new System.Drawing.Size(816, 200);
            this.dockPanelListaBuscarRecepcionVehiculos.Text = "Resultados de la Búsqueda";
            this.dockPanelListaBuscarRecepcionVehiculos.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            //
            // dockPanel1_Container
            //
            this.dockPanel1_Container.Controls.Add(this.layoutControl6);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(808, 173);
            this.dockPanel1_Container.TabIndex = 0;
            //
            // layoutControl6
            //
            this.layoutControl6.Controls.Add(this.simpleButtonTransferir);
            this.layoutControl6.Controls.Add(this.gridControlListaRecepciones);
            this.layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl6.Location = new System.Drawing.Point(0, 0);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.layoutControlGroup6;
            this.layoutControl6.Size = new System.Drawing.Size(808, 173);
            this.layoutControl6.TabIndex = 0;
            this.layoutControl6.Text = "layoutControl6";
            //
            // simpleButtonTransferir
            //
            this.simpleButtonTransferir.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.nav_left_green1;
            this.simpleButtonTransferir.Location = new System.Drawing.Point(12, 12);
            this.simpleButtonTransferir.Name = "simpleButtonTransferir";
            this.simpleButtonTransferir.Size = new System.Drawing.Size(131, 22);
            this.simpleButtonTransferir.StyleController = this.layoutControl6;
            this.simpleButtonTransferir.TabIndex = 5;
            this.simpleButtonTransferir.Text = "Transferir";
            this.simpleButtonTransferir.Click += new System.EventHandler(this.simpleButtonTransferir_Click);
            //
            // gridControlListaRecepciones
            //
            this.gridControlListaRecepciones.DataSource = this.bindingSourceListaBuscarRecepcionVehiculo;
            this.gridControlListaRecepciones.Location = new System.Drawing.Point(12, 38);
            this.gridControlListaRecepciones.MainView = this.gridViewListaRecepciones;
            this.gridControlListaRecepciones.MenuManager = this.barManagerFormRecepcion;
            this.gridControlListaRecepciones.Name = "gridControlListaRecepciones";
            this.gridControlListaRecepciones.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEditMarca,
            this.repositoryItemLookUpEditModelo});
            this.gridControlListaRecepciones.Size = new System.Drawing.Size(784, 123);
            this.gridControlListaRecepciones.TabIndex = 4;
            this.gridControlListaRecepciones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewListaRecepciones});
            //
            // bindingSourceListaBuscarRecepcionVehiculo
            //
            this.bindingSourceListaBuscarRecepcionVehiculo.DataSource = this.bindingSourcePresenter;
            this.bindingSourceListaBuscarRecepcionVehiculo.DataMember = "ListaBuscarRecepcionVehiculoViewModel";
            //
            // bindingSourcePresenter
            //
            this.bindingSourcePresenter.DataSource = typeof(RecepcionVehiculoPresenter);
            //
            // gridViewListaRecepciones
            //
            this.gridViewListaRecepciones.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRecepcionVehiculoId,
            this.colIdCliente,
            this.colFecha,
            this.colCliente,
            this.colMatricula,
            this.colMarca,
            this.colModelo,
            this.colColor});
            this.gridViewListaRecepciones.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewListaRecepciones.GridControl = this.gridControlListaRecepciones;
            this.gridViewListaRecepciones.Name = "gridViewListaRecepciones";
            this.gridViewListaRecepciones.OptionsBehavior.Editable = false;
            this.gridViewListaRecepciones.OptionsView.ShowGroupPanel = false;
            this.gridViewListaRecepciones.DoubleClick += new System.EventHandler(this.gridViewListaRecepciones_DoubleClick);
            //
            // colRecepcionVehiculoId
            //
            this.colRecepcionVehiculoId.FieldName = "RecepcionVehiculoId";
            this.colRecepcionVehiculoId.Name = "colRecepcionVehiculoId";
            //
            // colIdCliente
            //
            this.colIdCliente.FieldName = "IdCliente";
            this.colIdCliente.Name = "colIdCliente";
            //
            // colFecha
            //
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 0;
            this.colFecha.Width = 74;
            //
            // colCliente
            //
            this.colCliente.FieldName = "Cliente";
            this.colCliente.Name = "colCliente";
            this.colCliente.Visible = true;
            this.colCliente.VisibleIndex = 1;
            this.colCliente.Width = 290;
            //
            // colMatricula
            //
            this.colMatricula.FieldName = "Matricula";
            this.colMatricula.Name = "colMatricula";
            this.colMatricula.Visible = true;
            this.colMatricula.VisibleIndex = 2;
            this.colMatricula.Width = 82;
            //
            // colMarca
            //
            this.colMarca.ColumnEdit = this.repositoryItemLookUpEditMarca;
            this.colMarca.FieldName = "Marca";
            this.colMarca.Name = "colMarca";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 3;
            this.colMarca.Width = 95;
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
            this.colModelo.VisibleIndex = 4;
            this.colModelo.Width = 119;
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
            // colColor
            //
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 5;
            this.colColor.Width = 106;
            //
            // layoutControlGroup6
            //
            this.layoutControlGroup6.CustomizationFormText = "layoutControlGroup6";
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemListaRecepciones,
            this.layoutControlItemTransferir,
            this.emptySpaceItem3});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup6.Size = new System.Drawing.Size(808, 173);
            this.layoutControlGroup6.Text = "layoutControlGroup6";
            this.layoutControlGroup6.TextVisible = false;
            //
            // layoutControlItemListaRecepciones
            //
            this.layoutControlItemListaRecepciones.Control = this.gridControlListaRecepciones;
            this.layoutControlItemListaRecepciones.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItemListaRecepciones.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemListaRecepciones.Name = "layoutControlItemListaRecepciones";
            this.layoutControlItemListaRecepciones.Size = new System.Drawing.Size(788, 127);
            this.layoutControlItemListaRecepciones.Text = "layoutControlItemListaRecepciones";
            this.layoutControlItemListaRecepciones.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemListaRecepciones.TextToControlDistance = 0;
            this.layoutControlItemListaRecepciones.TextVisible = false;
            //
            // layoutControlItemTransferir
            //
            this.layoutControlItemTransferir.Control = this.simpleButtonTransferir;
            this.layoutControlItemTransferir.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItemTransferir.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTransferir.Name = "layoutControlItemTransferir";
            this.layoutControlItemTransferir.Size = new System.Drawing.Size(135, 26);
            this.layoutControlItemTransferir.Text = "layoutControlItemTransferir";
            this.layoutControlItemTransferir.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTransferir.TextToControlDistance = 0;
            this.layoutControlItemTransferir.TextVisible = false;
            //
            // emptySpaceItem3
            //
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(135, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(653, 26);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            //
            // layoutControl1
            //
            this.layoutControl1.Controls.Add(this.simpleButtonVerDetallesPaquete);
            this.layoutControl1.Controls.Add(this.simpleButtonQuitarPaquete);
            this.layoutControl1.Controls.Add(this.simpleButtonAsignarPaquete);
            this.layoutControl1.Controls.Add(this.gridControlListaPaquetes);
            this.layoutControl1.Controls.Add(this.textEditImporteTotal);
            this.layoutControl1.Controls.Add(this.textEditImporteIva);
            this.layoutControl1.Controls.Add(this.textEditSubTotal);
            this.layoutControl1.Controls.Add(this.dateEditFecha);
            this.layoutControl1.Controls.Add(this.lookUpEditRecibe);
            this.layoutControl1.Controls.Add(this.backstageViewControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 65);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(816, 341);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            //
            // simpleButtonVerDetallesPaquete
            //
            this.simpleButtonVerDetallesPaquete.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.package_view;
            this.simpleButtonVerDetallesPaquete.Location = new System.Drawing.Point(678, 235);
            this.simpleButtonVerDetallesPaquete.Name = "simpleButtonVerDetallesPaquete";
            this.simpleButtonVerDetallesPaquete.Size = new System.Drawing.Size(126, 22);
            this.simpleButtonVerDetallesPaquete.StyleController = this.layoutControl1;
            this.simpleButtonVerDetallesPaquete.TabIndex = 13;
            this.simpleButtonVerDetallesPaquete.Text = "Ver detalles";
            //
            // simpleButtonQuitarPaquete
            //
            this.simpleButtonQuitarPaquete.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.delete;
            this.simpleButtonQuitarPaquete.Location = new System.Drawing.Point(678, 209);
            this.simpleButtonQuitarPaquete.Name = "simpleButtonQuitarPaquete";
            this.simpleButtonQuitarPaquete.Size = new System.Drawing.Size(126, 22);
            this.simpleButtonQuitarPaquete.StyleController = this.layoutControl1;
            this.simpleButtonQuitarPaquete.TabIndex = 12;
            this.simpleButtonQuitarPaquete.Text = "Quitar Paquete";
            //
            // simpleButtonAsignarPaquete
            //
            this.simpleButtonAsignarPaquete.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.nav_left_green1;
            this.simpleButtonAsignarPaquete.Location = new System.Drawing.Point(678, 183);
            this.simpleButtonAsignarPaquete.Name = "simpleButtonAsignarPaquete";
            this.simpleButtonAsignarPaquete.Size = new System.Drawing.Size(126, 22);
            this.simpleButtonAsignarPaquete.StyleController = this.layoutControl1;
            this.simpleButtonAsignarPaquete.TabIndex = 11;
            this.simpleButtonAsignarPaquete.Text = "Asignar Paquete";
            //
            // gridControlListaPaquetes
            //
            this.gridControlListaPaquetes.Location = new System.Drawing.Point(12, 183);
            this.gridControlListaPaquetes.MainView = this.gridViewListaPaquetes;
            this.gridControlListaPaquetes.MenuManager = this.barManagerFormRecepcion;
            this.gridControlListaPaquetes.Name = "gridControlListaPaquetes";
            this.gridControlListaPaquetes.Size = new System.Drawing.Size(662, 74);
            this.gridControlListaPaquetes.TabIndex = 10;
            this.gridControlListaPaquetes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewListaPaquetes});
            //
            // gridViewListaPaquetes
            //
            this.gridViewListaPaquetes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.gridViewListaPaquetes.GridControl = this.gridControlListaPaquetes;
            this.gridViewListaPaquetes.Name = "gridViewListaPaquetes";
            this.gridViewListaPaquetes.OptionsView.ShowGroupPanel = false;
            //
            // gridColumn1
            //
            this.gridColumn1.Caption = "Cantidad";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 56;
            //
            // gridColumn2
            //
            this.gridColumn2.Caption = "Descripción";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 414;
            //
            // gridColumn3
            //
            this.gridColumn3.Caption = "Precio";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 87;
            //
            // gridColumn4
            //
            this.gridColumn4.Caption = "Importe";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 99;
            //
            // textEditImporteTotal
            //
            this.textEditImporteTotal.Location = new System.Drawing.Point(534, 309);
            this.textEditImporteTotal.MenuManager = this.barManagerFormRecepcion;
            this.textEditImporteTotal.Name = "textEditImporteTotal";
            this.textEditImporteTotal.Size = new System.Drawing.Size(140, 20);
            this.textEditImporteTotal.StyleController = this.layoutControl1;
            this.textEditImporteTotal.TabIndex = 9;
            //
            // textEditImporteIva
            //
            this.textEditImporteIva.Location = new System.Drawing.Point(534, 285);
            this.textEditImporteIva.MenuManager = this.barManagerFormRecepcion;
            this.textEditImporteIva.Name = "textEditImporteIva";
            this.textEditImporteIva.Size = new System.Drawing.Size(140, 20);
            this.textEditImporteIva.StyleController = this.layoutControl1;
            this.textEditImporteIva.TabIndex = 8;
            //
            // textEditSubTotal
            //
            this.textEditSubTotal.Location = new System.Drawing.Point(534, 261);
            this.textEditSubTotal.MenuManager = this.barManagerFormRecepcion;
            this.textEditSubTotal.Name = "textEditSubTotal";
            this.textEditSubTotal.Size = new System.Drawing.Size(140, 20);
            this.textEditSubTotal.StyleController = this.layoutControl1;
            this.textEditSubTotal.TabIndex = 7;
            //
            // dateEditFecha
            //
            this.dateEditFecha.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Fecha", true));
            this.dateEditFecha.EditValue = null;
            this.dateEditFecha.Location = new System.Drawing.Point(484, 12);
            this.dateEditFecha.MenuManager = this.barManagerFormRecepcion;
            this.dateEditFecha.Name = "dateEditFecha";
            this.dateEditFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFecha.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditFecha.Size = new System.Drawing.Size(320, 20);
            this.dateEditFecha.StyleController = this.layoutControl1;
            this.dateEditFecha.TabIndex = 6;
            //
            // bindingSourceModel
            //
            this.bindingSourceModel.DataSource = this.bindingSourcePresenter;
            this.bindingSourceModel.DataMember = "Model";
            //
            // lookUpEditRecibe
            //
            this.lookUpEditRecibe.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "IdEmpleadoRecibe", true));
            this.lookUpEditRecibe.Location = new System.Drawing.Point(86, 12);
            this.lookUpEditRecibe.MenuManager = this.barManagerFormRecepcion;
            this.lookUpEditRecibe.Name = "lookUpEditRecibe";
            this.lookUpEditRecibe.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditRecibe.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 56, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Descripcion", 64, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lookUpEditRecibe.Properties.DataSource = this.bindingSourceEmpleados;
            this.lookUpEditRecibe.Properties.DisplayMember = "Descripcion";
            this.lookUpEditRecibe.Properties.ValueMember = "Codigo";
            this.lookUpEditRecibe.Size = new System.Drawing.Size(320, 20);
            this.lookUpEditRecibe.StyleController = this.layoutControl1;
            this.lookUpEditRecibe.TabIndex = 5;
            //
            // bindingSourceEmpleados
            //
            this.bindingSourceEmpleados.DataSource = this.bindingSourceModelReadOnly;
            this.bindingSourceEmpleados.DataMember = "Empleados";
            //
            // backstageViewControl1
            //
            this.backstageViewControl1.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Yellow;
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControlCliente);
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControlVehiculo);
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControlDiagnostico);
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControlObservaciones);
            this.backstageViewControl1.Items.Add(this.backstageViewTabItemCliente);
            this.backstageViewControl1.Items.Add(this.backstageViewTabItemVehiculo);
            this.backstageViewControl1.Items.Add(this.backstageViewTabItemDiagnostico);
            this.backstageViewControl1.Items.Add(this.backstageViewTabItemObservaciones);
            this.backstageViewControl1.Location = new System.Drawing.Point(12, 36);
            this.backstageViewControl1.Name = "backstageViewControl1";
            this.backstageViewControl1.SelectedTab = this.backstageViewTabItemCliente;
            this.backstageViewControl1.SelectedTabIndex = 0;
            this.backstageViewControl1.Size = new System.Drawing.Size(792, 143);
            this.backstageViewControl1.TabIndex = 4;
            this.backstageViewControl1.Text = "backstageViewControl1";
            //
            // backstageViewClientControlCliente
            //
            this.backstageViewClientControlCliente.Controls.Add(this.layoutControl2);
            this.backstageViewClientControlCliente.Location = new System.Drawing.Point(132, 0);
            this.backstageViewClientControlCliente.Name = "backstageViewClientControlCliente";
            this.backstageViewClientControlCliente.Size = new System.Drawing.Size(660, 143);
            this.backstageViewClientControlCliente.TabIndex = 0;
            //
            // layoutControl2
            //
            this.layoutControl2.Controls.Add(this.textEditTelefonoContactoAdicional);
            this.layoutControl2.Controls.Add(this.textEditNombreContactoAdicional);
            this.layoutControl2.Controls.Add(this.memoEditObservacionesCliente);
            this.layoutControl2.Controls.Add(this.simpleButtonNuevoCliente);
            this.layoutControl2.Controls.Add(this.simpleButtonBuscarCliente);
            this.layoutControl2.Controls.Add(this.textEditCorreoElectronico);
            this.layoutControl2.Controls.Add(this.memoEditTelefonosCliente);
            this.layoutControl2.Controls.Add(this.memoEditDireccionCliente);
            this.layoutControl2.Controls.Add(this.textEditNombreCliente);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(660, 143);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            //
            // textEditTelefonoContactoAdicional
            //
            this.textEditTelefonoContactoAdicional.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "TelefonoContactoAdicional", true));
            this.textEditTelefonoContactoAdicional.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "TelefonoContactoAdicional", true));
            this.textEditTelefonoContactoAdicional.Location = new System.Drawing.Point(420, 153);
            this.textEditTelefonoContactoAdicional.MenuManager = this.barManagerFormRecepcion;
            this.textEditTelefonoContactoAdicional.Name = "textEditTelefonoContactoAdicional";
            this.textEditTelefonoContactoAdicional.Size = new System.Drawing.Size(199, 20);
            this.textEditTelefonoContactoAdicional.StyleController = this.layoutControl2;
            this.textEditTelefonoContactoAdicional.TabIndex = 12;
            //
            // textEditNombreContactoAdicional
            //
            this.textEditNombreContactoAdicional.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "NombreContactoAdicional", true));
            this.textEditNombreContactoAdicional.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "NombreContactoAdicional", true));
            this.textEditNombreContactoAdicional.Location = new System.Drawing.Point(420, 129);
            this.textEditNombreContactoAdicional.MenuManager = this.barManagerFormRecepcion;
            this.textEditNombreContactoAdicional.Name = "textEditNombreContactoAdicional";
            this.textEditNombreContactoAdicional.Size = new System.Drawing.Size(199, 20);
            this.textEditNombreContactoAdicional.StyleController = this.layoutControl2;
            this.textEditNombreContactoAdicional.TabIndex = 11;
            //
            // memoEditObservacionesCliente
            //
            this.memoEditObservacionesCliente.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "ObservacionesSobreElCliente", true));
            this.memoEditObservacionesCliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "ObservacionesSobreElCliente", true));
            this.memoEditObservacionesCliente.Location = new System.Drawing.Point(365, 61);
            this.memoEditObservacionesCliente.MenuManager = this.barManagerFormRecepcion;
            this.memoEditObservacionesCliente.Name = "memoEditObservacionesCliente";
            this.memoEditObservacionesCliente.Size = new System.Drawing.Size(254, 21);
            this.memoEditObservacionesCliente.StyleController = this.layoutControl2;
            this.memoEditObservacionesCliente.TabIndex = 10;
            //
            // simpleButtonNuevoCliente
            //
            this.simpleButtonNuevoCliente.Location = new System.Drawing.Point(252, 69);
            this.simpleButtonNuevoCliente.Name = "simpleButtonNuevoCliente";
            this.simpleButtonNuevoCliente.Size = new System.Drawing.Size(85, 22);
            this.simpleButtonNuevoCliente.StyleController = this.layoutControl2;
            this.simpleButtonNuevoCliente.TabIndex = 9;
            this.simpleButtonNuevoCliente.Text = "Nuevo Cliente";
            //
            // simpleButtonBuscarCliente
            //
            this.simpleButtonBuscarCliente.Location = new System.Drawing.Point(252, 43);
            this.simpleButtonBuscarCliente.Name = "simpleButtonBuscarCliente";
            this.simpleButtonBuscarCliente.Size = new System.Drawing.Size(85, 22);
            this.simpleButtonBuscarCliente.StyleController = this.layoutControl2;
            this.simpleButtonBuscarCliente.TabIndex = 8;
            this.simpleButtonBuscarCliente.Text = "Buscar Cliente";
            this.simpleButtonBuscarCliente.Click += new System.EventHandler(this.simpleButtonBuscarCliente_Click);
            //
            // textEditCorreoElectronico
            //
            this.textEditCorreoElectronico.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "CorreoElectronicoCliente", true));
            this.textEditCorreoElectronico.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "CorreoElectronicoCliente", true));
            this.textEditCorreoElectronico.Location = new System.Drawing.Point(79, 153);
            this.textEditCorreoElectronico.MenuManager = this.barManagerFormRecepcion;
            this.textEditCorreoElectronico.Name = "textEditCorreoElectronico";
            this.textEditCorreoElectronico.Size = new System.Drawing.Size(169, 20);
            this.textEditCorreoElectronico.StyleController = this.layoutControl2;
            this.textEditCorreoElectronico.TabIndex = 7;
            //
            // memoEditTelefonosCliente
            //
            this.memoEditTelefonosCliente.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "TelefonosCliente", true));
            this.memoEditTelefonosCliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "TelefonosCliente", true));
            this.memoEditTelefonosCliente.Location = new System.Drawing.Point(79, 129);
            this.memoEditTelefonosCliente.MenuManager = this.barManagerFormRecepcion;
            this.memoEditTelefonosCliente.Name = "memoEditTelefonosCliente";
            this.memoEditTelefonosCliente.Size = new System.Drawing.Size(169, 20);
            this.memoEditTelefonosCliente.StyleController = this.layoutControl2;
            this.memoEditTelefonosCliente.TabIndex = 6;
            //
            // memoEditDireccionCliente
            //
            this.memoEditDireccionCliente.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "DireccionCliente", true));
            this.memoEditDireccionCliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "DireccionCliente", true));
            this.memoEditDireccionCliente.Location = new System.Drawing.Point(79, 69);
            this.memoEditDireccionCliente.MenuManager = this.barManagerFormRecepcion;
            this.memoEditDireccionCliente.Name = "memoEditDireccionCliente";
            this.memoEditDireccionCliente.Size = new System.Drawing.Size(169, 56);
            this.memoEditDireccionCliente.StyleController = this.layoutControl2;
            this.memoEditDireccionCliente.TabIndex = 5;
            //
            // textEditNombreCliente
            //
            this.textEditNombreCliente.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "NombreCliente", true));
            this.textEditNombreCliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "NombreCliente", true));
            this.textEditNombreCliente.Location = new System.Drawing.Point(79, 43);
            this.textEditNombreCliente.MenuManager = this.barManagerFormRecepcion;
            this.textEditNombreCliente.Name = "textEditNombreCliente";
            this.textEditNombreCliente.Size = new System.Drawing.Size(169, 20);
            this.textEditNombreCliente.StyleController = this.layoutControl2;
            this.textEditNombreCliente.TabIndex = 4;
            //
            // layoutControlGroup2
            //
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupDatosCliente,
            this.layoutControlGroupObservacionesCliente,
            this.layoutControlGroupDatosContactoAdicional});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup2.Size = new System.Drawing.Size(643, 197);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            //
            // layoutControlGroupDatosCliente
            //
            this.layoutControlGroupDatosCliente.CustomizationFormText = "Datos Cliente";
            this.layoutControlGroupDatosCliente.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemCorreoElectronico,
            this.layoutControlItemNuevoCliente,
            this.layoutControlItemTelefonosCliente,
            this.layoutControlItemDireccionCliente,
            this.layoutControlItemNombreCliente,
            this.layoutControlItemBuscarCliente});
            this.layoutControlGroupDatosCliente.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupDatosCliente.Name = "layoutControlGroupDatosCliente";
            this.layoutControlGroupDatosCliente.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroupDatosCliente.Size = new System.Drawing.Size(341, 177);
            this.layoutControlGroupDatosCliente.Text = "Datos Cliente";
            //
            // layoutControlItemCorreoElectronico
            //
            this.layoutControlItemCorreoElectronico.Control = this.textEditCorreoElectronico;
            this.layoutControlItemCorreoElectronico.CustomizationFormText = "E-Mail:";
            this.layoutControlItemCorreoElectronico.Location = new System.Drawing.Point(0, 110);
            this.layoutControlItemCorreoElectronico.Name = "layoutControlItemCorreoElectronico";
            this.layoutControlItemCorreoElectronico.Size = new System.Drawing.Size(228, 24);
            this.layoutControlItemCorreoElectronico.Text = "E-Mail:";
            this.layoutControlItemCorreoElectronico.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemCorreoElectronico.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItemCorreoElectronico.TextToControlDistance = 5;
            //
            // layoutControlItemNuevoCliente
            //
            this.layoutControlItemNuevoCliente.Control = this.simpleButtonNuevoCliente;
            this.layoutControlItemNuevoCliente.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItemNuevoCliente.Location = new System.Drawing.Point(228, 26);
            this.layoutControlItemNuevoCliente.Name = "layoutControlItemNuevoCliente";
            this.layoutControlItemNuevoCliente.Size = new System.Drawing.Size(89, 108);
            this.layoutControlItemNuevoCliente.Text = "layoutControlItemNuevoCliente";
            this.layoutControlItemNuevoCliente.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemNuevoCliente.TextToControlDistance = 0;
            this.layoutControlItemNuevoCliente.TextVisible = false;
            this.layoutControlItemNuevoCliente.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // layoutControlItemTelefonosCliente
            //
            this.layoutControlItemTelefonosCliente.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemTelefonosCliente.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItemTelefonosCliente.Control = this.memoEditTelefonosCliente;
            this.layoutControlItemTelefonosCliente.CustomizationFormText = "Teléfono:";
            this.layoutControlItemTelefonosCliente.Location = new System.Drawing.Point(0, 86);
            this.layoutControlItemTelefonosCliente.Name = "layoutControlItemTelefonosCliente";
            this.layoutControlItemTelefonosCliente.Size = new System.Drawing.Size(228, 24);
            this.layoutControlItemTelefonosCliente.Text = "Teléfonos:";
            this.layoutControlItemTelefonosCliente.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemTelefonosCliente.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItemTelefonosCliente.TextToControlDistance = 5;
            //
            // layoutControlItemDireccionCliente
            //
            this.layoutControlItemDireccionCliente.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemDireccionCliente.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItemDireccionCliente.Control = this.memoEditDireccionCliente;
            this.layoutControlItemDireccionCliente.CustomizationFormText = "Dirección:";
            this.layoutControlItemDireccionCliente.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemDireccionCliente.MinSize = new System.Drawing.Size(75, 60);
            this.layoutControlItemDireccionCliente.Name = "layoutControlItemDireccionCliente";
            this.layoutControlItemDireccionCliente.Size = new System.Drawing.Size(228, 60);
            this.layoutControlItemDireccionCliente.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemDireccionCliente.Text = "Dirección:";
            this.layoutControlItemDireccionCliente.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemDireccionCliente.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItemDireccionCliente.TextToControlDistance = 5;
            //
            // layoutControlItemNombreCliente
            //
            this.layoutControlItemNombreCliente.Control = this.textEditNombreCliente;
            this.layoutControlItemNombreCliente.CustomizationFormText = "Nombre:";
            this.layoutControlItemNombreCliente.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemNombreCliente.Name = "layoutControlItemNombreCliente";
            this.layoutControlItemNombreCliente.Size = new System.Drawing.Size(228, 26);
            this.layoutControlItemNombreCliente.Text = "Nombre:";
            this.layoutControlItemNombreCliente.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemNombreCliente.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItemNombreCliente.TextToControlDistance = 5;
            //
            // layoutControlItemBuscarCliente
            //
            this.layoutControlItemBuscarCliente.Control = this.simpleButtonBuscarCliente;
            this.layoutControlItemBuscarCliente.CustomizationFormText = "layoutControlItem17";
            this.layoutControlItemBuscarCliente.Location = new System.Drawing.Point(228, 0);
            this.layoutControlItemBuscarCliente.Name = "layoutControlItemBuscarCliente";
            this.layoutControlItemBuscarCliente.Size = new System.Drawing.Size(89, 26);
            this.layoutControlItemBuscarCliente.Text = "layoutControlItemBuscarCliente";
            this.layoutControlItemBuscarCliente.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemBuscarCliente.TextToControlDistance = 0;
            this.layoutControlItemBuscarCliente.TextVisible = false;
            //
            // layoutControlGroupObservacionesCliente
            //
            this.layoutControlGroupObservacionesCliente.CustomizationFormText = "Observaciones sobre el Cliente";
            this.layoutControlGroupObservacionesCliente.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemObservacionesCliente});
            this.layoutControlGroupObservacionesCliente.Location = new System.Drawing.Point(341, 0);
            this.layoutControlGroupObservacionesCliente.Name = "layoutControlGroupObservacionesCliente";
            this.layoutControlGroupObservacionesCliente.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroupObservacionesCliente.Size = new System.Drawing.Size(282, 86);
            this.layoutControlGroupObservacionesCliente.Text = "Observaciones sobre el Cliente";
            //
            // layoutControlItemObservacionesCliente
            //
            this.layoutControlItemObservacionesCliente.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.layoutControlItemObservacionesCliente.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemObservacionesCliente.Control = this.memoEditObservacionesCliente;
            this.layoutControlItemObservacionesCliente.CustomizationFormText = "Ejemplo: El cliente acude frecuentemente.";
            this.layoutControlItemObservacionesCliente.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemObservacionesCliente.Name = "layoutControlItemObservacionesCliente";
            this.layoutControlItemObservacionesCliente.Size = new System.Drawing.Size(258, 43);
            this.layoutControlItemObservacionesCliente.Text = "Ejemplo: El cliente acude frecuentemente.";
            this.layoutControlItemObservacionesCliente.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemObservacionesCliente.TextSize = new System.Drawing.Size(202, 13);
            this.layoutControlItemObservacionesCliente.TextToControlDistance = 5;
            //
            // layoutControlGroupDatosContactoAdicional
            //
            this.layoutControlGroupDatosContactoAdicional.CustomizationFormText = "Datos del contacto adicional";
            this.layoutControlGroupDatosContactoAdicional.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemNombreContactoAdicional,
            this.layoutControlItemTelefonoContactoAdicional});
            this.layoutControlGroupDatosContactoAdicional.Location = new System.Drawing.Point(341, 86);
            this.layoutControlGroupDatosContactoAdicional.Name = "layoutControlGroupDatosContactoAdicional";
            this.layoutControlGroupDatosContactoAdicional.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroupDatosContactoAdicional.Size = new System.Drawing.Size(282, 91);
            this.layoutControlGroupDatosContactoAdicional.Text = "Datos del contacto adicional";
            //
            // layoutControlItemNombreContactoAdicional
            //
            this.layoutControlItemNombreContactoAdicional.Control = this.textEditNombreContactoAdicional;
            this.layoutControlItemNombreContactoAdicional.CustomizationFormText = "Nombre:";
            this.layoutControlItemNombreContactoAdicional.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemNombreContactoAdicional.Name = "layoutControlItemNombreContactoAdicional";
            this.layoutControlItemNombreContactoAdicional.Size = new System.Drawing.Size(258, 24);
            this.layoutControlItemNombreContactoAdicional.Text = "Nombre:";
            this.layoutControlItemNombreContactoAdicional.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemNombreContactoAdicional.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItemNombreContactoAdicional.TextToControlDistance = 5;
            //
            // layoutControlItemTelefonoContactoAdicional
            //
            this.layoutControlItemTelefonoContactoAdicional.Control = this.textEditTelefonoContactoAdicional;
            this.layoutControlItemTelefonoContactoAdicional.CustomizationFormText = "Teléfono:";
            this.layoutControlItemTelefonoContactoAdicional.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemTelefonoContactoAdicional.Name = "layoutControlItemTelefonoContactoAdicional";
            this.layoutControlItemTelefonoContactoAdicional.Size = new System.Drawing.Size(258, 24);
            this.layoutControlItemTelefonoContactoAdicional.Text = "Teléfono:";
            this.layoutControlItemTelefonoContactoAdicional.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemTelefonoContactoAdicional.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItemTelefonoContactoAdicional.TextToControlDistance = 5;
            //
            // backstageViewClientControlVehiculo
            //
            this.backstageViewClientControlVehiculo.Controls.Add(this.layoutControl3);
            this.backstageViewClientControlVehiculo.Location = new System.Drawing.Point(132, 0);
            this.backstageViewClientControlVehiculo.Name = "backstageViewClientControlVehiculo";
            this.backstageViewClientControlVehiculo.Size = new System.Drawing.Size(660, 143);
            this.backstageViewClientControlVehiculo.TabIndex = 1;
            //
            // layoutControl3
            //
            this.layoutControl3.Controls.Add(this.simpleButtonBuscarVehiculo);
            this.layoutControl3.Controls.Add(this.simpleButtonVerOrdenesReparacion);
            this.layoutControl3.Controls.Add(this.textEditColor);
            this.layoutControl3.Controls.Add(this.textEditAño);
            this.layoutControl3.Controls.Add(this.lookUpEditMatricula);
            this.layoutControl3.Controls.Add(this.labelControlInformacionVehiculosCliente);
            this.layoutControl3.Controls.Add(this.lookUpEditMarca);
            this.layoutControl3.Controls.Add(this.lookUpEditModelo);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(660, 143);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            //
            // simpleButtonBuscarVehiculo
            //
            this.simpleButtonBuscarVehiculo.Location = new System.Drawing.Point(358, 29);
            this.simpleButtonBuscarVehiculo.Name = "simpleButtonBuscarVehiculo";
            this.simpleButtonBuscarVehiculo.Size = new System.Drawing.Size(138, 22);
            this.simpleButtonBuscarVehiculo.StyleController = this.layoutControl3;
            this.simpleButtonBuscarVehiculo.TabIndex = 11;
            this.simpleButtonBuscarVehiculo.Text = "Buscar Vehículo";
            this.simpleButtonBuscarVehiculo.Click += new System.EventHandler(this.simpleButtonBuscarVehiculo_Click);
            //
            // simpleButtonVerOrdenesReparacion
            //
            this.simpleButtonVerOrdenesReparacion.Location = new System.Drawing.Point(358, 55);
            this.simpleButtonVerOrdenesReparacion.Name = "simpleButtonVerOrdenesReparacion";
            this.simpleButtonVerOrdenesReparacion.Size = new System.Drawing.Size(138, 22);
            this.simpleButtonVerOrdenesReparacion.StyleController = this.layoutControl3;
            this.simpleButtonVerOrdenesReparacion.TabIndex = 10;
            this.simpleButtonVerOrdenesReparacion.Text = "Ver órdenes de reparación";
            this.simpleButtonVerOrdenesReparacion.Click += new System.EventHandler(this.simpleButtonVerOrdenesReparacion_Click);
            //
            // textEditColor
            //
            this.textEditColor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Color", true));
            this.textEditColor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "Color", true));
            this.textEditColor.Location = new System.Drawing.Point(64, 129);
            this.textEditColor.MenuManager = this.barManagerFormRecepcion;
            this.textEditColor.Name = "textEditColor";
            this.textEditColor.Size = new System.Drawing.Size(290, 20);
            this.textEditColor.StyleController = this.layoutControl3;
            this.textEditColor.TabIndex = 9;
            //
            // textEditAño
            //
            this.textEditAño.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Año", true));
            this.textEditAño.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "Año", true));
            this.textEditAño.Location = new System.Drawing.Point(64, 105);
            this.textEditAño.MenuManager = this.barManagerFormRecepcion;
            this.textEditAño.Name = "textEditAño";
            this.textEditAño.Size = new System.Drawing.Size(290, 20);
            this.textEditAño.StyleController = this.layoutControl3;
            this.textEditAño.TabIndex = 8;
            //
            // lookUpEditMatricula
            //
            this.lookUpEditMatricula.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "IdVehiculo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lookUpEditMatricula.Location = new System.Drawing.Point(64, 29);
            this.lookUpEditMatricula.MenuManager = this.barManagerFormRecepcion;
            this.lookUpEditMatricula.Name = "lookUpEditMatricula";
            this.lookUpEditMatricula.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditMatricula.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 33, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Matricula", "Matricula", 53, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lookUpEditMatricula.Properties.DataSource = this.bindingSourceMatriculasCliente;
            this.lookUpEditMatricula.Properties.DisplayMember = "Matricula";
            this.lookUpEditMatricula.Properties.ValueMember = "Id";
            this.lookUpEditMatricula.Size = new System.Drawing.Size(290, 20);
            this.lookUpEditMatricula.StyleController = this.layoutControl3;
            this.lookUpEditMatricula.TabIndex = 5;
            //
            // bindingSourceMatriculasCliente
            //
            this.bindingSourceMatriculasCliente.DataSource = this.bindingSourceModel;
            this.bindingSourceMatriculasCliente.DataMember = "VehiculosDelCliente";
            //
            // labelControlInformacionVehiculosCliente
            //
            this.labelControlInformacionVehiculosCliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "InformacionSobreLosVehiculosDelCliente", true));
            this.labelControlInformacionVehiculosCliente.Location = new System.Drawing.Point(12, 12);
            this.labelControlInformacionVehiculosCliente.Name = "labelControlInformacionVehiculosCliente";
            this.labelControlInformacionVehiculosCliente.Size = new System.Drawing.Size(342, 13);
            this.labelControlInformacionVehiculosCliente.StyleController = this.layoutControl3;
            this.labelControlInformacionVehiculosCliente.TabIndex = 4;
            this.labelControlInformacionVehiculosCliente.Text = "El cliente tiene 4 vehículos. Por favor, seleccione un vehículo de la lista.";
            //
            // lookUpEditMarca
            //
            this.lookUpEditMarca.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Marca", true));
            this.lookUpEditMarca.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "Marca", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.lookUpEditMarca.EditValue = "";
            this.lookUpEditMarca.Location = new System.Drawing.Point(64, 55);
            this.lookUpEditMarca.MenuManager = this.barManagerFormRecepcion;
            this.lookUpEditMarca.Name = "lookUpEditMarca";
            this.lookUpEditMarca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditMarca.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 56, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Descripcion", 64, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lookUpEditMarca.Properties.DataSource = this.bindingSourceMarcas;
            this.lookUpEditMarca.Properties.DisplayMember = "Descripcion";
            this.lookUpEditMarca.Properties.ValueMember = "Codigo";
            this.lookUpEditMarca.Size = new System.Drawing.Size(290, 20);
            this.lookUpEditMarca.StyleController = this.layoutControl3;
            this.lookUpEditMarca.TabIndex = 6;
            //
            // lookUpEditModelo
            //
            this.lookUpEditModelo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Modelo", true));
            this.lookUpEditModelo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "Modelo", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.lookUpEditModelo.EditValue = "";
            this.lookUpEditModelo.Location = new System.Drawing.Point(64, 81);
            this.lookUpEditModelo.MenuManager = this.barManagerFormRecepcion;
            this.lookUpEditModelo.Name = "lookUpEditModelo";
            this.lookUpEditModelo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditModelo.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 56, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Descripcion", 64, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lookUpEditModelo.Properties.DataSource = this.bindingSourceModelos;
            this.lookUpEditModelo.Properties.DisplayMember = "Descripcion";
            this.lookUpEditModelo.Properties.ValueMember = "Codigo";
            this.lookUpEditModelo.Size = new System.Drawing.Size(290, 20);
            this.lookUpEditModelo.StyleController = this.layoutControl3;
            this.lookUpEditModelo.TabIndex = 7;
            //
            // layoutControlGroup3
            //
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemInformacionVehiculosCliente,
            this.layoutControlItemMatricula,
            this.layoutControlItemMarca,
            this.layoutControlItemModelo,
            this.layoutControlItemAño,
            this.layoutControlItemColor,
            this.emptySpaceItem4,
            this.emptySpaceItem5,
            this.layoutControlItemBuscarVehiculo,
            this.emptySpaceItem6,
            this.layoutControlItemVerOrdenesReparacion,
            this.emptySpaceItem7});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup3.Size = new System.Drawing.Size(643, 161);
            this.layoutControlGroup3.Text = "layoutControlGroup3";
            this.layoutControlGroup3.TextVisible = false;
            //
            // layoutControlItemInformacionVehiculosCliente
            //
            this.layoutControlItemInformacionVehiculosCliente.Control = this.labelControlInformacionVehiculosCliente;
            this.layoutControlItemInformacionVehiculosCliente.CustomizationFormText = "layoutControlItem22";
            this.layoutControlItemInformacionVehiculosCliente.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemInformacionVehiculosCliente.Name = "layoutControlItemInformacionVehiculosCliente";
            this.layoutControlItemInformacionVehiculosCliente.Size = new System.Drawing.Size(346, 17);
            this.layoutControlItemInformacionVehiculosCliente.Text = "layoutControlItemInformacionVehiculosCliente";
            this.layoutControlItemInformacionVehiculosCliente.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemInformacionVehiculosCliente.TextToControlDistance = 0;
            this.layoutControlItemInformacionVehiculosCliente.TextVisible = false;
            //
            // layoutControlItemMatricula
            //
            this.layoutControlItemMatricula.Control = this.lookUpEditMatricula;
            this.layoutControlItemMatricula.CustomizationFormText = "Matrícula:";
            this.layoutControlItemMatricula.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItemMatricula.MaxSize = new System.Drawing.Size(346, 24);
            this.layoutControlItemMatricula.MinSize = new System.Drawing.Size(346, 24);
            this.layoutControlItemMatricula.Name = "layoutControlItemMatricula";
            this.layoutControlItemMatricula.Size = new System.Drawing.Size(346, 26);
            this.layoutControlItemMatricula.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemMatricula.Text = "Matrícula:";
            this.layoutControlItemMatricula.TextSize = new System.Drawing.Size(47, 13);
            this.layoutControlItemMatricula.TextToControlDistance = 5;
            //
            // layoutControlItemMarca
            //
            this.layoutControlItemMarca.Control = this.lookUpEditMarca;
            this.layoutControlItemMarca.CustomizationFormText = "Marca:";
            this.layoutControlItemMarca.Location = new System.Drawing.Point(0, 43);
            this.layoutControlItemMarca.Name = "layoutControlItemMarca";
            this.layoutControlItemMarca.Size = new System.Drawing.Size(346, 26);
            this.layoutControlItemMarca.Text = "Marca:";
            this.layoutControlItemMarca.TextSize = new System.Drawing.Size(47, 13);
            this.layoutControlItemMarca.TextToControlDistance = 5;
            //
            // layoutControlItemModelo
            //
            this.layoutControlItemModelo.Control = this.lookUpEditModelo;
            this.layoutControlItemModelo.CustomizationFormText = "Modelo:";
            this.layoutControlItemModelo.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItemModelo.Name = "layoutControlItemModelo";
            this.layoutControlItemModelo.Size = new System.Drawing.Size(346, 24);
            this.layoutControlItemModelo.Text = "Modelo:";
            this.layoutControlItemModelo.TextSize = new System.Drawing.Size(47, 13);
            this.layoutControlItemModelo.TextToControlDistance = 5;
            //
            // layoutControlItemAño
            //
            this.layoutControlItemAño.Control = this.textEditAño;
            this.layoutControlItemAño.CustomizationFormText = "Año:";
            this.layoutControlItemAño.Location = new System.Drawing.Point(0, 93);
            this.layoutControlItemAño.Name = "layoutControlItemAño";
            this.layoutControlItemAño.Size = new System.Drawing.Size(346, 24);
            this.layoutControlItemAño.Text = "Año:";
            this.layoutControlItemAño.TextSize = new System.Drawing.Size(47, 13);
            this.layoutControlItemAño.TextToControlDistance = 5;
            //
            // layoutControlItemColor
            //
            this.layoutControlItemColor.Control = this.textEditColor;
            this.layoutControlItemColor.CustomizationFormText = "Color:";
            this.layoutControlItemColor.Location = new System.Drawing.Point(0, 117);
            this.layoutControlItemColor.Name = "layoutControlItemColor";
            this.layoutControlItemColor.Size = new System.Drawing.Size(346, 24);
            this.layoutControlItemColor.Text = "Color:";
            this.layoutControlItemColor.TextSize = new System.Drawing.Size(47, 13);
            this.layoutControlItemColor.TextToControlDistance = 5;
            //
            // emptySpaceItem4
            //
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(346, 69);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(142, 24);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            //
            // emptySpaceItem5
            //
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(346, 93);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(142, 48);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            //
            // layoutControlItemBuscarVehiculo
            //
            this.layoutControlItemBuscarVehiculo.Control = this.simpleButtonBuscarVehiculo;
            this.layoutControlItemBuscarVehiculo.CustomizationFormText = "layoutControlItem29";
            this.layoutControlItemBuscarVehiculo.Location = new System.Drawing.Point(346, 17);
            this.layoutControlItemBuscarVehiculo.Name = "layoutControlItemBuscarVehiculo";
            this.layoutControlItemBuscarVehiculo.Size = new System.Drawing.Size(142, 26);
            this.layoutControlItemBuscarVehiculo.Text = "layoutControlItemBuscarVehiculo";
            this.layoutControlItemBuscarVehiculo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemBuscarVehiculo.TextToControlDistance = 0;
            this.layoutControlItemBuscarVehiculo.TextVisible = false;
            //
            // emptySpaceItem6
            //
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(346, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(142, 17);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            //
            // layoutControlItemVerOrdenesReparacion
            //
            this.layoutControlItemVerOrdenesReparacion.Control = this.simpleButtonVerOrdenesReparacion;
            this.layoutControlItemVerOrdenesReparacion.CustomizationFormText = "layoutControlItem28";
            this.layoutControlItemVerOrdenesReparacion.Location = new System.Drawing.Point(346, 43);
            this.layoutControlItemVerOrdenesReparacion.Name = "layoutControlItemVerOrdenesReparacion";
            this.layoutControlItemVerOrdenesReparacion.Size = new System.Drawing.Size(142, 26);
            this.layoutControlItemVerOrdenesReparacion.Text = "layoutControlItemVerOrdenesReparacion";
            this.layoutControlItemVerOrdenesReparacion.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemVerOrdenesReparacion.TextToControlDistance = 0;
            this.layoutControlItemVerOrdenesReparacion.TextVisible = false;
            //
            // emptySpaceItem7
            //
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(488, 0);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(135, 141);
            this.emptySpaceItem7.Text = "emptySpaceItem7";
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            //
            // backstageViewClientControlDiagnostico
            //
            this.backstageViewClientControlDiagnostico.Controls.Add(this.layoutControl4);
            this.backstageViewClientControlDiagnostico.Location = new System.Drawing.Point(132, 0);
            this.backstageViewClientControlDiagnostico.Name = "backstageViewClientControlDiagnostico";
            this.backstageViewClientControlDiagnostico.Size = new System.Drawing.Size(660, 143);
            this.backstageViewClientControlDiagnostico.TabIndex = 2;
            //
            // layoutControl4
            //
            this.layoutControl4.Controls.Add(this.labelControlTextoMedidorCombustible);
            this.layoutControl4.Controls.Add(this.memoEditContenidoAdicional);
            this.layoutControl4.Controls.Add(this.memoEditPrediagnostico);
            this.layoutControl4.Controls.Add(this.textEditKilometraje);
            this.layoutControl4.Controls.Add(this.trackBarControlMedidorCombustible);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControl4.Size = new System.Drawing.Size(660, 143);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            //
            // labelControlTextoMedidorCombustible
            //
            this.labelControlTextoMedidorCombustible.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "InformacionMedidorCombustible", true));
            this.labelControlTextoMedidorCombustible.Location = new System.Drawing.Point(346, 134);
            this.labelControlTextoMedidorCombustible.Name = "labelControlTextoMedidorCombustible";
            this.labelControlTextoMedidorCombustible.Size = new System.Drawing.Size(47, 13);
            this.labelControlTextoMedidorCombustible.StyleController = this.layoutControl4;
            this.labelControlTextoMedidorCombustible.TabIndex = 9;
            this.labelControlTextoMedidorCombustible.Text = "Un cuarto";
            //
            // memoEditContenidoAdicional
            //
            this.memoEditContenidoAdicional.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "ContenidoAdicional", true));
            this.memoEditContenidoAdicional.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "ContenidoAdicional", true));
            this.memoEditContenidoAdicional.Location = new System.Drawing.Point(24, 166);
            this.memoEditContenidoAdicional.MenuManager = this.barManagerFormRecepcion;
            this.memoEditContenidoAdicional.Name = "memoEditContenidoAdicional";
            this.memoEditContenidoAdicional.Size = new System.Drawing.Size(294, 16);
            this.memoEditContenidoAdicional.StyleController = this.layoutControl4;
            this.memoEditContenidoAdicional.TabIndex = 6;
            //
            // memoEditPrediagnostico
            //
            this.memoEditPrediagnostico.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "PreDiagnostico", true));
            this.memoEditPrediagnostico.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "PreDiagnostico", true));
            this.memoEditPrediagnostico.Location = new System.Drawing.Point(24, 85);
            this.memoEditPrediagnostico.MenuManager = this.barManagerFormRecepcion;
            this.memoEditPrediagnostico.Name = "memoEditPrediagnostico";
            this.memoEditPrediagnostico.Size = new System.Drawing.Size(294, 16);
            this.memoEditPrediagnostico.StyleController = this.layoutControl4;
            this.memoEditPrediagnostico.TabIndex = 5;
            //
            // textEditKilometraje
            //
            this.textEditKilometraje.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Kilometraje", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N0"));
            this.textEditKilometraje.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "Kilometraje", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N0"));
            this.textEditKilometraje.Location = new System.Drawing.Point(87, 12);
            this.textEditKilometraje.MenuManager = this.barManagerFormRecepcion;
            this.textEditKilometraje.Name = "textEditKilometraje";
            this.textEditKilometraje.Size = new System.Drawing.Size(243, 20);
            this.textEditKilometraje.StyleController = this.layoutControl4;
            this.textEditKilometraje.TabIndex = 4;
            //
            // trackBarControlMedidorCombustible
            //
            this.trackBarControlMedidorCombustible.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "MedidorCombustible", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.trackBarControlMedidorCombustible.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSourceModel, "MedidorCombustible", true));
            this.trackBarControlMedidorCombustible.EditValue = 2;
            this.trackBarControlMedidorCombustible.Location = new System.Drawing.Point(346, 85);
            this.trackBarControlMedidorCombustible.MenuManager = this.barManagerFormRecepcion;
            this.trackBarControlMedidorCombustible.Name = "trackBarControlMedidorCombustible";
            this.trackBarControlMedidorCombustible.Properties.Maximum = 8;
            this.trackBarControlMedidorCombustible.Size = new System.Drawing.Size(273, 45);
            this.trackBarControlMedidorCombustible.StyleController = this.layoutControl4;
            this.trackBarControlMedidorCombustible.TabIndex = 8;
            this.trackBarControlMedidorCombustible.Value = 2;
            //
            // layoutControlGroup4
            //
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemKilometraje,
            this.layoutControlGroupPrediagnostico,
            this.layoutControlGroupContenidoAdicional,
            this.layoutControlGroupMedidorCombustible,
            this.emptySpaceItem9});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup4.Size = new System.Drawing.Size(643, 206);
            this.layoutControlGroup4.Text = "layoutControlGroup4";
            this.layoutControlGroup4.TextVisible = false;
            //
            // layoutControlItemKilometraje
            //
            this.layoutControlItemKilometraje.Control = this.textEditKilometraje;
            this.layoutControlItemKilometraje.CustomizationFormText = "Kilometraje:";
            this.layoutControlItemKilometraje.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemKilometraje.Name = "layoutControlItemKilometraje";
            this.layoutControlItemKilometraje.Size = new System.Drawing.Size(322, 24);
            this.layoutControlItemKilometraje.Text = "Kilometraje:";
            this.layoutControlItemKilometraje.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemKilometraje.TextSize = new System.Drawing.Size(70, 20);
            this.layoutControlItemKilometraje.TextToControlDistance = 5;
            //
            // layoutControlGroupPrediagnostico
            //
            this.layoutControlGroupPrediagnostico.CustomizationFormText = "Prediagnóstico";
            this.layoutControlGroupPrediagnostico.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemPrediagnostico});
            this.layoutControlGroupPrediagnostico.Location = new System.Drawing.Point(0, 24);
            this.layoutControlGroupPrediagnostico.Name = "layoutControlGroupPrediagnostico";
            this.layoutControlGroupPrediagnostico.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroupPrediagnostico.Size = new System.Drawing.Size(322, 81);
            this.layoutControlGroupPrediagnostico.Text = "Prediagnóstico";
            //
            // layoutControlItemPrediagnostico
            //
            this.layoutControlItemPrediagnostico.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.layoutControlItemPrediagnostico.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemPrediagnostico.Control = this.memoEditPrediagnostico;
            this.layoutControlItemPrediagnostico.CustomizationFormText = "Ejemplo: el cliente detecta un ruido en la llanta delantera";
            this.layoutControlItemPrediagnostico.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemPrediagnostico.Name = "layoutControlItemPrediagnostico";
            this.layoutControlItemPrediagnostico.Size = new System.Drawing.Size(298, 38);
            this.layoutControlItemPrediagnostico.Text = "Ejemplo: el cliente detecta un ruido en la llanta delantera";
            this.layoutControlItemPrediagnostico.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemPrediagnostico.TextSize = new System.Drawing.Size(273, 13);
            this.layoutControlItemPrediagnostico.TextToControlDistance = 5;
            //
            // layoutControlGroupContenidoAdicional
            //
            this.layoutControlGroupContenidoAdicional.CustomizationFormText = "Contenido Adicional";
            this.layoutControlGroupContenidoAdicional.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemContenidoAdicional});
            this.layoutControlGroupContenidoAdicional.Location = new System.Drawing.Point(0, 105);
            this.layoutControlGroupContenidoAdicional.Name = "layoutControlGroupContenidoAdicional";
            this.layoutControlGroupContenidoAdicional.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroupContenidoAdicional.Size = new System.Drawing.Size(322, 81);
            this.layoutControlGroupContenidoAdicional.Text = "Contenido Adicional";
            //
            // layoutControlItemContenidoAdicional
            //
            this.layoutControlItemContenidoAdicional.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.layoutControlItemContenidoAdicional.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemContenidoAdicional.Control = this.memoEditContenidoAdicional;
            this.layoutControlItemContenidoAdicional.CustomizationFormText = "Ejemplo: gafas de sol, CDs.";
            this.layoutControlItemContenidoAdicional.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemContenidoAdicional.Name = "layoutControlItemContenidoAdicional";
            this.layoutControlItemContenidoAdicional.Size = new System.Drawing.Size(298, 38);
            this.layoutControlItemContenidoAdicional.Text = "Ejemplo: gafas de sol, CDs.";
            this.layoutControlItemContenidoAdicional.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemContenidoAdicional.TextSize = new System.Drawing.Size(273, 13);
            this.layoutControlItemContenidoAdicional.TextToControlDistance = 5;
            //
            // layoutControlGroupMedidorCombustible
            //
            this.layoutControlGroupMedidorCombustible.CustomizationFormText = "Medidor de combustible";
            this.layoutControlGroupMedidorCombustible.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemMedidorCombustible,
            this.emptySpaceItem8,
            this.layoutControlItemTextoMedidorCombustible});
            this.layoutControlGroupMedidorCombustible.Location = new System.Drawing.Point(322, 24);
            this.layoutControlGroupMedidorCombustible.Name = "layoutControlGroupMedidorCombustible";
            this.layoutControlGroupMedidorCombustible.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroupMedidorCombustible.Size = new System.Drawing.Size(301, 162);
            this.layoutControlGroupMedidorCombustible.Text = "Medidor de combustible";
            //
            // layoutControlItemMedidorCombustible
            //
            this.layoutControlItemMedidorCombustible.Control = this.trackBarControlMedidorCombustible;
            this.layoutControlItemMedidorCombustible.CustomizationFormText = " ";
            this.layoutControlItemMedidorCombustible.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemMedidorCombustible.Name = "layoutControlItemMedidorCombustible";
            this.layoutControlItemMedidorCombustible.Size = new System.Drawing.Size(277, 67);
            this.layoutControlItemMedidorCombustible.Text = " ";
            this.layoutControlItemMedidorCombustible.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemMedidorCombustible.TextSize = new System.Drawing.Size(273, 13);
            this.layoutControlItemMedidorCombustible.TextToControlDistance = 5;
            //
            // emptySpaceItem8
            //
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "emptySpaceItem8";
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 84);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(277, 35);
            this.emptySpaceItem8.Text = "emptySpaceItem8";
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            //
            // layoutControlItemTextoMedidorCombustible
            //
            this.layoutControlItemTextoMedidorCombustible.Control = this.labelControlTextoMedidorCombustible;
            this.layoutControlItemTextoMedidorCombustible.CustomizationFormText = "layoutControlItem33";
            this.layoutControlItemTextoMedidorCombustible.Location = new System.Drawing.Point(0, 67);
            this.layoutControlItemTextoMedidorCombustible.Name = "layoutControlItemTextoMedidorCombustible";
            this.layoutControlItemTextoMedidorCombustible.Size = new System.Drawing.Size(277, 17);
            this.layoutControlItemTextoMedidorCombustible.Text = "layoutControlItemTextoMedidorCombustible";
            this.layoutControlItemTextoMedidorCombustible.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTextoMedidorCombustible.TextToControlDistance = 0;
            this.layoutControlItemTextoMedidorCombustible.TextVisible = false;
            //
            // emptySpaceItem9
            //
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem9.Location = new System.Drawing.Point(322, 0);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(301, 24);
            this.emptySpaceItem9.Text = "emptySpaceItem9";
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            //
            // backstageViewClientControlObservaciones
            //
            this.backstageViewClientControlObservaciones.Controls.Add(this.layoutControl5);
            this.backstageViewClientControlObservaciones.Location = new System.Drawing.Point(132, 0);
            this.backstageViewClientControlObservaciones.Name = "backstageViewClientControlObservaciones";
            this.backstageViewClientControlObservaciones.Size = new System.Drawing.Size(660, 143);
            this.backstageViewClientControlObservaciones.TabIndex = 3;
            //
            // layoutControl5
            //
            this.layoutControl5.Controls.Add(this.lookUpEditPersonalAsignado);
            this.layoutControl5.Controls.Add(this.memoEditObservacionesRecepcion);
            this.layoutControl5.Controls.Add(this.timeEditHoraEstimadaEntrega);
            this.layoutControl5.Controls.Add(this.dateEditFechaEstimadaEntrega);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup5;
            this.layoutControl5.Size = new System.Drawing.Size(660, 143);
            this.layoutControl5.TabIndex = 0;
            this.layoutControl5.Text = "layoutControl5";
            //
            // lookUpEditPersonalAsignado
            //
            this.lookUpEditPersonalAsignado.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "IdPersonalAsignado", true));
            this.lookUpEditPersonalAsignado.Location = new System.Drawing.Point(167, 111);
            this.lookUpEditPersonalAsignado.MenuManager = this.barManagerFormRecepcion;
            this.lookUpEditPersonalAsignado.Name = "lookUpEditPersonalAsignado";
            this.lookUpEditPersonalAsignado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditPersonalAsignado.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 56, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Descripcion", 64, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lookUpEditPersonalAsignado.Properties.DataSource = this.bindingSourceEmpleados;
            this.lookUpEditPersonalAsignado.Properties.DisplayMember = "Descripcion";
            this.lookUpEditPersonalAsignado.Properties.ValueMember = "Codigo";
            this.lookUpEditPersonalAsignado.Size = new System.Drawing.Size(481, 20);
            this.lookUpEditPersonalAsignado.StyleController = this.layoutControl5;
            this.lookUpEditPersonalAsignado.TabIndex = 7;
            //
            // memoEditObservacionesRecepcion
            //
            this.memoEditObservacionesRecepcion.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "ObservacionesRecepcion", true));
            this.memoEditObservacionesRecepcion.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "ObservacionesRecepcion", true));
            this.memoEditObservacionesRecepcion.Location = new System.Drawing.Point(167, 60);
            this.memoEditObservacionesRecepcion.MenuManager = this.barManagerFormRecepcion;
            this.memoEditObservacionesRecepcion.Name = "memoEditObservacionesRecepcion";
            this.memoEditObservacionesRecepcion.Size = new System.Drawing.Size(481, 47);
            this.memoEditObservacionesRecepcion.StyleController = this.layoutControl5;
            this.memoEditObservacionesRecepcion.TabIndex = 6;
            //
            // timeEditHoraEstimadaEntrega
            //
            this.timeEditHoraEstimadaEntrega.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "FechaHoraEstimadaEntrega", true));
            this.timeEditHoraEstimadaEntrega.EditValue = new System.DateTime(2012, 10, 20, 0, 0, 0, 0);
            this.timeEditHoraEstimadaEntrega.Location = new System.Drawing.Point(167, 36);
            this.timeEditHoraEstimadaEntrega.MenuManager = this.barManagerFormRecepcion;
            this.timeEditHoraEstimadaEntrega.Name = "timeEditHoraEstimadaEntrega";
            this.timeEditHoraEstimadaEntrega.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeEditHoraEstimadaEntrega.Size = new System.Drawing.Size(481, 20);
            this.timeEditHoraEstimadaEntrega.StyleController = this.layoutControl5;
            this.timeEditHoraEstimadaEntrega.TabIndex = 5;
            //
            // dateEditFechaEstimadaEntrega
            //
            this.dateEditFechaEstimadaEntrega.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "FechaHoraEstimadaEntrega", true));
            this.dateEditFechaEstimadaEntrega.EditValue = null;
            this.dateEditFechaEstimadaEntrega.Location = new System.Drawing.Point(167, 12);
            this.dateEditFechaEstimadaEntrega.MenuManager = this.barManagerFormRecepcion;
            this.dateEditFechaEstimadaEntrega.Name = "dateEditFechaEstimadaEntrega";
            this.dateEditFechaEstimadaEntrega.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFechaEstimadaEntrega.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditFechaEstimadaEntrega.Size = new System.Drawing.Size(481, 20);
            this.dateEditFechaEstimadaEntrega.StyleController = this.layoutControl5;
            this.dateEditFechaEstimadaEntrega.TabIndex = 4;
            //
            // layoutControlGroup5
            //
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemFechaEstimadaEntrega,
            this.layoutControlItemHoraEstimadaEntrega,
            this.layoutControlItemObservacionesRecepcion,
            this.layoutControlItemPersonalAsignado});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup5.Size = new System.Drawing.Size(660, 143);
            this.layoutControlGroup5.Text = "layoutControlGroup5";
            this.layoutControlGroup5.TextVisible = false;
            //
            // layoutControlItemFechaEstimadaEntrega
            //
            this.layoutControlItemFechaEstimadaEntrega.Control = this.dateEditFechaEstimadaEntrega;
            this.layoutControlItemFechaEstimadaEntrega.CustomizationFormText = "Fecha estimada de entrega:";
            this.layoutControlItemFechaEstimadaEntrega.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemFechaEstimadaEntrega.Name = "layoutControlItemFechaEstimadaEntrega";
            this.layoutControlItemFechaEstimadaEntrega.Size = new System.Drawing.Size(640, 24);
            this.layoutControlItemFechaEstimadaEntrega.Text = "Fecha estimada de entrega:";
            this.layoutControlItemFechaEstimadaEntrega.TextSize = new System.Drawing.Size(150, 13);
            this.layoutControlItemFechaEstimadaEntrega.TextToControlDistance = 5;
            //
            // layoutControlItemHoraEstimadaEntrega
            //
            this.layoutControlItemHoraEstimadaEntrega.Control = this.timeEditHoraEstimadaEntrega;
            this.layoutControlItemHoraEstimadaEntrega.CustomizationFormText = "Hora estimada de entrega:";
            this.layoutControlItemHoraEstimadaEntrega.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemHoraEstimadaEntrega.Name = "layoutControlItemHoraEstimadaEntrega";
            this.layoutControlItemHoraEstimadaEntrega.Size = new System.Drawing.Size(640, 24);
            this.layoutControlItemHoraEstimadaEntrega.Text = "Hora estimada de entrega:";
            this.layoutControlItemHoraEstimadaEntrega.TextSize = new System.Drawing.Size(150, 13);
            this.layoutControlItemHoraEstimadaEntrega.TextToControlDistance = 5;
            //
            // layoutControlItemObservacionesRecepcion
            //
            this.layoutControlItemObservacionesRecepcion.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemObservacionesRecepcion.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItemObservacionesRecepcion.Control = this.memoEditObservacionesRecepcion;
            this.layoutControlItemObservacionesRecepcion.CustomizationFormText = "Observaciones de la recepción:";
            this.layoutControlItemObservacionesRecepcion.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemObservacionesRecepcion.Name = "layoutControlItemObservacionesRecepcion";
            this.layoutControlItemObservacionesRecepcion.Size = new System.Drawing.Size(640, 51);
            this.layoutControlItemObservacionesRecepcion.Text = "Observaciones de la recepción:";
            this.layoutControlItemObservacionesRecepcion.TextSize = new System.Drawing.Size(150, 13);
            this.layoutControlItemObservacionesRecepcion.TextToControlDistance = 5;
            //
            // layoutControlItemPersonalAsignado
            //
            this.layoutControlItemPersonalAsignado.Control = this.lookUpEditPersonalAsignado;
            this.layoutControlItemPersonalAsignado.CustomizationFormText = "Personal asignado:";
            this.layoutControlItemPersonalAsignado.Location = new System.Drawing.Point(0, 99);
            this.layoutControlItemPersonalAsignado.Name = "layoutControlItemPersonalAsignado";
            this.layoutControlItemPersonalAsignado.Size = new System.Drawing.Size(640, 24);
            this.layoutControlItemPersonalAsignado.Text = "Personal asignado:";
            this.layoutControlItemPersonalAsignado.TextSize = new System.Drawing.Size(150, 13);
            this.layoutControlItemPersonalAsignado.TextToControlDistance = 5;
            //
            // backstageViewTabItemCliente
            //
            this.backstageViewTabItemCliente.Caption = "Cliente";
            this.backstageViewTabItemCliente.ContentControl = this.backstageViewClientControlCliente;
            this.backstageViewTabItemCliente.Name = "backstageViewTabItemCliente";
            this.backstageViewTabItemCliente.Selected = true;
            //
            // backstageViewTabItemVehiculo
            //
            this.backstageViewTabItemVehiculo.Caption = "Vehículo";
            this.backstageViewTabItemVehiculo.ContentControl = this.backstageViewClientControlVehiculo;
            this.backstageViewTabItemVehiculo.Name = "backstageViewTabItemVehiculo";
            this.backstageViewTabItemVehiculo.Selected = false;
            //
            // backstageViewTabItemDiagnostico
            //
            this.backstageViewTabItemDiagnostico.Caption = "Diagnóstico";
            this.backstageViewTabItemDiagnostico.ContentControl = this.backstageViewClientControlDiagnostico;
            this.backstageViewTabItemDiagnostico.Name = "backstageViewTabItemDiagnostico";
            this.backstageViewTabItemDiagnostico.Selected = false;
            //
            // backstageViewTabItemObservaciones
            //
            this.backstageViewTabItemObservaciones.Caption = "Observaciones";
            this.backstageViewTabItemObservaciones.ContentControl = this.backstageViewClientControlObservaciones;
            this.backstageViewTabItemObservaciones.Name = "backstageViewTabItemObservaciones";
            this.backstageViewTabItemObservaciones.Selected = false;
            //
            // layoutControlGroup1
            //
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItemRecibe,
            this.layoutControlItemFecha,
            this.layoutControlItemSubTotal,
            this.layoutControlItemImporteIva,
            this.layoutControlItemImporteTotal,
            this.layoutControlItemListaPaquetes,
            this.layoutControlItemAsignarPaquete,
            this.layoutControlItemQuitarPaquete,
            this.layoutControlItemVerDetallesPaquete,
            this.emptySpaceItem1,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(816, 341);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            //
            // layoutControlItem1
            //
            this.layoutControlItem1.Control = this.backstageViewControl1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(796, 147);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            //
            // layoutControlItemRecibe
            //
            this.layoutControlItemRecibe.Control = this.lookUpEditRecibe;
            this.layoutControlItemRecibe.CustomizationFormText = "Recibe:";
            this.layoutControlItemRecibe.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemRecibe.Name = "layoutControlItemRecibe";
            this.layoutControlItemRecibe.Size = new System.Drawing.Size(398, 24);
            this.layoutControlItemRecibe.Text = "Recibe:";
            this.layoutControlItemRecibe.TextSize = new System.Drawing.Size(69, 13);
            this.layoutControlItemRecibe.TextToControlDistance = 5;
            //
            // layoutControlItemFecha
            //
            this.layoutControlItemFecha.Control = this.dateEditFecha;
            this.layoutControlItemFecha.CustomizationFormText = "Fecha:";
            this.layoutControlItemFecha.Location = new System.Drawing.Point(398, 0);
            this.layoutControlItemFecha.Name = "layoutControlItemFecha";
            this.layoutControlItemFecha.Size = new System.Drawing.Size(398, 24);
            this.layoutControlItemFecha.Text = "Fecha:";
            this.layoutControlItemFecha.TextSize = new System.Drawing.Size(69, 13);
            this.layoutControlItemFecha.TextToControlDistance = 5;
            //
            // layoutControlItemSubTotal
            //
            this.layoutControlItemSubTotal.Control = this.textEditSubTotal;
            this.layoutControlItemSubTotal.CustomizationFormText = "SubTotal:";
            this.layoutControlItemSubTotal.Location = new System.Drawing.Point(448, 249);
            this.layoutControlItemSubTotal.Name = "layoutControlItemSubTotal";
            this.layoutControlItemSubTotal.Size = new System.Drawing.Size(218, 24);
            this.layoutControlItemSubTotal.Text = "SubTotal:";
            this.layoutControlItemSubTotal.TextSize = new System.Drawing.Size(69, 13);
            this.layoutControlItemSubTotal.TextToControlDistance = 5;
            this.layoutControlItemSubTotal.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // layoutControlItemImporteIva
            //
            this.layoutControlItemImporteIva.Control = this.textEditImporteIva;
            this.layoutControlItemImporteIva.CustomizationFormText = "Importe IVA:";
            this.layoutControlItemImporteIva.Location = new System.Drawing.Point(448, 273);
            this.layoutControlItemImporteIva.Name = "layoutControlItemImporteIva";
            this.layoutControlItemImporteIva.Size = new System.Drawing.Size(218, 24);
            this.layoutControlItemImporteIva.Text = "Importe IVA:";
            this.layoutControlItemImporteIva.TextSize = new System.Drawing.Size(69, 13);
            this.layoutControlItemImporteIva.TextToControlDistance = 5;
            this.layoutControlItemImporteIva.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // layoutControlItemImporteTotal
            //
            this.layoutControlItemImporteTotal.Control = this.textEditImporteTotal;
            this.layoutControlItemImporteTotal.CustomizationFormText = "Importe Total:";
            this.layoutControlItemImporteTotal.Location = new System.Drawing.Point(448, 297);
            this.layoutControlItemImporteTotal.Name = "layoutControlItemImporteTotal";
            this.layoutControlItemImporteTotal.Size = new System.Drawing.Size(218, 24);
            this.layoutControlItemImporteTotal.Text = "Importe Total:";
            this.layoutControlItemImporteTotal.TextSize = new System.Drawing.Size(69, 13);
            this.layoutControlItemImporteTotal.TextToControlDistance = 5;
            this.layoutControlItemImporteTotal.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // layoutControlItemListaPaquetes
            //
            this.layoutControlItemListaPaquetes.Control = this.gridControlListaPaquetes;
            this.layoutControlItemListaPaquetes.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItemListaPaquetes.Location = new System.Drawing.Point(0, 171);
            this.layoutControlItemListaPaquetes.Name = "layoutControlItemListaPaquetes";
            this.layoutControlItemListaPaquetes.Size = new System.Drawing.Size(666, 78);
            this.layoutControlItemListaPaquetes.Text = "layoutControlItemListaPaquetes";
            this.layoutControlItemListaPaquetes.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemListaPaquetes.TextToControlDistance = 0;
            this.layoutControlItemListaPaquetes.TextVisible = false;
            this.layoutControlItemListaPaquetes.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // layoutControlItemAsignarPaquete
            //
            this.layoutControlItemAsignarPaquete.Control = this.simpleButtonAsignarPaquete;
            this.layoutControlItemAsignarPaquete.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItemAsignarPaquete.Location = new System.Drawing.Point(666, 171);
            this.layoutControlItemAsignarPaquete.Name = "layoutControlItemAsignarPaquete";
            this.layoutControlItemAsignarPaquete.Size = new System.Drawing.Size(130, 26);
            this.layoutControlItemAsignarPaquete.Text = "layoutControlItemAsignarPaquete";
            this.layoutControlItemAsignarPaquete.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAsignarPaquete.TextToControlDistance = 0;
            this.layoutControlItemAsignarPaquete.TextVisible = false;
            this.layoutControlItemAsignarPaquete.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // layoutControlItemQuitarPaquete
            //
            this.layoutControlItemQuitarPaquete.Control = this.simpleButtonQuitarPaquete;
            this.layoutControlItemQuitarPaquete.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItemQuitarPaquete.Location = new System.Drawing.Point(666, 197);
            this.layoutControlItemQuitarPaquete.Name = "layoutControlItemQuitarPaquete";
            this.layoutControlItemQuitarPaquete.Size = new System.Drawing.Size(130, 26);
            this.layoutControlItemQuitarPaquete.Text = "layoutControlItemQuitarPaquete";
            this.layoutControlItemQuitarPaquete.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemQuitarPaquete.TextToControlDistance = 0;
            this.layoutControlItemQuitarPaquete.TextVisible = false;
            this.layoutControlItemQuitarPaquete.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // layoutControlItemVerDetallesPaquete
            //
            this.layoutControlItemVerDetallesPaquete.Control = this.simpleButtonVerDetallesPaquete;
            this.layoutControlItemVerDetallesPaquete.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItemVerDetallesPaquete.Location = new System.Drawing.Point(666, 223);
            this.layoutControlItemVerDetallesPaquete.Name = "layoutControlItemVerDetallesPaquete";
            this.layoutControlItemVerDetallesPaquete.Size = new System.Drawing.Size(130, 26);
            this.layoutControlItemVerDetallesPaquete.Text = "layoutControlItemVerDetallesPaquete";
            this.layoutControlItemVerDetallesPaquete.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemVerDetallesPaquete.TextToControlDistance = 0;
            this.layoutControlItemVerDetallesPaquete.TextVisible = false;
            this.layoutControlItemVerDetallesPaquete.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // emptySpaceItem1
            //
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 249);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(448, 72);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // emptySpaceItem2
            //
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(666, 249);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(130, 72);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // helpProviderFormRecepcionVehiculo
            //
            this.helpProviderFormRecepcionVehiculo.HelpNamespace = "C:\\Users\\Usuario\\Documents\\Proyecto\\ayudagestionconcesionarios_tmphh" +
                "p\\ayudagestionconcesionarios.chm";
            //
            // dxErrorProviderFormRecepcionVehiculo
            //
            this.dxErrorProviderFormRecepcionVehiculo.ContainerControl = this;
            this.dxErrorProviderFormRecepcionVehiculo.DataSource = this.bindingSourceModel;
            //
            // FormRecepcionVehiculo
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(816, 448);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.hideContainerBottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRecepcionVehiculo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Recepción Vehículo";
            this.Load += new System.EventHandler(this.FormRecepcionVehiculo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManagerFormRecepcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManagerFormRecepcion)).EndInit();
            this.hideContainerBottom.ResumeLayout(false);
            this.dockPanelListaBuscarRecepcionVehiculos.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            this.layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaRecepciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListaBuscarRecepcionVehiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePresenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaRecepciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditMarca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMarcas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModelReadOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditModelo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModelos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemListaRecepciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTransferir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaPaquetes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaPaquetes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditImporteTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditImporteIva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSubTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditRecibe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEmpleados)).EndInit();
            this.backstageViewControl1.ResumeLayout(false);
            this.backstageViewClientControlCliente.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditTelefonoContactoAdicional.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNombreContactoAdicional.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditObservacionesCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCorreoElectronico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditTelefonosCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDireccionCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNombreCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDatosCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCorreoElectronico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNuevoCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTelefonosCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDireccionCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNombreCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBuscarCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupObservacionesCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemObservacionesCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDatosContactoAdicional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNombreContactoAdicional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTelefonoContactoAdicional)).EndInit();
            this.backstageViewClientControlVehiculo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAño.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditMatricula.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMatriculasCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditMarca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditModelo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInformacionVehiculosCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMatricula)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMarca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemModelo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAño)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBuscarVehiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVerOrdenesReparacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            this.backstageViewClientControlDiagnostico.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditContenidoAdicional.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditPrediagnostico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKilometraje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControlMedidorCombustible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControlMedidorCombustible)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKilometraje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPrediagnostico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPrediagnostico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupContenidoAdicional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemContenidoAdicional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMedidorCombustible)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMedidorCombustible)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTextoMedidorCombustible)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            this.backstageViewClientControlObservaciones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPersonalAsignado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditObservacionesRecepcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditHoraEstimadaEntrega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaEstimadaEntrega.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaEstimadaEntrega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFechaEstimadaEntrega)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHoraEstimadaEntrega)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemObservacionesRecepcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPersonalAsignado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRecibe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSubTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImporteIva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImporteTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemListaPaquetes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAsignarPaquete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemQuitarPaquete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVerDetallesPaquete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderFormRecepcionVehiculo)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
