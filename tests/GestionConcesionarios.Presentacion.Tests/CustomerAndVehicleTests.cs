/*
 * Drives the customer and vehicle screens end to end: each test resolves a form and its presenter
 * from one lifetime scope, enters values with Screens.Type and Screens.Click, then checks the
 * presenter's model and the stored rows through the application services. Names and plates are cut
 * from new GUIDs so one run's rows never match another's. The finally blocks find rows by that
 * name or plate and remove them whether or not the steps passed, and MessageBoxes answers each
 * dialog a step raises so no step waits on a person.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionClientes;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionVehiculos;
using GestionConcesionarios.Presentacion.CasosDeUso.Clientes;
using GestionConcesionarios.Presentacion.CasosDeUso.Vehiculos;
using GestionConcesionarios.Presentacion.Infraestructura;
using GestionConcesionarios.Presentacion.Infraestructura.Helpers;
using Xunit;

namespace GestionConcesionarios.Presentacion.Tests
{
    public class CustomerAndVehicleTests
    {
        [Fact]
        public void ACustomerIsSavedWithAVehicleAddedThroughTheVehicleScreenChangedFoundAndDeleted()
        {
            // The "N" format gives 32 hex digits without dashes; eight of them keep the name
            // unique, so later lookups by name find only this run's customer.
            var nombre = "Cliente " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Seven upper-cased hex digits make the plate, which the cleanup uses to find and
            // remove the vehicle.
            var matricula = Guid.NewGuid().ToString("N").Substring(0, 7).ToUpper();
            using (var container = ScreenTests.Container())
            using (var scope = container.BeginLifetimeScope())
            using (var boxes = new MessageBoxes(DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.Yes, DialogResult.OK))
            {
                // The main window's presenter starts the form manager, which opens the screens a step asks for.
                container.Resolve<FormManager>();
                // The test acts on the form but reads presenter.Model, so it relies on this being
                // the presenter that the form drives.
                var form = scope.Resolve<FormClientes>();
                var presenter = scope.Resolve<ClientePresenter>();
                // Each service reads through its own context, which keeps the rows it has read.
                Func<IGestionClienteService> clientes = () => scope.Resolve<IGestionClienteService>();
                // Resolved once and used both for the plate lookup after saving and for the
                // cleanup.
                var vehiculos = scope.Resolve<IGestionVehiculoService>();
                form.Show();
                try
                {
                    // Deleting before any save must only warn. Texts.Last() is the text of the
                    // most recent dialog.
                    Screens.Click(form, "barLargeButtonItemEliminar");
                    Assert.Equal("No se puede eliminar el cliente porque todavía no se ha guardado nada", boxes.Texts.Last());

                    // Each Type call also writes the editor's bindings, so the presenter's model
                    // holds these values before any save.
                    Screens.Type(form, "textEditNombre", nombre);
                    Screens.Type(form, "textEditPrimerApellido", "Prueba");
                    Screens.Type(form, "textEditNifCif", "00000000T");
                    Screens.Type(form, "lookUpEditFormaDePago", 1);
                    Screens.Type(form, "lookUpEditProvincia", "28");
                    Screens.Type(form, "lookUpEditPoblacion", 1);
                    Screens.Type(form, "lookUpEditCodigoPostal", 1);
                    // The vehicle screen, opened from the customer's, hands the vehicle saved there back.
                    using (Screens.When<FormVehiculos>(screen =>
                    {
                        // Until the vehicle screen's presenter has the notify-and-close flag set,
                        // this returns false and the Driver tries again on its next tick.
                        if (!Screens.Field<VehiculoPresenter>(screen, "_vehiculoPresenter").AlGuardarElVehiculoOSeleccionarloNotificarYCerrarLaVista)
                            return false;
                        Screens.Type(screen, "textEditMatricula", matricula);
                        Screens.Type(screen, "lookUpEditMarca", "SEAT");
                        Screens.Type(screen, "lookUpEditModelo", "IBIZA");
                        Screens.Click(screen, "barLargeButtonItemGuardar");
                        return true;
                    }))
                        Screens.Click(form, "simpleButtonAddVehiculo");
                    // Single also fails if the customer received no vehicle or more than one.
                    Assert.Equal(matricula, presenter.Model.VehiculosDelCliente.Single().Matricula);
                    Screens.Click(form, "barLargeButtonItemGuardar");
                    // The save has given the model its id, which the service lookups below use.
                    var id = presenter.Model.Id;
                    Assert.Equal(nombre, clientes().BuscarClientePorId(id).Single().Nombre);
                    // The stored vehicle must now point at the saved customer.
                    Assert.Equal(id, vehiculos.BuscarVehiculoPorMatricula(matricula).Single().IdCliente);

                    // Saved again, the same customer's row is changed.
                    Screens.Type(form, "textEditPrimerApellido", "Cambiado");
                    Screens.Click(form, "barLargeButtonItemGuardar");
                    // The lookup uses the name alone, with the other criteria null; Single fails
                    // if the second save inserted another customer with this name.
                    Assert.Equal("Cambiado", clientes().BuscarCliente(nombre, null, null).Single().PrimerApellido);

                    Screens.Click(form, "barLargeButtonItemNuevaBusqueda");
                    Screens.Type(form, "textEditNombre", nombre);
                    Screens.Click(form, "barLargeButtonItemBuscar");
                    // A search by name alone must return exactly this customer.
                    Assert.Equal(id, presenter.ListaBuscarClienteViewModel.Single().ClienteId);
                    Screens.Click(form, "simpleButtonTransferir");
                    Assert.Equal(id, presenter.Model.Id);
                    // The check reads the control's own text, so the transfer has to reach the
                    // view and not only the model.
                    Assert.Equal("Cambiado", form.Controls.Find("textEditPrimerApellido", true)[0].Text);

                    Screens.Click(form, "barLargeButtonItemEliminar");
                    // The last two dialogs must be the confirmation and the success message, in
                    // that order.
                    Assert.Equal(new[] { "¿Eliminar cliente?", "Cliente eliminado con éxito" }, boxes.Texts.Skip(boxes.Texts.Count - 2));
                    Assert.Empty(clientes().BuscarClientePorId(id));
                }
                finally
                {
                    // Runs even when an assertion fails. When the delete step has already removed
                    // the customer, the lookup finds nothing and no removal runs.
                    foreach (var cliente in clientes().BuscarCliente(nombre, null, null))
                        clientes().RemoveCliente(cliente.Id);
                    foreach (var vehiculo in vehiculos.BuscarVehiculoPorMatricula(matricula))
                        vehiculos.RemoveVehiculo(vehiculo.Id);
                    form.Close();
                }
            }
        }

        [Fact]
        public void AVehicleIsSavedAndFoundByItsPlateAndItsModelListFollowsItsMake()
        {
            var matricula = Guid.NewGuid().ToString("N").Substring(0, 7).ToUpper();
            using (var container = ScreenTests.Container())
            using (var scope = container.BeginLifetimeScope())
            using (new MessageBoxes())
            {
                var form = scope.Resolve<FormVehiculos>();
                var presenter = scope.Resolve<VehiculoPresenter>();
                // The model list is read straight from the editor's items as LookUpItem<string>
                // entries.
                var modelos = (ComboBox)form.Controls.Find("lookUpEditModelo", true)[0];
                form.Show();
                try
                {
                    Screens.Type(form, "textEditMatricula", matricula);
                    Screens.Type(form, "lookUpEditMarca", "REN");
                    // Sorted before comparing, because only the set of models for this make is
                    // checked, not their order.
                    Assert.Equal(new[] { "CLIO", "MEGANE" }, modelos.Items.Cast<LookUpItem<string>>().Select(m => m.Codigo).OrderBy(m => m));
                    Screens.Type(form, "lookUpEditMarca", "FORD");
                    // Changing the make replaces the list, leaving FOCUS as its only entry.
                    Assert.Equal(new[] { "FOCUS" }, modelos.Items.Cast<LookUpItem<string>>().Select(m => m.Codigo));
                    Screens.Type(form, "lookUpEditModelo", "FOCUS");
                    Screens.Click(form, "barLargeButtonItemGuardar");

                    Screens.Click(form, "barLargeButtonItemNuevaBusqueda");
                    Screens.Type(form, "textEditMatricula", matricula);
                    Screens.Click(form, "barLargeButtonItemBuscar");
                    Assert.Equal(matricula, presenter.ListaBuscarVehiculoViewModel.Single().Matricula);
                    Screens.Click(form, "simpleButtonTransferir");
                    // The model holds the codes that were typed in.
                    Assert.Equal(new[] { matricula, "FORD", "FOCUS" }, new[] { presenter.Model.Matricula, presenter.Model.Marca, presenter.Model.Modelo });
                    // The editor's text is checked against a differently cased value than the
                    // code, so what it shows is not the code itself.
                    Assert.Equal("Focus", modelos.Text);
                }
                finally
                {
                    // Resolved only for cleanup. If the save never happened, the plate lookup
                    // finds nothing to remove.
                    var vehiculos = scope.Resolve<IGestionVehiculoService>();
                    foreach (var vehiculo in vehiculos.BuscarVehiculoPorMatricula(matricula))
                        vehiculos.RemoveVehiculo(vehiculo.Id);
                    form.Close();
                }
            }
        }
    }
}
