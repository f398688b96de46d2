/*
 * Form that shows an order history grid fed by a chain of binding sources: presenter, then its
 * Model, then its ListaHistorialOrdenesDeReparacion. The presenter passed to the constructor is
 * stored and becomes the root data source when the form loads.
 */
using System;
using System.Windows.Forms;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.HistorialOrdenesDeReparacion
{
    public partial class FormHistorialOrdenesDeReparacion : BindableFormBase
    {
        private readonly HistorialOrdenesDeReparacionPresenter _historialOrdenesDeReparacionPresenter;

        public FormHistorialOrdenesDeReparacion(HistorialOrdenesDeReparacionPresenter historialOrdenesDeReparacionPresenter)
        {
            InitializeComponent();
            _historialOrdenesDeReparacionPresenter = historialOrdenesDeReparacionPresenter;
        }

        private void FormHistorialOrdenesDeReparacion_Load(object sender, EventArgs e)
        {
            if (_historialOrdenesDeReparacionPresenter != null)
            {
                // Assigning the root here, after InitializeComponent, makes the Model and list
                // members resolve against the real presenter instead of the design-time type. With
                // a null presenter the grid stays unbound.
                bindingSourcePresenter.DataSource = _historialOrdenesDeReparacionPresenter;    
            }
        }

        private void simpleButtonVerDetalles_Click(object sender, EventArgs e)
        {
            
        }
    }
}
