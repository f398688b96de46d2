/*
 * Drives the client maintenance window: each toolbar, button and grid event forwards to the
 * ClientePresenter passed to the constructor, and the on-screen fields follow the presenter
 * through data binding rather than being read or written by hand. On load the presenter is
 * prepared and then assigned to bindingSourcePresenter. Its chained binding sources expose Model
 * for the editors and vehicle grid, ModelReadOnly for the lookup lists, and
 * ListaBuscarClienteViewModel for the search results. Searching fills that result list and shows
 * the bottom dock panel; picking a row loads that client and hides the panel. Saving or picking a
 * client closes the window when either of the presenter's two flags is set.
 */
using System;
using System.Windows.Forms;
using GestionConcesionarios.Presentacion.CasosDeUso.BuscarCliente;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Clientes
{
    public partial class FormClientes : Base.BindableFormBase
    {
        private readonly ClientePresenter _clientePresenter;

        public FormClientes(ClientePresenter clientePresenter)
        {
            InitializeComponent();

            _clientePresenter = clientePresenter;

            ConfigurarAyuda(helpProviderFormCliente);
        }

        private void MostrarListaClientesBuscados()
        {
            dockPanelBuscarCliente.Show();
        }

        private void OcultarListaClientesBuscados()
        {
            dockPanelBuscarCliente.HideImmediately();
        }

        private void barLargeButtonItemSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The designer binds only to the presenter type; the live instance is assigned after the
        /// three preparation calls, so the bound editors and lookups first read the presenter once
        /// those calls have run. Help on F1 is enabled even when no presenter was supplied.
        /// </summary>
        private void FormClientes_Load(object sender, System.EventArgs e)
        {
            if (_clientePresenter != null)
            {
                _clientePresenter.SetModelReadOnly();
                _clientePresenter.NuevoCliente();
                _clientePresenter.SubscribirAccionesACambiosEnElModelo();

                bindingSourcePresenter.DataSource = _clientePresenter;
            }

            helpProviderFormCliente.SetShowHelp(this, true);
        }

        private void barLargeButtonItemNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _clientePresenter.NuevoCliente();

            textEditNombre.Focus();
        }

        private void barLargeButtonItemGuardar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _clientePresenter.GuardarCliente();

            // When either presenter flag is set the window closes straight after saving; otherwise
            // it stays open for further edits.
            if (_clientePresenter.AlGuardarElClienteOSeleccionarloAñadirloAlPresupuestoOFactura ||
                _clientePresenter.AlGuardarElClienteOSeleccionarloAñadirloALaRecepcion)
            {
                Close();
            }
        }

        private void barLargeButtonItemBuscar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _clientePresenter.BuscarCliente();

            MostrarListaClientesBuscados();
        }

        private void barLargeButtonItemNuevaBusqueda_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _clientePresenter.NuevaBusquedaCliente();

            textEditNombre.Focus();
        }

        /// <summary>
        /// With no focused search row, or a row of another type, no client is loaded, but the panel
        /// is still hidden and the close check still runs.
        /// </summary>
        private void gridViewBuscarCliente_DoubleClick(object sender, EventArgs e)
        {
            var item = gridViewBuscarCliente.GetFocusedRow() as BuscarClienteListItemModel;
            if (item != null)
            {
                _clientePresenter.SetCliente(item.ClienteId);
            }

            OcultarListaClientesBuscados();

            if (_clientePresenter.AlGuardarElClienteOSeleccionarloAñadirloAlPresupuestoOFactura ||
                _clientePresenter.AlGuardarElClienteOSeleccionarloAñadirloALaRecepcion)
            {
                Close();
            }
        }

        /// <summary>
        /// Follows the same path as double-clicking a result row.
        /// </summary>
        private void simpleButtonTransferir_Click(object sender, EventArgs e)
        {
            gridViewBuscarCliente_DoubleClick(sender, e);
        }

        private void barLargeButtonItemEliminar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _clientePresenter.EliminarCliente();
        }

        /// <summary>
        /// Runs the same presenter action as the add button; the designer sets this button's layout
        /// item to never show.
        /// </summary>
        private void simpleButtonNuevoVehiculo_Click(object sender, EventArgs e)
        {
            _clientePresenter.MostrarFormVehiculoConNuevoVehiculo();
        }

        private void simpleButtonAddVehiculo_Click(object sender, EventArgs e)
        {
            _clientePresenter.MostrarFormVehiculoConNuevoVehiculo();
        }

        private void simpleButtonEliminarVehiculo_Click(object sender, EventArgs e)
        {
            // Acts only when the focused vehicle row is a VehiculoViewModel, so clicking with an
            // empty grid does nothing.
            var itemListaVehiculos = gridViewVehiculosCliente.GetFocusedRow() as ClienteViewModel.VehiculoViewModel;
            if (itemListaVehiculos != null)
            {
                _clientePresenter.EliminarVehiculoAlCliente(itemListaVehiculos);
            }
        }

        private void simpleButtonModificarVehiculo_Click(object sender, EventArgs e)
        {
            var itemListaVehiculos = gridViewVehiculosCliente.GetFocusedRow() as ClienteViewModel.VehiculoViewModel;
            if (itemListaVehiculos != null)
            {
                _clientePresenter.MostrarFormVehiculoConVehiculoSeleccionado(itemListaVehiculos.Id);
            }
        }

        private void barLargeButtonItemAyuda_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           // Opens the help file named in the provider's HelpNamespace, the same file the provider
           // shows for F1 once enabled on load.
           Help.ShowHelp(this, helpProviderFormCliente.HelpNamespace);
        }
    }
}
