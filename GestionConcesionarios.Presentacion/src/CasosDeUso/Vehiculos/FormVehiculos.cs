/*
 * Lets the user edit, save, search, load and delete vehicles by sending each toolbar action to the
 * injected VehiculoPresenter, which holds the model the form shows. On load, the presenter is
 * prepared in a fixed order: read-only setting, then a model, then the change subscriptions, and
 * only then the binding source. Search results go to a dock panel. Picking a row there, by
 * double-click or the transfer button, loads that vehicle by id and hides the panel. Saving or
 * picking closes the form only when the presenter's flag asks for it.
 */
using System;
using System.Windows.Forms;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.CasosDeUso.BuscarVehiculo;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Vehiculos
{
    /// <summary>
    /// Customers' vehicles: create, save, search (results in the bottom panel), load and delete.
    /// Opened to pick a vehicle for a customer or a reception, it closes once one is saved or picked.
    /// </summary>
    public partial class FormVehiculos : BindableFormBase
    {
        private readonly VehiculoPresenter _vehiculoPresenter;

        public FormVehiculos(VehiculoPresenter vehiculoPresenter)
        {
            InitializeComponent();
            _vehiculoPresenter = vehiculoPresenter;
            ConfigurarAyuda(helpProviderFormVehiculos);
        }

        private void FormVehiculos_Load(object sender, EventArgs e)
        {
            // With no presenter, the form only turns on help.
            if (_vehiculoPresenter != null)
            {
                _vehiculoPresenter.SetModelReadOnly();
                // A vehicle sent for editing before the form was shown is kept.
                var vehiculoEnviado = _vehiculoPresenter.Model != null;
                if (!vehiculoEnviado)
                    _vehiculoPresenter.NuevoVehiculo();
                // This must come before the brand is assigned again below, or that assignment
                // would reach no subscriber.
                _vehiculoPresenter.SubscribirAccionesACambiosEnElModelo();
                // Its brand is set again so that the subscription lists that brand's models.
                if (vehiculoEnviado)
                    _vehiculoPresenter.Model.Marca = _vehiculoPresenter.Model.Marca;
                // The binding is set last, so the controls first read a presenter whose model and
                // subscriptions are already in place.
                bindingSourcePresenter.DataSource = _vehiculoPresenter;
            }
            helpProviderFormVehiculos.SetShowHelp(this, true);
        }

        private void barLargeButtonItemNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _vehiculoPresenter.NuevoVehiculo();
            // Focus returns to the plate field so the user can start typing the new vehicle.
            textEditMatricula.Focus();
        }

        private void barLargeButtonItemGuardar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _vehiculoPresenter.GuardarVehiculo();
            // When the flag is off, the form stays open after saving so the user can go on
            // editing.
            if (_vehiculoPresenter.AlGuardarElVehiculoOSeleccionarloNotificarYCerrarLaVista)
                Close();
        }

        private void barLargeButtonItemNuevaBusqueda_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _vehiculoPresenter.NuevaBusquedaVehiculo();
            textEditMatricula.Focus();
        }

        private void barLargeButtonItemBuscar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _vehiculoPresenter.BuscarVehiculo();
            dockPanelBuscarVehiculos.Show();
        }

        private void barLargeButtonItemEliminar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _vehiculoPresenter.EliminarVehiculo();
        }

        private void barLargeButtonItemSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void barLargeButtonItemAyuda_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Help.ShowHelp(this, helpProviderFormVehiculos.HelpNamespace);
        }

        private void simpleButtonTransferir_Click(object sender, EventArgs e)
        {
            // The transfer button reuses the double-click path, so both ways of picking behave the
            // same.
            gridViewListaVehiculos_DoubleClick(sender, e);
        }

        private void gridViewListaVehiculos_DoubleClick(object sender, EventArgs e)
        {
            // With no focused row, or a row of another type, the cast gives null and nothing is
            // loaded.
            var vehiculo = gridViewListaVehiculos.GetFocusedRow() as BuscarVehiculoListItemModel;
            if (vehiculo == null)
                return;
            _vehiculoPresenter.SetVehiculo(vehiculo.VehiculoId);
            // The results panel is hidden straight away, whether or not the form then closes.
            dockPanelBuscarVehiculos.HideImmediately();
            if (_vehiculoPresenter.AlGuardarElVehiculoOSeleccionarloNotificarYCerrarLaVista)
                Close();
        }
    }
}
