/*
 * Shows a client search dialog whose grid lists rows of the presenter's Model.ListaBuscarClientes
 * and whose search box binds to Model.Nombre. On load the presenter subscribes to model changes,
 * and only then does the binding source get the live presenter. Assign (button or double-click)
 * passes the focused row, Nuevo Cliente opens the client form, and each button closes the dialog.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarCliente
{
    public partial class FormBuscarCliente : BindableFormBase
    {
        readonly BuscarClientePresenter _buscarClientePresenter;

        public FormBuscarCliente(BuscarClientePresenter buscarClientePresenter)
        {
            InitializeComponent();

            _buscarClientePresenter = buscarClientePresenter;
        }

        private void simpleButtonAsignarCliente_Click(object sender, EventArgs e)
        {

            // Null when no row is focused or the row is not a list item; the dialog still closes,
            // with nothing assigned.
            var clienteSeleccionado = gridViewListaClientes.GetFocusedRow() as BuscarClienteListItemModel;

            if (clienteSeleccionado != null)
            {
                _buscarClientePresenter.ClienteSeleccionado(clienteSeleccionado);
            }

            Close();

        }

        private void gridViewListaClientes_DoubleClick(object sender, EventArgs e)
        {
            simpleButtonAsignarCliente_Click(sender, e);
        }

        private void simpleButtonNuevoCliente_Click(object sender, EventArgs e)
        {
            _buscarClientePresenter.MostrarFormCliente();
            Close();
        }

        private void simpleButtonCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormBuscarCliente_Load(object sender, EventArgs e)
        {
            if (_buscarClientePresenter != null)
            {
                _buscarClientePresenter.SubscribirAccionesACambiosEnElModelo();

                // Until now this source holds only the presenter's design-time type, so the grid
                // and search box have no live data.
                bindingSourcePresenter.DataSource = _buscarClientePresenter;
            }
        }


    }
}
