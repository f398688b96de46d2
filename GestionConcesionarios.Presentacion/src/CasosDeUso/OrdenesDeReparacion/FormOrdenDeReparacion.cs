/*
 * A DevExpress WinForms view for creating, searching, saving and deleting workshop repair orders.
 * Nearly all toolbar and button handlers pass straight to the injected OrdenDeReparacionPresenter;
 * only the exit and help buttons act without it. On Load the presenter is put into read-only model
 * mode, starts a new order and subscribes to model changes, and only then becomes the data source
 * of bindingSourcePresenter. Search results appear in an auto-hide dock panel. Picking a row there
 * by double-click or with the transfer button loads that order by its id and hides the panel. The
 * delete and detail buttons of the line grids act only when the focused row casts to the expected
 * line view model type.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.CasosDeUso.BuscarOrdenDeReparacion;

#pragma warning disable 1591

namespace GestionConcesionarios.Presentacion.CasosDeUso.OrdenesDeReparacion
{
    /// <summary>
    /// Implementa el formulario (vista) encargado de la gestión de las órdenes de
    /// reparación de los talleres.
    /// </summary>
    public partial class FormOrdenDeReparacion : BindableFormBase
    {
        /// <summary>
        /// Set once in the constructor and used by almost every handler. Load checks it for null,
        /// but the click handlers dereference it directly, so they need a non-null presenter.
        /// </summary>
        private readonly OrdenDeReparacionPresenter _ordenDeReparacionPresenter;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;

        /// <summary>
        /// Tab control holding one page each for the order header, client, vehicle, observations,
        /// repairs, labour and service packages.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControlOrdenReparacion;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageOrdenReparacion;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCliente;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageVehiculo;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageObservaciones;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageReparaciones;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageManoDeObra;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePaquetes;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        /// <summary>
        /// Header editors for the order number and the reception date and time. The order number
        /// editor receives focus after the new-order and new-search actions.
        /// </summary>
        private DevExpress.XtraEditors.TimeEdit timeEditHoraRecepcion;
        private DevExpress.XtraEditors.DateEdit dateEditFechaRecepcion;
        private DevExpress.XtraEditors.TextEdit textEditNumeroOrden;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNumeroOrden;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFechaRecepcion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHoraRecepcion;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        /// <summary>
        /// Total amount, tax amount and subtotal editors, grouped under layoutControlGroupImportes.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEditImporteTotal;
        private DevExpress.XtraEditors.TextEdit textEditImporteIva;
        private DevExpress.XtraEditors.TextEdit textEditSubTotal;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditPersonalAsignado;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditEstado;
        private DevExpress.XtraEditors.TimeEdit timeEditHoraEntrega;
        private DevExpress.XtraEditors.DateEdit dateEditFechaEntrega;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFechaEntrega;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHoraEntrega;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEstado;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPersonalAsignado;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupImportes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemImporteTotal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemImporteIva;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSubTotal;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// Dock manager and auto-hide container hosting dockPanelBuscarOrdenDeReparacion. That
        /// panel holds the search-result grid and the transfer button.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockManager dockManagerFormOrdenReparacion;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerBottom;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelBuscarOrdenDeReparacion;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraLayout.LayoutControl layoutControl9;
        /// <summary>
        /// Transfer button that reuses the search grid's double-click handler, so both paths load
        /// the focused order the same way.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButtonTransferir;
        /// <summary>
        /// Search-result grid. Its focused row is read as a BuscarOrdenDeReparacionListItemModel
        /// when an order is picked.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlListaOrdenesReparacion;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewListaOrdenesReparacion;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTransferir;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.MemoEdit memoEditListaTelefonosCliente;
        private DevExpress.XtraEditors.TextEdit textEditNombreCliente;
        private DevExpress.XtraEditors.TextEdit textEditNifCif;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNifCif;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNombreCliente;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemListaTelefonosCliente;
        private DevExpress.XtraEditors.MemoEdit memoEditObservacionesCliente;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemObservacionesCliente;
        private DevExpress.XtraEditors.TextEdit textEditMatricula;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMatricula;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMarca;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemModelo;
        private DevExpress.XtraEditors.TextEdit textEditBastidor;
        private DevExpress.XtraEditors.TextEdit textEditColor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemColor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAño;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBastidor;
        private DevExpress.XtraEditors.MemoEdit memoEditDiagnostico;
        private DevExpress.XtraEditors.MemoEdit memoEditPrediagnostico;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPrediagnostico;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDiagnostico;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        /// <summary>
        /// Repair-line grid and buttons. The delete handler expects the focused row to be an
        /// OrdenDeReparacionViewModel.LineaArticuloViewModel.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButtonEliminarReparacion;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAñadirReparacion;
        private DevExpress.XtraGrid.GridControl gridControlListaReparaciones;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewListaReparaciones;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemListaReparaciones;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupReparaciones;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEliminarReparacion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAñadirReparacion;
        /// <summary>
        /// Labour-line grid and buttons. The delete handler expects the focused row to be an
        /// OrdenDeReparacionViewModel.LineaManoDeObraViewModel.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButtonEliminarManoDeObra;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAñadirManoDeObra;
        private DevExpress.XtraGrid.GridControl gridControlListaManosDeObra;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewListaManosDeObra;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemListaManosDeObra;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupManoDeObra;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEliminarManoDeObra;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAñadirManoDeObra;
        /// <summary>
        /// Service-package grid with add, delete and view-details buttons. The delete and details
        /// handlers both expect an OrdenDeReparacionViewModel.LineaPaqueteDeServicioViewModel.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButtonVerDetallesPaquete;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEliminarPaquete;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAñadirPaquete;
        private DevExpress.XtraGrid.GridControl gridControlListaPaquetes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewListaPaquetes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemListaPaquetes;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPaquetes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemVerDetallesPaquete;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAñadirPaquete;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEliminarPaquete;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        /// <summary>
        /// Bar manager owning the toolbar and the large buttons for save, new search, search,
        /// delete, exit and help; the new-order button is declared separately further down.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManagerFormOrdenReparacion;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemGuardar;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemNuevaBusqueda;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemBuscar;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemEliminar;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemSalir;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemAyuda;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraEditors.TextEdit dateEditAño;
        /// <summary>
        /// Help provider passed to ConfigurarAyuda in the constructor and enabled for the form on
        /// Load. Its HelpNamespace is what the help button opens.
        /// </summary>
        private System.Windows.Forms.HelpProvider helpProviderFormOrdenReparacion;
        /// <summary>
        /// Receives the presenter as its DataSource only at the end of Load, after the presenter
        /// has prepared the model.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourcePresenter;
        private System.Windows.Forms.BindingSource bindingSourceModel;
        private System.Windows.Forms.BindingSource bindingSourceModelReadOnly;
        private System.Windows.Forms.BindingSource bindingSourceListaBuscarOrdenDeReparacionViewModel;
        private System.Windows.Forms.BindingSource bindingSourceEstados;
        private System.Windows.Forms.BindingSource bindingSourceEmpleados;
        private System.Windows.Forms.BindingSource bindingSourceLineasArticulo;
        private System.Windows.Forms.BindingSource bindingSourceLineasManoDeObra;
        private System.Windows.Forms.BindingSource bindingSourceLineasPaqueteDeServicio;
        /// <summary>
        /// DevExpress error provider for showing validation errors next to editors.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProviderFormOrdenDeReparacion;
        /// <summary>
        /// Three column sets that share property names and differ only by suffix (none, 1, 2). Each
        /// carries IsDirty, Error, IsValid and ChangedProperties bookkeeping columns alongside the
        /// description, quantity, unit price and line amount.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecioUnidad;
        private DevExpress.XtraGrid.Columns.GridColumn colImporteLinea;
        private DevExpress.XtraGrid.Columns.GridColumn colChangedProperties;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDirty;
        private DevExpress.XtraGrid.Columns.GridColumn colError;
        private DevExpress.XtraGrid.Columns.GridColumn colIsValid;
        private DevExpress.XtraGrid.Columns.GridColumn colId1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion1;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad1;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecioUnidad1;
        private DevExpress.XtraGrid.Columns.GridColumn colImporteLinea1;
        private DevExpress.XtraGrid.Columns.GridColumn colChangedProperties1;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDirty1;
        private DevExpress.XtraGrid.Columns.GridColumn colError1;
        private DevExpress.XtraGrid.Columns.GridColumn colIsValid1;
        private DevExpress.XtraGrid.Columns.GridColumn colId2;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion2;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad2;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecioUnidad2;
        private DevExpress.XtraGrid.Columns.GridColumn colImporteLinea2;
        private DevExpress.XtraGrid.Columns.GridColumn colChangedProperties2;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDirty2;
        private DevExpress.XtraGrid.Columns.GridColumn colError2;
        private DevExpress.XtraGrid.Columns.GridColumn colIsValid2;
        /// <summary>
        /// New-order toolbar button; its handler starts a fresh order and focuses the order number
        /// editor.
        /// </summary>
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemNuevo;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditEstado;
        /// <summary>
        /// colOrdenDeReparacionId shares its name with the OrdenDeReparacionId property that the
        /// selection handler reads from the focused search-result row.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colOrdenDeReparacionId;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroOrden;
        private DevExpress.XtraGrid.Columns.GridColumn colIdCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colMatricula;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaHoraRecepcion;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaHoraEntrega;
        private System.Windows.Forms.BindingSource bindingSourceMarcas;
        private System.Windows.Forms.BindingSource bindingSourceModelos;
        private DevExpress.XtraEditors.LookUpEdit TextEditMarca;
        private DevExpress.XtraEditors.LookUpEdit TextEditModelo;

        /// <summary>
        /// The presenter is stored here but not used until Load, so the form can be built before
        /// any data is prepared.
        /// </summary>
        public FormOrdenDeReparacion(OrdenDeReparacionPresenter ordenDeReparacionPresenter)
        {
            // Runs first so helpProviderFormOrdenReparacion and the other designer controls exist
            // before ConfigurarAyuda receives the help provider.
            InitializeComponent();
            _ordenDeReparacionPresenter = ordenDeReparacionPresenter;
            ConfigurarAyuda(helpProviderFormOrdenReparacion);
        }

        /// <summary>
        /// Opens the search-result dock panel. It is called only after a search has run, so the
        /// panel shows the results the presenter has just produced.
        /// </summary>
        private void MostrarListaOrdenesDeReparacionBuscadas()
        {
            dockPanelBuscarOrdenDeReparacion.Show();
        }

        /// <summary>
        /// Hides the search panel immediately instead of with the gradual auto-hide behaviour, so
        /// the loaded order is visible straight after a pick.
        /// </summary>
        private void OcultarListaOrdenesDeReparacionBuscadas()
        {
            dockPanelBuscarOrdenDeReparacion.HideImmediately();
        }

        /// <summary>
        /// The order of steps matters. The model is set read-only, a new order is created and
        /// change subscriptions are attached before the binding source sees the presenter, so the
        /// controls read an initialised order when first bound.
        /// </summary>
        private void FormOrdenDeReparacion_Load(object sender, EventArgs e)
        {
            // With no presenter the form still opens, with nothing bound, and only the help setup
            // below runs.
            if (_ordenDeReparacionPresenter != null)
            {
                _ordenDeReparacionPresenter.SetModelReadOnly();
                _ordenDeReparacionPresenter.NuevaOrdenDeReparacion();
                _ordenDeReparacionPresenter.SubscribirAccionesACambiosEnElModelo();

                bindingSourcePresenter.DataSource = _ordenDeReparacionPresenter;
            }

            // Turns on help for the form itself, so pressing F1 shows help even without a
            // presenter.
            helpProviderFormOrdenReparacion.SetShowHelp(this, true);
        }

        private void barLargeButtonItemSalir_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Closing the form leads to Dispose, which releases the designer components.
            Close();
        }

        private void barLargeButtonItemAyuda_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the help file or URL held in the help provider's HelpNamespace, with the form
            // as parent.
            Help.ShowHelp(this, helpProviderFormOrdenReparacion.HelpNamespace);
        }

        /// <summary>
        /// Starts a fresh order through the presenter and then moves focus to the order number
        /// editor so typing can begin at once.
        /// </summary>
        private void barLargeButtonItemNuevo_ItemClick(object sender, ItemClickEventArgs e)
        {
            _ordenDeReparacionPresenter.NuevaOrdenDeReparacion();
            textEditNumeroOrden.Focus();
        }

        private void barLargeButtonItemGuardar_ItemClick(object sender, ItemClickEventArgs e)
        {
            _ordenDeReparacionPresenter.GuardarOrdenDeReparacion();
        }

        /// <summary>
        /// Resets the presenter for a new search, then focuses the order number editor, as the
        /// new-order action does.
        /// </summary>
        private void barLargeButtonItemNuevaBusqueda_ItemClick(object sender, ItemClickEventArgs e)
        {
            _ordenDeReparacionPresenter.NuevaBusquedaOrdenDeReparacion();
            textEditNumeroOrden.Focus();
        }

        /// <summary>
        /// The search runs before the panel is shown, so the panel never opens on stale results
        /// from an earlier search.
        /// </summary>
        private void barLargeButtonItemBuscar_ItemClick(object sender, ItemClickEventArgs e)
        {
            _ordenDeReparacionPresenter.BuscarOrdenDeReparacion();
            MostrarListaOrdenesDeReparacionBuscadas();
        }

        /// <summary>
        /// Deletion of the current order is left entirely to the presenter; the form shows no
        /// confirmation of its own.
        /// </summary>
        private void barLargeButtonItemEliminar_ItemClick(object sender, ItemClickEventArgs e)
        {
            _ordenDeReparacionPresenter.EliminarOrdenDeReparacion();
        }

        /// <summary>
        /// The presenter opens the article picker; any lines it adds reach the repairs grid through
        /// the presenter's model.
        /// </summary>
        private void simpleButtonAñadirReparacion_Click(object sender, EventArgs e)
        {
            _ordenDeReparacionPresenter.MostrarFormArticulos();
        }

        private void simpleButtonEliminarReparacion_Click(object sender, EventArgs e)
        {
            // GetFocusedRow returns an object. The as cast yields null when no row is focused or
            // the row has another type, and in either case nothing is removed.
            var lineaArticulo = gridViewListaReparaciones.GetFocusedRow() as OrdenDeReparacionViewModel.LineaArticuloViewModel;
            if (lineaArticulo != null)
            {
                _ordenDeReparacionPresenter.EliminarLineaArticuloDeLaOrdenDeReparacion(lineaArticulo);
            }
        }

        /// <summary>
        /// The presenter opens the labour picker; no row selection is needed to add.
        /// </summary>
        private void simpleButtonAñadirManoDeObra_Click(object sender, EventArgs e)
        {
            _ordenDeReparacionPresenter.MostrarFormManosDeObra();
        }

        private void simpleButtonEliminarManoDeObra_Click(object sender, EventArgs e)
        {
            // Same guard as for repair lines: no focused labour line, or a row of another type,
            // means the click does nothing.
            var lineaManoDeObra = gridViewListaManosDeObra.GetFocusedRow() as OrdenDeReparacionViewModel.LineaManoDeObraViewModel;
            if (lineaManoDeObra != null)
            {
                _ordenDeReparacionPresenter.EliminarLineaManoDeObraDeLaOrdenDeReparacion(lineaManoDeObra);
            }
        }

        /// <summary>
        /// The presenter opens the service-package picker.
        /// </summary>
        private void simpleButtonAñadirPaquete_Click(object sender, EventArgs e)
        {
            _ordenDeReparacionPresenter.MostrarFormPaquetesDeServicio();
        }

        private void simpleButtonEliminarPaquete_Click(object sender, EventArgs e)
        {
            // Removes the focused package line only when it casts to
            // LineaPaqueteDeServicioViewModel; otherwise the click does nothing.
            var lineaPaqueteDeServicio = gridViewListaPaquetes.GetFocusedRow() as OrdenDeReparacionViewModel.LineaPaqueteDeServicioViewModel;
            if (lineaPaqueteDeServicio != null)
            {
                _ordenDeReparacionPresenter.EliminarPaqueteDeServicioDeLaOrdenDeReparacion(lineaPaqueteDeServicio);
            }
        }

        private void simpleButtonVerDetallesPaquete_Click(object sender, EventArgs e)
        {
            // Shares the same focused-row cast as the package delete handler, and passes the line
            // itself, not an id, to the presenter.
            var lineaPaqueteDeServicio = gridViewListaPaquetes.GetFocusedRow() as OrdenDeReparacionViewModel.LineaPaqueteDeServicioViewModel;
            if (lineaPaqueteDeServicio != null)
            {
                _ordenDeReparacionPresenter.MostrarFormPaqueteDeServicio(lineaPaqueteDeServicio);
            }
        }

        /// <summary>
        /// Passes its own sender and arguments along. The double-click handler ignores both, so the
        /// outcome depends only on the focused search row.
        /// </summary>
        private void simpleButtonTransferir_Click(object sender, EventArgs e)
        {
            gridViewListaOrdenesReparacion_DoubleClick(sender, e);
        }

        private void gridViewListaOrdenesReparacion_DoubleClick(object sender, EventArgs e)
        {
            // A null result here means no row is focused or the row is not a search item.
            var ordenDeReparacionBuscada = gridViewListaOrdenesReparacion.GetFocusedRow() as BuscarOrdenDeReparacionListItemModel;
            if (ordenDeReparacionBuscada != null)
            {
                // Only the id is handed over, and the presenter loads the full order from it.
                _ordenDeReparacionPresenter.SetOrdenDeReparacion(ordenDeReparacionBuscada.OrdenDeReparacionId);
            }
            // Runs whether or not a row was picked, so clicking with nothing selected still closes
            // the search panel.
            OcultarListaOrdenesDeReparacionBuscadas();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal (disposing true) and only
            // if the container was created.
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            // Always runs, so the base form releases its own resources on both dispose paths.
            base.Dispose(disposing);
        }
    }
}

#pragma warning restore 1591
