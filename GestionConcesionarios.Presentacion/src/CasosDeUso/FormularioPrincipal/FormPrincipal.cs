/*
 * Code-behind for the main window: the injected presenter decides what the user may do, and the
 * form only forwards to it. On load it asks the presenter for a login, binds the three button
 * groups to the presenter's flags, and lets the presenter set up the view for the user type. Each
 * button click hands a presenter call to BeginInvoke instead of making the call directly. The menu
 * items open the help file or close the window.
 */
using System;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.Extensiones;
using GestionConcesionarios.Presentacion.Infraestructura.MessageService;
using Autofac;

namespace GestionConcesionarios.Presentacion.CasosDeUso.FormularioPrincipal
{
    public partial class FormPrincipal : FormPrincipalBase
    {
        private readonly FormPrincipalPresenter _presenter;

        public FormPrincipal(FormPrincipalPresenter presenter, ILifetimeScope lifetimeScope, WindowsFormsMessageService formsMessage)
            : base(lifetimeScope)
        {
            _presenter = presenter;
            // Must run before ConfigurarAyuda, because helpProviderFormPrincipal is created here
            // and is null until then.
            InitializeComponent();
            ConfigurarAyuda(helpProviderFormPrincipal);
        }

        private void barButtonItemAyuda_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens whatever file the designer put into the provider's HelpNamespace.
            System.Windows.Forms.Help.ShowHelp(this, helpProviderFormPrincipal.HelpNamespace);
        }

        private void barButtonItemSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void FormPrincipal_Load(object sender, EventArgs e)
        {
           // When ShowLogin returns false, Close is called, but this handler has no return, so the
           // binding and configuration steps below still run.
           if(!_presenter.ShowLogin())
            this.Close();

           // The bindings are made before the presenter configures the view, so the three groups
           // are already bound when that call runs.
           ConfigurarBindingsConPresenter();
            _presenter.ConfigurarLaVistaSegunElTipoDeUsuario();
        }

        private void ConfigurarBindingsConPresenter()
        {
            // Binds each group's Enabled to a presenter flag. Mecánicos holds the Reparaciones
            // button, Taller holds seven buttons and Ventas holds four.
            Bind(layoutControlGroupMecanicos, t => t.Enabled, _presenter, c => c.HabilitadoMecanicos);
            Bind(layoutControlGroupTaller, t => t.Enabled, _presenter, c => c.HabilitadoTaller);
            Bind(layoutControlGroupVentas, t => t.Enabled, _presenter, c => c.HabilitadoVentas);
        }

        private void simpleButtonClientes_Click(object sender, EventArgs e)
        {
            this.BeginInvoke(() => _presenter.MostrarCliente());
        }

        private void simpleButtonPresupuestos_Click(object sender, EventArgs e)
        {
            this.BeginInvoke(() => _presenter.MostrarPresupuesto());
        }

        private void simpleButtonVentas_Click(object sender, EventArgs e)
        {
            this.BeginInvoke(() => _presenter.MostrarVenta());
        }

        private void simpleButtonVehiculosVenta_Click(object sender, EventArgs e)
        {
            this.BeginInvoke(() => _presenter.MostrarVehiculoVenta());
        }

        private void simpleButtonRecepcionVehiculo_Click(object sender, EventArgs e)
        {
            this.BeginInvoke(() => _presenter.MostrarRecepcionVehiculo());
        }

        private void simpleButtonOrdenesReparacion_Click(object sender, EventArgs e)
        {
            this.BeginInvoke(() => _presenter.MostrarOrdenReparacion());
        }

        private void simpleButtonVehiculos_Click(object sender, EventArgs e)
        {
            this.BeginInvoke(() => _presenter.MostrarVehiculos());
        }

        private void simpleButtonManosDeObra_Click(object sender, EventArgs e)
        {
            this.BeginInvoke(() => _presenter.MostrarManoDeObra());
        }

        private void simpleButtonArticulos_Click(object sender, EventArgs e)
        {
            this.BeginInvoke(() => _presenter.MostrarArticulo());
        }

        private void simpleButtonPaquetesDeServicio_Click(object sender, EventArgs e)
        {
            this.BeginInvoke(() => _presenter.MostrarPaqueteDeServicio());
        }
        private void simpleButtonAlmacen_Click(object sender, EventArgs e)
        {
            this.BeginInvoke(() => _presenter.MostrarEntradaAlmacen());
        }

        private void simpleButtonReparaciones_Click(object sender, EventArgs e)
        {
            // The Reparaciones button opens the presenter's finish-repair screen, not a screen
            // named after the button's caption.
            this.BeginInvoke(() => _presenter.MostrarFinalizarReparacion());
        }
    }
}
