using System;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarPaqueteDeServicio
{
    /// <summary>
    /// Service package picker: searches as the description is typed; Asignar sends the ticked
    /// packages to the screens that wait for them and closes, and a double click ticks the row
    /// and does the same.
    /// </summary>
    public partial class FormPaquetesDeServicio : BindableFormBase
    {
        private readonly BuscarPaqueteDeServicioPresenter _buscarPaqueteDeServicioPresenter;

        public FormPaquetesDeServicio(BuscarPaqueteDeServicioPresenter buscarPaqueteDeServicioPresenter)
        {
            InitializeComponent();
            _buscarPaqueteDeServicioPresenter = buscarPaqueteDeServicioPresenter;
        }

        private void FormPaquetesDeServicio_Load(object sender, EventArgs e)
        {
            if (_buscarPaqueteDeServicioPresenter != null)
                bindingSourcePresenter.DataSource = _buscarPaqueteDeServicioPresenter;
        }

        private void textEditDescripcion_EditValueChanged(object sender, EventArgs e)
        {
            _buscarPaqueteDeServicioPresenter.Buscar(textEditDescripcion.Text);
        }

        private void repositoryItemCheckEditSeleccionar_EditValueChanged(object sender, EventArgs e)
        {
            // The tick reaches the row at once, so Asignar sees it without leaving the cell.
            gridViewListaPaquetesDeServicio.PostEditor();
        }

        private void barLargeButtonItemAsignar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridViewListaPaquetesDeServicio.PostEditor();
            _buscarPaqueteDeServicioPresenter.AsignarPaquetesDeServicio();
            Close();
        }

        private void gridViewListaPaquetesDeServicio_DoubleClick(object sender, EventArgs e)
        {
            var paquete = gridViewListaPaquetesDeServicio.GetFocusedRow() as BuscarPaqueteDeServicioListItemModel;
            if (paquete == null)
                return;
            paquete.Seleccionar = true;
            barLargeButtonItemAsignar_ItemClick(sender, null);
        }

        private void barLargeButtonItemNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _buscarPaqueteDeServicioPresenter.MostrarFormPaqueteDeServicio();
            Close();
        }

        private void barLargeButtonItemSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }
    }
}
