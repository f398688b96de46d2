/*
 * Program entry point: it configures Windows Forms and DevExpress skins, builds the Autofac
 * container through PresentationBootStrapperBuilder, and runs the main form inside a using block
 * before exiting the process.
 */
using Autofac;
using GestionConcesionarios.Infraestructura.Presentacion;
using GestionConcesionarios.Presentacion.CasosDeUso.Clientes;
using GestionConcesionariosEjecutable.Container;
using System;
using System.Windows.Forms;

namespace GestionConcesionariosEjecutable
{
    static class Program
    {
        /// <summary>
        /// El punto de entrada principal para la aplicación.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both calls must run before any form is created, so they come first.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Skins are enabled and chosen here so that forms built from the container pick up the
            // "DevExpress Style" skin.
            DevExpress.Skins.SkinManager.EnableFormSkins();
            DevExpress.UserSkins.BonusSkins.Register();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("DevExpress Style");


            // The registration action adds GestionConcesionariosViewModule to the container, and
            // the result is cast back to PresentationBootStrapperBuilder before it is assigned to
            // BootStrapper.
            BootStrapper bootStrapper = (PresentationBootStrapperBuilder) new PresentationBootStrapperBuilder()
                .AddPresentationAssembly(typeof (ClienteViewModel).Assembly)
                .WithContainerRegistrationAction(b => b.RegisterModule(new GestionConcesionariosViewModule()))

                .AddNamespace("Almacen")
                .AddNamespace("Articulos")

                .AddNamespace("BuscarArticulo")
                .AddNamespace("BuscarCliente")
                .AddNamespace("BuscarManoDeObra")
                .AddNamespace("BuscarOrdenDeReparacion")
                .AddNamespace("BuscarPaqueteDeServicio")
                .AddNamespace("BuscarPresupuesto")
                .AddNamespace("BuscarProveedor")
                .AddNamespace("BuscarRecepcionVehiculo")
                .AddNamespace("BuscarReparaciones")
                .AddNamespace("BuscarVehiculo")
                .AddNamespace("BuscarVehiculoVenta")
                .AddNamespace("BuscarVenta")
                .AddNamespace("Clientes")
                .AddNamespace("FinalizarReparaciones")
                .AddNamespace("FormularioPrincipal")
                .AddNamespace("HistorialOrdenesDeReparacion")
                .AddNamespace("ManosDeObra")
                .AddNamespace("Login")
                .AddNamespace("OrdenesDeReparacion")
                .AddNamespace("PaquetesDeServicio")
                .AddNamespace("Presupuestos")
                .AddNamespace("Proveedores")
                .AddNamespace("RecepcionVehiculo")
                .AddNamespace("Ventas")
                .AddNamespace("Vehiculos")
                .AddNamespace("VehiculosDeVenta");

            // Disposing the container after Run returns also disposes the objects it owns,
            // including the single-instance main form.
            using (var container = bootStrapper.Container)
            {

                // This name must match the Named<Form>("FormPrincipal") registration in
                // GestionConcesionariosViewModule.
                var mainForm = container.ResolveNamed<Form>("FormPrincipal");
                
                // Blocks until the main form closes.
                Application.Run(mainForm);
            }
            // Ends the process with exit code 0, even if other foreground threads are still
            // running.
            System.Environment.Exit(0);
        }

        
    }
}
