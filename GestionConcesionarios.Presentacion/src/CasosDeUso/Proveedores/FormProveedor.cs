/*
 * Handles the supplier form's events and sends each toolbar action to a ProveedorPresenter that it
 * does not create. The designer binds the editors, lookups and search grid to the presenter's
 * Model, ModelReadOnly and ListaBuscarProveedorViewModel properties through
 * bindingSourcePresenter. Load prepares the presenter and only then makes it the data source.
 * Search results appear in a bottom panel, and picking a row loads that supplier into the editors.
 */
using System.Windows.Forms;
using GestionConcesionarios.Presentacion.CasosDeUso.BuscarProveedor;
namespace GestionConcesionarios.Presentacion.CasosDeUso.Proveedores
{
    using System;
    using Base;

    public partial class FormProveedor : BindableFormBase
    {
        #region Constructores

        /// <summary>
        /// Holds the edited supplier, the lookup lists and the search results behind every binding
        /// on this form.
        /// </summary>
        private readonly ProveedorPresenter _proveedorPresenter;

        public FormProveedor(ProveedorPresenter proveedorPresenter)
        {
            InitializeComponent();

            _proveedorPresenter = proveedorPresenter;

            ConfigurarAyuda(helpProviderFormProveedor);
        }
        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // The components container owns the bar manager, dock manager, binding sources and
            // error provider, so disposing it releases them all.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Métodos

        private void MostrarListaProveedoresBuscados()
        {
            dockPanelBuscarProveedor.Show();
        }

        private void OcultarListaProveedoresBuscados()
        {
            dockPanelBuscarProveedor.HideImmediately();
        }
        #endregion

        #region widget Events

        #region Click Events

        private void barLargeButtonItemSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void barLargeButtonItemAyuda_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Help.ShowHelp(this, helpProviderFormProveedor.HelpNamespace);
        }

        private void FormProveedor_Load(object sender, EventArgs e)
        {

            // With a null presenter this setup is skipped and bindingSourcePresenter keeps the
            // designer's type-only source, so the editors show no data.
            if (_proveedorPresenter != null)
            {
                _proveedorPresenter.SetModelReadOnly();
                _proveedorPresenter.NuevoProveedor();
                _proveedorPresenter.SubscribirAccionesACambiosEnElModelo();
                // Assigned last so the nested binding sources read a presenter that already has
                // its read-only lists and a new supplier.
                bindingSourcePresenter.DataSource = _proveedorPresenter;
            }

            helpProviderFormProveedor.SetShowHelp(this, true);

        }

        private void barLargeButtonItemNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _proveedorPresenter.NuevoProveedor();
            textEditCodigoProveedor.Focus();
        }

        private void barLargeButtonItemGuardar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _proveedorPresenter.GuardarProveedor();

            // The presenter flag decides whether saving closes the form or leaves it open for more
            // edits.
            if(_proveedorPresenter.AlGuardarElProveedorOSeleccionarloAñadirloAlArticulo)
                Close();        
        }

        private void barLargeButtonItemBuscar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _proveedorPresenter.BuscarProveedor();
            // The results panel is auto-hidden by default; Show slides it open over the editors.
            MostrarListaProveedoresBuscados();
        }

        private void barLargeButtonItemNuevaBusqueda_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _proveedorPresenter.NuevaBusquedaProveedor();
            textEditCodigoProveedor.Focus();
        }

        private void barLargeButtonItemEliminar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _proveedorPresenter.EliminarProveedor();
        }

        private void simpleButtonTransferir_Click(object sender, EventArgs e)
        {
            // Reuses the double-click path, so the button and a double-click pick a row the same
            // way.
            gridViewListaProveedores_DoubleClick(sender, e);
        }

        private void gridViewListaProveedores_DoubleClick(object sender, EventArgs e)
        {
            // With no focused row the cast yields null and no supplier is loaded, yet the panel
            // still hides and the close flag is still checked.
            BuscarProveedorListItemModel proveedor = gridViewListaProveedores.GetFocusedRow() as BuscarProveedorListItemModel;
            if (proveedor != null)
            {
                _proveedorPresenter.SetProveedor(proveedor.ProveedorId);
            }
            OcultarListaProveedoresBuscados();

            if (_proveedorPresenter.AlGuardarElProveedorOSeleccionarloAñadirloAlArticulo) 
                Close();
        }
        #endregion
        #endregion
    }
}
