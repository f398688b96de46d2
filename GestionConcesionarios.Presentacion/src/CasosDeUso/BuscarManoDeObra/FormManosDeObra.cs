using System;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarManoDeObra
{
    /// <summary>
    /// Labour picker: searches as the description is typed; Asignar or a double click sends the
    /// focused labour item to the screens that wait for it and closes.
    /// </summary>
    public partial class FormManosDeObra : BindableFormBase
    {
        private readonly BuscarManoDeObraPresenter _buscarManoDeObraPresenter;

        public FormManosDeObra(BuscarManoDeObraPresenter buscarManoDeObraPresenter)
        {
            InitializeComponent();
            _buscarManoDeObraPresenter = buscarManoDeObraPresenter;
        }

        private void FormManosDeObra_Load(object sender, EventArgs e)
        {
            if (_buscarManoDeObraPresenter != null)
                bindingSourcePresenter.DataSource = _buscarManoDeObraPresenter;
        }

        private void textEditDescripcion_EditValueChanged(object sender, EventArgs e)
        {
            _buscarManoDeObraPresenter.Buscar(textEditDescripcion.Text);
        }

        private void barLargeButtonItemAsignar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Without a focused row the form closes and nothing is sent.
            var manoDeObra = gridViewListaManosDeObra.GetFocusedRow() as BuscarManoDeObraListItemModel;
            if (manoDeObra != null)
                _buscarManoDeObraPresenter.AsignarManoDeObra(manoDeObra);
            Close();
        }

        private void gridViewListaManosDeObra_DoubleClick(object sender, EventArgs e)
        {
            barLargeButtonItemAsignar_ItemClick(sender, null);
        }

        private void barLargeButtonItemNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _buscarManoDeObraPresenter.MostrarFormManoDeObra();
            Close();
        }

        private void barLargeButtonItemSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }
    }
}
