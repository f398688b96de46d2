/*
 * Builds the program's Autofac container, resolves a screen and its presenter from one lifetime
 * scope, shows the screen and pumps its messages, then checks that changes flow between the
 * presenter's Model and the screen's editors. Records the tests store through the application
 * services are removed again in finally blocks, so the shared database is left as it was even when
 * an assertion fails. The last test registers a listener with the mediator and checks that an
 * exception thrown in the listener reaches the code that sent the message.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Autofac;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionClientes;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionProveedores;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Infraestructura.Presentacion;
using GestionConcesionarios.Presentacion.CasosDeUso.Clientes;
using GestionConcesionarios.Presentacion.CasosDeUso.Proveedores;
using GestionConcesionarios.Presentacion.Infraestructura.Mediator;
using Xunit;

// The screens share Windows Forms' message loop and the one database.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GestionConcesionarios.Presentacion.Tests
{
    public class ScreenTests
    {
        /// <summary>
        /// The container the program builds in Program.Main: its own module, then the screens of
        /// every use-case folder.
        /// </summary>
        internal static IContainer Container()
        {
            // Loaded by assembly-qualified name; if that assembly cannot be found, GetType returns
            // null and Activator.CreateInstance throws.
            var module = Type.GetType("GestionConcesionariosEjecutable.Container.GestionConcesionariosViewModule, GestionConcesionariosEjecutable");
            // The true argument lets Activator use a non-public constructor of the module.
            BootStrapperBuilder builder = new PresentationBootStrapperBuilder()
                .AddPresentationAssembly(typeof(ClienteViewModel).Assembly)
                .WithContainerRegistrationAction(b => b.RegisterModule((Autofac.Module)Activator.CreateInstance(module, true)));
            // Each folder name is added as a namespace whose screens the bootstrapper picks up.
            foreach (var folder in new[] { "Almacen", "Articulos", "BuscarArticulo", "BuscarCliente", "BuscarManoDeObra", "BuscarOrdenDeReparacion", "BuscarPaqueteDeServicio", "BuscarPresupuesto", "BuscarProveedor", "BuscarRecepcionVehiculo", "BuscarReparaciones", "BuscarVehiculo", "BuscarVehiculoVenta", "BuscarVenta", "Clientes", "FinalizarReparaciones", "FormularioPrincipal", "HistorialOrdenesDeReparacion", "ManosDeObra", "Login", "OrdenesDeReparacion", "PaquetesDeServicio", "Presupuestos", "Proveedores", "RecepcionVehiculo", "Ventas", "Vehiculos", "VehiculosDeVenta" })
                builder = builder.AddNamespace(folder);
            // The builder is cast back to its concrete type before conversion, which then yields
            // the built container.
            BootStrapper bootStrapper = (PresentationBootStrapperBuilder)builder;
            return bootStrapper.Container;
        }

        [Fact]
        public void TheSupplierScreenIsBoundBothWaysToItsPresentersModel()
        {
            using (var container = Container())
            using (var scope = container.BeginLifetimeScope())
            {
                // Form and presenter come from the same scope, which is what lets the presenter's
                // Model drive this form's editors.
                var form = scope.Resolve<FormProveedor>();
                var presenter = scope.Resolve<ProveedorPresenter>();
                // Find searches nested containers too; indexing [0] throws if no control has that
                // name.
                var razonSocial = form.Controls.Find("textEditRazonSocial", true)[0];
                // Showing the form and pumping messages creates the control handles and applies
                // the bindings before anything is asserted.
                form.Show();
                Application.DoEvents();

                // Model to view: setting the property must reach the editor's Text.
                presenter.Model.RazonSocial = "Talleres Norte";
                Assert.Equal("Talleres Norte", razonSocial.Text);

                // What a person types is written to the model when the editor is validated.
                ((DevExpress.XtraEditors.TextEdit)form.Controls.Find("textEditCodigoProveedor", true)[0]).EditValue = "P-7";
                // Validating writes the typed value to Codigo and leaves RazonSocial untouched.
                form.ValidateChildren();
                Assert.Equal("P-7", presenter.Model.Codigo);
                Assert.Equal("Talleres Norte", presenter.Model.RazonSocial);

                var service = scope.Resolve<IGestionProveedorService>();
                var id = Guid.NewGuid();
                // The code is "T-" followed by the first six hex digits of the new id, so repeated
                // runs do not reuse a code.
                service.AddProveedor(id, "T-" + id.ToString("N").Substring(0, 6), "Recambios Sur", "Calle Mayor 1", null, "B12345678", "900000000", "", "", "");
                try
                {
                    // Loading a stored supplier replaces the Model's values, and the editor shows
                    // the stored name.
                    presenter.SetProveedor(id);
                    Assert.Equal("Recambios Sur", razonSocial.Text);
                }
                finally
                {
                    // Runs even after a failed assertion, so the supplier is not left in the
                    // database.
                    service.RemoveProveedor(id);
                    form.Close();
                }
            }
        }

        [Fact]
        public void ANewCustomerAfterAStoredOneStartsWithoutItsVehicles()
        {
            using (var container = Container())
            using (var scope = container.BeginLifetimeScope())
            {
                var form = scope.Resolve<FormClientes>();
                var presenter = scope.Resolve<ClientePresenter>();
                var vehiculos = (DevExpress.XtraGrid.GridControl)form.Controls.Find("gridControlVehiculosCliente", true)[0];
                form.Show();
                Application.DoEvents();

                var service = scope.Resolve<IGestionClienteService>();
                // FormaDePago starts at 1 here so that the later reset to null is observable.
                var cliente = new Cliente { Id = Guid.NewGuid(), Nombre = "Luis", PrimerApellido = "Prueba", IdCodigoPostal = 1, FormaDePago = 1 };
                var vehiculo = new Vehiculo { Id = Guid.NewGuid(), Matricula = "4321XYZ" };
                cliente.Vehiculos.Add(vehiculo);
                service.AddCliente(cliente);
                try
                {
                    presenter.SetCliente(cliente.Id);
                    Assert.Equal("4321XYZ", presenter.Model.VehiculosDelCliente.Single().Matricula);
                    // The placeholder row for a new entry is skipped, so exactly one real row must
                    // remain.
                    Assert.Equal("4321XYZ", vehiculos.Rows.Cast<DataGridViewRow>().Single(r => !r.IsNewRow).Cells["colMatricula"].Value);

                    // The stored customer's vehicle list, payment method and name must all be
                    // cleared for the new one.
                    presenter.NuevoCliente();
                    Assert.Empty(presenter.Model.VehiculosDelCliente);
                    Assert.Null(presenter.Model.FormaDePago);
                    Assert.Equal("", form.Controls.Find("textEditNombre", true)[0].Text);
                }
                finally
                {
                    service.RemoveCliente(cliente.Id);
                    // The vehicle is deleted through its own service, separately from the
                    // customer.
                    scope.Resolve<GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionVehiculos.IGestionVehiculoService>().RemoveVehiculo(vehiculo.Id);
                    form.Close();
                }
            }
        }

        [Fact]
        public void AScreenWithEmptyEditorsClosesOnExit()
        {
            using (var container = Container())
            using (var scope = container.BeginLifetimeScope())
            {
                // A new vehicle has no brand yet: leaving its empty brand list must not hold the screen.
                var form = scope.Resolve<GestionConcesionarios.Presentacion.CasosDeUso.Vehiculos.FormVehiculos>();
                form.Show();
                Application.DoEvents();

                // Closing a modelessly shown form disposes it, so IsDisposed shows the close was
                // not cancelled.
                form.Close();
                Assert.True(form.IsDisposed);
            }
        }

        /// <summary>
        /// The attribute files the listener under the FormArticulo mediator.
        /// </summary>
        [RegisterInMediator(MediatorEnumerator.FormArticulo)]
        private class Oyente
        {
            /// <summary>
            /// Receives the "Prueba.Fallo" message and always throws.
            /// </summary>
            [MediatorMessageSink("Prueba.Fallo")]
            public void Fallar() { throw new InvalidOperationException("fallo"); }
        }

        [Fact]
        public void AListenersFailureReachesTheSenderOfTheMessage()
        {
            using (var container = Container())
            {
                var mediatorManager = container.Resolve<IMediatorManager>();
                var oyente = new Oyente();
                mediatorManager.Register(oyente);
                // The listener's exception arrives wrapped in a TargetInvocationException, with
                // the original as its inner exception.
                var error = Assert.Throws<TargetInvocationException>(() => mediatorManager[MediatorEnumerator.FormArticulo].NotifyColleagues("Prueba.Fallo"));
                Assert.Equal("fallo", error.InnerException.Message);
                // Keeps the listener reachable until the notification has run.
                GC.KeepAlive(oyente);
            }
        }
    }
}
