/*
 * Windows Forms screen for receiving a vehicle that hands every business action to the
 * RecepcionVehiculoPresenter passed to its constructor, keeping only display logic itself. On
 * Load, when a presenter exists, the form selects the first backstage tab, puts the presenter's
 * model in read-only mode, starts a new reception, subscribes the presenter to model changes, and
 * only then binds the presenter to bindingSourcePresenter. Toolbar and button handlers each
 * forward to one presenter method, so the form holds no reception data of its own. A search fills
 * a docked results panel; double-clicking a row or pressing Transferir loads that reception by its
 * id and hides the panel again.
 */
using System;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.CasosDeUso.BuscarRecepcionVehiculo;

namespace GestionConcesionarios.Presentacion.CasosDeUso.RecepcionVehiculo
{
  public partial class FormRecepcionVehiculo : BindableFormBase
  {
    /// <summary>
    /// Set once in the constructor and never replaced, this is the form's only route to business
    /// logic. Load skips all presenter setup when it is null, but the click handlers call it
    /// without checking.
    /// </summary>
    private readonly RecepcionVehiculoPresenter _recepcionVehiculoPresenter;

    /// <summary>
    /// Container of non-visual components created with the form; Dispose releases it together with
    /// everything it holds.
    /// </summary>
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Hosts the top toolbar (barHerramientas) with the Nueva, Guardar, Buscar, Eliminar, Imprimir,
    /// Salir and Ayuda buttons, plus the status bar.
    /// </summary>
    private DevExpress.XtraBars.BarManager barManagerFormRecepcion;
    private DevExpress.XtraBars.Bar barHerramientas;
    private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemNueva;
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
    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraEditors.DateEdit dateEditFecha;
    private DevExpress.XtraEditors.LookUpEdit lookUpEditRecibe;
    /// <summary>
    /// Tabbed area with the Cliente, Vehiculo, Diagnostico and Observaciones pages; Load sets tab 0
    /// as the selected one, so every opening of the form starts on the first tab.
    /// </summary>
    private DevExpress.XtraBars.Ribbon.BackstageViewControl backstageViewControl1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRecibe;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFecha;
    private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemImprimir;
    private DevExpress.XtraEditors.SimpleButton simpleButtonVerDetallesPaquete;
    private DevExpress.XtraEditors.SimpleButton simpleButtonQuitarPaquete;
    private DevExpress.XtraEditors.SimpleButton simpleButtonAsignarPaquete;
    private DevExpress.XtraGrid.GridControl gridControlListaPaquetes;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewListaPaquetes;
    private DevExpress.XtraEditors.TextEdit textEditImporteTotal;
    private DevExpress.XtraEditors.TextEdit textEditImporteIva;
    private DevExpress.XtraEditors.TextEdit textEditSubTotal;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSubTotal;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemImporteIva;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemImporteTotal;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemListaPaquetes;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAsignarPaquete;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemQuitarPaquete;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemVerDetallesPaquete;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    /// <summary>
    /// Manages the auto-hiding bottom panel that lists search results;
    /// MostrarListaRecepcionesBuscadas and OcultarListaRecepcionesBuscadas open and close it.
    /// </summary>
    private DevExpress.XtraBars.Docking.DockManager dockManagerFormRecepcion;
    private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerBottom;
    private DevExpress.XtraBars.Docking.DockPanel dockPanelListaBuscarRecepcionVehiculos;
    private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
    private DevExpress.XtraLayout.LayoutControl layoutControl6;
    private DevExpress.XtraEditors.SimpleButton simpleButtonTransferir;
    private DevExpress.XtraGrid.GridControl gridControlListaRecepciones;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewListaRecepciones;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemListaRecepciones;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTransferir;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControlCliente;
    private DevExpress.XtraLayout.LayoutControl layoutControl2;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
    private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControlVehiculo;
    private DevExpress.XtraLayout.LayoutControl layoutControl3;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
    private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControlDiagnostico;
    private DevExpress.XtraLayout.LayoutControl layoutControl4;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
    private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControlObservaciones;
    private DevExpress.XtraLayout.LayoutControl layoutControl5;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
    private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItemCliente;
    private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItemVehiculo;
    private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItemDiagnostico;
    private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItemObservaciones;
    private DevExpress.XtraEditors.TextEdit textEditTelefonoContactoAdicional;
    private DevExpress.XtraEditors.TextEdit textEditNombreContactoAdicional;
    private DevExpress.XtraEditors.MemoEdit memoEditObservacionesCliente;
    private DevExpress.XtraEditors.SimpleButton simpleButtonNuevoCliente;
    private DevExpress.XtraEditors.SimpleButton simpleButtonBuscarCliente;
    private DevExpress.XtraEditors.TextEdit textEditCorreoElectronico;
    private DevExpress.XtraEditors.MemoEdit memoEditTelefonosCliente;
    private DevExpress.XtraEditors.MemoEdit memoEditDireccionCliente;
    private DevExpress.XtraEditors.TextEdit textEditNombreCliente;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDatosCliente;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCorreoElectronico;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNuevoCliente;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTelefonosCliente;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDireccionCliente;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNombreCliente;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBuscarCliente;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupObservacionesCliente;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemObservacionesCliente;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDatosContactoAdicional;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNombreContactoAdicional;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTelefonoContactoAdicional;
    private DevExpress.XtraEditors.SimpleButton simpleButtonBuscarVehiculo;
    private DevExpress.XtraEditors.SimpleButton simpleButtonVerOrdenesReparacion;
    private DevExpress.XtraEditors.TextEdit textEditColor;
    private DevExpress.XtraEditors.TextEdit textEditAño;
    private DevExpress.XtraEditors.LookUpEdit lookUpEditMatricula;
    private DevExpress.XtraEditors.LabelControl labelControlInformacionVehiculosCliente;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInformacionVehiculosCliente;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMatricula;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMarca;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemModelo;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAño;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemColor;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBuscarVehiculo;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemVerOrdenesReparacion;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
    private DevExpress.XtraEditors.LabelControl labelControlTextoMedidorCombustible;
    private DevExpress.XtraEditors.MemoEdit memoEditContenidoAdicional;
    private DevExpress.XtraEditors.MemoEdit memoEditPrediagnostico;
    private DevExpress.XtraEditors.TextEdit textEditKilometraje;
    private DevExpress.XtraEditors.TrackBarControl trackBarControlMedidorCombustible;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKilometraje;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPrediagnostico;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPrediagnostico;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupContenidoAdicional;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemContenidoAdicional;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMedidorCombustible;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMedidorCombustible;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTextoMedidorCombustible;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
    private DevExpress.XtraEditors.LookUpEdit lookUpEditPersonalAsignado;
    private DevExpress.XtraEditors.MemoEdit memoEditObservacionesRecepcion;
    private DevExpress.XtraEditors.TimeEdit timeEditHoraEstimadaEntrega;
    private DevExpress.XtraEditors.DateEdit dateEditFechaEstimadaEntrega;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFechaEstimadaEntrega;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHoraEstimadaEntrega;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemObservacionesRecepcion;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPersonalAsignado;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
    private System.Windows.Forms.HelpProvider helpProviderFormRecepcionVehiculo;
    private System.Windows.Forms.BindingSource bindingSourceListaBuscarRecepcionVehiculo;
    /// <summary>
    /// Its DataSource becomes the presenter at the end of Load, after the presenter has built a new
    /// reception and subscribed to model changes. Controls bound through it therefore see the
    /// presenter only once it is fully set up.
    /// </summary>
    private System.Windows.Forms.BindingSource bindingSourcePresenter;
    private DevExpress.XtraGrid.Columns.GridColumn colRecepcionVehiculoId;
    private DevExpress.XtraGrid.Columns.GridColumn colIdCliente;
    private DevExpress.XtraGrid.Columns.GridColumn colFecha;
    private DevExpress.XtraGrid.Columns.GridColumn colCliente;
    private DevExpress.XtraGrid.Columns.GridColumn colMatricula;
    private DevExpress.XtraGrid.Columns.GridColumn colMarca;
    private DevExpress.XtraGrid.Columns.GridColumn colModelo;
    private DevExpress.XtraGrid.Columns.GridColumn colColor;
    private System.Windows.Forms.BindingSource bindingSourceModel;
    private System.Windows.Forms.BindingSource bindingSourceModelReadOnly;
    private System.Windows.Forms.BindingSource bindingSourceEmpleados;
    private System.Windows.Forms.BindingSource bindingSourceMatriculasCliente;
    private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProviderFormRecepcionVehiculo;
    private System.Windows.Forms.BindingSource bindingSourceMarcas;
    private System.Windows.Forms.BindingSource bindingSourceModelos;
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditMarca;
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditModelo;
    private DevExpress.XtraEditors.LookUpEdit lookUpEditMarca;
    private DevExpress.XtraEditors.LookUpEdit lookUpEditModelo;

    /// <summary>
    /// The presenter is stored before InitializeComponent so it is in place before any
    /// designer-created control exists. ConfigurarAyuda is called afterwards because it receives
    /// the help provider field, which is only populated once the components have been built.
    /// </summary>
    public FormRecepcionVehiculo(RecepcionVehiculoPresenter recepcionVehiculoPresenter)
    {
      _recepcionVehiculoPresenter = recepcionVehiculoPresenter;
      InitializeComponent();
      ConfigurarAyuda(helpProviderFormRecepcionVehiculo);
    }//
    //--------------------------------------------------------------
    private void MostrarListaRecepcionesBuscadas()
    {
      // Makes the docked search-results panel visible so the user can choose a reception found by
      // the last search.
      dockPanelListaBuscarRecepcionVehiculos.Show();
    }//
    //--------------------------------------------------------------
    private void OcultarListaRecepcionesBuscadas()
    {
      // Hides the results panel at once instead of waiting for it to slide back; this runs right
      // after a reception is chosen so the loaded form is not covered.
      dockPanelListaBuscarRecepcionVehiculos.HideImmediately();
    }//
    //--------------------------------------------------------------
    private void barLargeButtonItemSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Closing the form also ends up in Dispose, which releases the components container.
      Close();
    }//
    //--------------------------------------------------------------
    private void barLargeButtonItemAyuda_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Opens the help file named by the provider's HelpNamespace with the form as the owner
      // window; it uses whatever ConfigurarAyuda set up in the constructor.
      System.Windows.Forms.Help.ShowHelp(this, helpProviderFormRecepcionVehiculo.HelpNamespace);
    }//
    //--------------------------------------------------------------
    private void FormRecepcionVehiculo_Load(object sender, EventArgs e)
    {
      // With no presenter, all model setup and binding is skipped and the form loads with unbound
      // controls; only the help flag below is still applied.
      if(_recepcionVehiculoPresenter != null)
      {
        backstageViewControl1.SelectedTabIndex = 0;
        // This order matters: the model is made read-only and a blank reception is created before
        // the presenter subscribes to model changes. As a result, setting up the initial reception
        // does not trigger the actions tied to model changes.
        _recepcionVehiculoPresenter.SetModelReadOnly();
        _recepcionVehiculoPresenter.NuevaRecepcionVehiculo();
        _recepcionVehiculoPresenter.SubscribirAccionesACambiosEnElModelo();

        // Binding comes last so the controls first read the presenter after the new reception
        // already exists, rather than reading an uninitialised state.
        bindingSourcePresenter.DataSource = _recepcionVehiculoPresenter;
      }

      // Turns on help display for the form itself; this runs whether or not a presenter was
      // supplied.
      helpProviderFormRecepcionVehiculo.SetShowHelp(this, true);
    }//
    //------------------------------------------------------------------
    private void gridViewListaRecepciones_DoubleClick(object sender, EventArgs e)
    {
      // The "as" cast gives null when no row has focus or the focused row is not a
      // BuscarRecepcionVehiculoListItemModel. In that case nothing is loaded, but the panel is
      // still hidden.
      var recepcionVehiculo = gridViewListaRecepciones.GetFocusedRow() as BuscarRecepcionVehiculoListItemModel;

      if(recepcionVehiculo != null)
        _recepcionVehiculoPresenter.SetRecepcionVehiculo(recepcionVehiculo.RecepcionVehiculoId);

      OcultarListaRecepcionesBuscadas();
    }//

    private void simpleButtonTransferir_Click(object sender, EventArgs e)
    {
      // Transferir reuses the double-click logic so both paths load the focused row and close the
      // panel in the same way. The forwarded sender and event arguments are ignored by that
      // handler.
      gridViewListaRecepciones_DoubleClick(sender, e);
    }//

    private void barLargeButtonItemNueva_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Throws away the current reception for a blank one and moves focus to the Recibe lookup,
      // the first field the user fills in.
      _recepcionVehiculoPresenter.NuevaRecepcionVehiculo();
      lookUpEditRecibe.Focus();
    }//

    private void barLargeButtonItemGuardar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      _recepcionVehiculoPresenter.GuardarRecepcionVehiculo();
    }//

    private void barLargeButtonItemImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      _recepcionVehiculoPresenter.ImprimirRecepcion();
    }//

    private void barLargeButtonItemNuevaBusqueda_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Nueva búsqueda runs the same steps as Nueva: a blank reception and focus on Recibe. It
      // does not open or clear the results panel.
      _recepcionVehiculoPresenter.NuevaRecepcionVehiculo();
      lookUpEditRecibe.Focus();
    }//

    private void barLargeButtonItemBuscar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // The presenter runs the search first and the panel is shown afterwards, so by the time the
      // panel is visible the results come from this search and not an earlier one.
      _recepcionVehiculoPresenter.BuscarRecepcionVehiculo();
      MostrarListaRecepcionesBuscadas();
    }//

    private void barLargeButtonItemEliminar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Deletion, including deciding what to delete and any confirmation, is left entirely to the
      // presenter; the form does not refresh or reset anything afterwards.
      _recepcionVehiculoPresenter.EliminarRecepcionVehiculo();
    }//

    private void simpleButtonBuscarCliente_Click(object sender, EventArgs e)
    {
      // Searching for a client happens in the presenter; the client fields update only through the
      // data binding.
      _recepcionVehiculoPresenter.BuscarCliente();
    }//

    private void simpleButtonBuscarVehiculo_Click(object sender, EventArgs e)
    {
      // The vehicle search is delegated in the same way as the client search; the form takes no
      // part in the result.
      _recepcionVehiculoPresenter.BuscarVehiculo();
    }//

    private void simpleButtonVerOrdenesReparacion_Click(object sender, EventArgs e)
    {
      // Opening the repair orders list is handled wholly by the presenter; the form passes no
      // vehicle or client argument.
      _recepcionVehiculoPresenter.VerOrdenesDeReparacion();
    }//

    /// <summary>
    /// Standard dispose pattern: managed components are released only when disposing is true,
    /// meaning a call from Dispose and not from the finalizer. The null check covers a form whose
    /// components container was never created, and base.Dispose runs in every case.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if(disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }//
  }
}
