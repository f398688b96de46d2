/*
 * Invoice form that hands every toolbar and button action to a FacturaPresenter and shows the
 * presenter's data through the designer's binding sources. On load, the presenter first prepares
 * its read-only lists and change subscriptions, and only then becomes the data source. This lets
 * the model fields, lookup lists and search grid bind to prepared data. Search results appear in
 * an auto-hide docked panel, and picking a row there loads that invoice by its id. Lines are added
 * and removed only through the presenter, because the lines grid is not editable.
 */
namespace GestionConcesionarios.Presentacion.CasosDeUso.Ventas
{
    using System;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using GestionConcesionarios.Presentacion.Base;

    public partial class FormFactura : BindableFormBase
    {
        /// <summary>
        /// Handlers call this without a null check; only Load guards against null.
        /// </summary>
        private readonly FacturaPresenter _facturaPresenter;

        public FormFactura(FacturaPresenter facturaPresenter)
        {
            InitializeComponent();
            _facturaPresenter = facturaPresenter;
            ConfigurarAyuda(helpProviderFormFactura);
        }

		#region Metodos Privados

	    private void MostrarListaFacturasBuscadas()
		{
			dockPanelBuscarFactura.Show();
		}

		private void OcultarListaFacturasBuscadas()
		{
			dockPanelBuscarFactura.HideImmediately();	
		}

		#endregion

		#region Eventos

        private void barLargeButtonItemSalir_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

		private void gridViewListaFacturas_DoubleClick(object sender, EventArgs e)
		{
			// Rows in this grid are BuscarFacturaListItemModel items. If no row is focused or the
			// cast fails, nothing loads, but the panel still hides.
			var facturaSeleccionada = gridViewListaFacturas.GetFocusedRow() as CasosDeUso.BuscarVenta.BuscarFacturaListItemModel;

			if (facturaSeleccionada != null)
			{
				_facturaPresenter.SetFactura(facturaSeleccionada.FacturaId);
			}
		    OcultarListaFacturasBuscadas();
		}

	    private void simpleButtonTransferir_Click(object sender, EventArgs e)
	    {
	        // Reuses the double-click path, so both load the focused row the same way.
	        gridViewListaFacturas_DoubleClick(sender, e);
	    }

	    #endregion

		#region Barra de Herramientas

        private void barLargeButtonItemNuevo_ItemClick(object sender, ItemClickEventArgs e)
        {
            _facturaPresenter.NuevaFactura();
        }

        private void barLargeButtonItemGuardar_ItemClick(object sender, ItemClickEventArgs e)
        {
            _facturaPresenter.GuardarFactura();
        }

        private void barLargeButtonItemImprimir_ItemClick(object sender, ItemClickEventArgs e)
        {
            _facturaPresenter.ImprimirFactura();
        }

        private void barLargeButtonItemNuevaBusqueda_ItemClick(object sender, ItemClickEventArgs e)
        {
            _facturaPresenter.NuevaBusquedaFactura();
            textEditNumero.Focus();
        }

        private void barLargeButtonItemBuscar_ItemClick(object sender, ItemClickEventArgs e)
        {
            _facturaPresenter.BuscarFactura();
        	// The panel opens after the presenter's search has run.
        	MostrarListaFacturasBuscadas();
        }

        private void barLargeButtonItemEliminar_ItemClick(object sender, ItemClickEventArgs e)
        {
            _facturaPresenter.EliminarFactura();
        }
        
        private void barLargeButtonItemAyuda_ItemClick(object sender, ItemClickEventArgs e)
        {
            Help.ShowHelp(this, helpProviderFormFactura.HelpNamespace);
        }

        #endregion

		#region Botones

		private void simpleButtonBuscarCliente_Click(object sender, EventArgs e)
		{
			_facturaPresenter.MostrarFormClienteConNuevoCliente();
		}

        private void simpleButtonAgregarLinea_Click(object sender, EventArgs e)
        {
			_facturaPresenter.MostrarFormVehiculoVentaConNuevoVehiculo();
        }

        private void simpleButtonEliminarLinea_Click(object sender, EventArgs e)
        {
			// Only a focused LineaFacturaViewModel row is removed; an empty grid does nothing.
			var vehiculo = gridViewLineas.GetFocusedRow() as FacturaViewModel.LineaFacturaViewModel;

            if (vehiculo != null)
            {
                _facturaPresenter.EliminarVehiculoVentaALaFactura(vehiculo);
            }
        }

		#endregion

		#region Eventos FormFactura

		private void FormFactura_Load(object sender, EventArgs e)
		{
			if (_facturaPresenter != null)
			{
				// Both calls must run before the binding below. If the presenter is null the form
				// stays unbound, but help is still enabled.
				_facturaPresenter.SetModelReadOnly();
				_facturaPresenter.SubscribirAccionesACambiosEnElModelo();

				bindingSourcePresenter.DataSource = _facturaPresenter;
			}

			helpProviderFormFactura.SetShowHelp(this, true);
		}

		#endregion
	}
}
