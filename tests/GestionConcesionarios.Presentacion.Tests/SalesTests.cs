/*
 * Drives the vehicle-for-sale and quote screens through their controls, then checks through the
 * services what they store and what they pass to the screens they open. The first test saves a
 * vehicle twice, finds it by plate and by make and model, and opens a quote and an invoice from
 * it. The second builds a quote of two vehicles for a new customer, totals, saves and finds it,
 * and converts it to an invoice whose sale gives both vehicles to the customer. Screens.When
 * handles each screen a button opens, and each test removes its rows in finally.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionClientes;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionPresupuestos;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionVehiculos;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionVehiculosVenta;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionVentas;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Presentacion.CasosDeUso.Clientes;
using GestionConcesionarios.Presentacion.CasosDeUso.Presupuestos;
using GestionConcesionarios.Presentacion.CasosDeUso.VehiculosDeVenta;
using GestionConcesionarios.Presentacion.CasosDeUso.Ventas;
using GestionConcesionarios.Presentacion.Infraestructura;
using Xunit;

namespace GestionConcesionarios.Presentacion.Tests
{
    public class SalesTests
    {
        private static string Unico()
        {
            // Seven uppercase hex characters of a fresh Guid give plates, codes and names no other
            // run shares, so searches by them return only this test's rows.
            return Guid.NewGuid().ToString("N").Substring(0, 7).ToUpper();
        }

        /// <summary>Finds the vehicle for sale by its plate in the screen's search and loads it.</summary>
        private static void Cargar(Form form, string matricula)
        {
            // The search is reset before the plate is typed. Buscar must find the plate, and
            // Transferir then loads the found row into the screen, as the model checks after
            // Cargar show.
            Screens.Click(form, "barLargeButtonItemNuevaBusqueda");
            Screens.Type(form, "textEditMatricula", matricula);
            Screens.Click(form, "barLargeButtonItemBuscar");
            Screens.Click(form, "simpleButtonTransferir");
        }

        [Fact]
        public void AVehicleForSaleSavedTwiceIsOneRowIsFoundAndOpensAQuoteAndAnInvoiceWithItsLine()
        {
            var matricula = Unico();
            using (var container = ScreenTests.Container())
            using (new MessageBoxes())
            {
                container.Resolve<FormManager>();
                // Resolved from the root container, because the finally block runs after each
                // form's own scope has been disposed.
                Func<IGestionVehiculoVentaService> vehiculosVenta = () => container.Resolve<IGestionVehiculoVentaService>();
                try
                {
                    // The first screen lives in a scope that ends once its save and search checks
                    // are done.
                    using (var scope = container.BeginLifetimeScope())
                    {
                        var form = scope.Resolve<FormVehículoVenta>();
                        var presenter = scope.Resolve<VehiculoVentaPresenter>();
                        form.Show();
                        Screens.Type(form, "textEditCodigo", "V-" + matricula);
                        Screens.Type(form, "textEditMatricula", matricula);
                        Screens.Type(form, "lookUpEditMarca", "SEAT");
                        Screens.Type(form, "lookUpEditModelo", "LEON");
                        // The price is on the sale's tab.
                        Screens.Field<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControlFormVehiculoVenta").SelectedTabPage = Screens.Field<DevExpress.XtraTab.XtraTabPage>(form, "xtraTabPageDatosVenta");
                        Screens.Type(form, "textEditPrecio", 15000m);
                        Screens.Click(form, "barLargeButtonItemGuardar");
                        Screens.Type(form, "textEditPrecio", 14500m);
                        Screens.Click(form, "barLargeButtonItemGuardar");
                        // The price was saved as 15000 and then changed to 14500, and it must stay
                        // one row with the new price; Single fails if the second Guardar added a
                        // row.
                        Assert.Equal(14500m, vehiculosVenta().BuscarVehiculoVentaPorMatricula(matricula).Single().Precio);

                        Cargar(form, matricula);
                        // Loading by plate must fill the presenter's model with the stored plate,
                        // model and price.
                        Assert.Equal(new object[] { matricula, "LEON", 14500m }, new object[] { presenter.Model.Matricula, presenter.Model.Modelo, presenter.Model.Precio });
                        Screens.Click(form, "barLargeButtonItemNuevaBusqueda");
                        Screens.Type(form, "lookUpEditMarca", "SEAT");
                        Screens.Type(form, "lookUpEditModelo", "LEON");
                        Screens.Click(form, "barLargeButtonItemBuscar");
                        // Contains is used rather than Single, because other vehicles of this make
                        // and model can be in the store.
                        Assert.Contains(presenter.ListaBuscarVehiculoVentaViewModel, v => v.Matricula == matricula);
                        form.Close();
                    }
                    // The quote and invoice lines must point at this stored id.
                    var id = vehiculosVenta().BuscarVehiculoVentaPorMatricula(matricula).Single().Id;

                    // "Crear Presupuesto" and "Crear Venta" each open their screen with the vehicle's line.
                    Guid? presupuesto = null, factura = null;
                    // Each handler keeps the vehicle id of the one line in the screen that opened,
                    // then closes that screen; Single fails if the screen got no line or more than
                    // one.
                    using (Screens.When<FormPresupuesto>(f => { presupuesto = Screens.Field<PresupuestoPresenter>(f, "_presupuestoPresenter").Model.LineasDelPresupuesto.Single().IdVehiculoVenta; f.Close(); return true; }))
                    using (Screens.When<FormFactura>(f => { factura = Screens.Field<FacturaPresenter>(f, "_facturaPresenter").Model.LineasDeLaFactura.Single().IdVehiculoVenta; f.Close(); return true; }))
                        foreach (var boton in new[] { "barLargeButtonItemCrearPresupuesto", "barLargeButtonItemCrearVenta" })
                            using (var scope = container.BeginLifetimeScope())
                            {
                                // Each button gets a fresh form in its own scope, because the
                                // click leaves the form disposed, as asserted below.
                                var form = scope.Resolve<FormVehículoVenta>();
                                form.Show();
                                Cargar(form, matricula);
                                Screens.Click(form, boton);
                                Assert.True(form.IsDisposed);
                            }
                    // Both screens must have received a line for the saved vehicle.
                    Assert.Equal(new Guid?[] { id, id }, new[] { presupuesto, factura });
                }
                finally
                {
                    // Every vehicle with the plate is removed, so the cleanup works whether the
                    // saves made one row, none or more.
                    foreach (var vehiculo in vehiculosVenta().BuscarVehiculoVentaPorMatricula(matricula))
                        vehiculosVenta().RemoveVehiculoVenta(vehiculo.Id);
                }
            }
        }

        [Fact]
        public void AQuoteOfTwoVehiclesIsTotalledSavedFoundAndPassedToAnInvoiceWhichSellsThemToItsCustomer()
        {
            // The customer's unique name makes the customer search return only this customer, and
            // PrimerApellido appears in the name shown on the quote.
            var cliente = new Cliente { Id = Guid.NewGuid(), Nombre = "Comprador " + Unico(), PrimerApellido = "Prueba", IdCodigoPostal = 1, FormaDePago = 1 };
            // Two vehicles with unique codes and plates, priced 10000 and 5000, are stored before
            // the quote is made, so the quote's base is 15000.
            var vehiculos = new[] { 10000m, 5000m }.Select(precio => new VehiculoVenta { Id = Guid.NewGuid(), Codigo = Unico(), Matricula = Unico(), Marca = "REN", Modelo = "CLIO", Precio = precio }).ToList();
            // The same fixed date is typed when the quote is saved and when it is searched for.
            var fecha = new DateTime(2011, 3, 4);
            using (var container = ScreenTests.Container())
            using (var scope = container.BeginLifetimeScope())
            using (new MessageBoxes())
            {
                container.Resolve<FormManager>();
                Func<IGestionVehiculoVentaService> vehiculosVenta = () => scope.Resolve<IGestionVehiculoVentaService>();
                scope.Resolve<IGestionClienteService>().AddCliente(cliente);
                vehiculos.ForEach(v => vehiculosVenta().AddVehiculoVenta(v));
                // One second is taken off because the quote's number holds only whole seconds. A
                // number made at 10:00:00.500 parses as 10:00:00, which is earlier than that start
                // time.
                var antes = DateTime.Now.AddSeconds(-1);
                var form = scope.Resolve<FormPresupuesto>();
                var presenter = scope.Resolve<PresupuestoPresenter>();
                form.Show();
                // The customer and each vehicle are chosen in the screen that the quote's buttons open.
                Action elegirCliente = () =>
                {
                    using (Screens.When<FormClientes>(clientes =>
                    {
                        // Returns false for a customer screen not opened for adding to a quote or
                        // invoice, and acts only on one that was.
                        if (!Screens.Field<ClientePresenter>(clientes, "_clientePresenter").AlGuardarElClienteOSeleccionarloAñadirloAlPresupuestoOFactura)
                            return false;
                        Screens.Type(clientes, "textEditNombre", cliente.Nombre);
                        Screens.Click(clientes, "barLargeButtonItemBuscar");
                        // Transferir on the single customer found puts that customer on the quote.
                        Screens.Click(clientes, "simpleButtonTransferir");
                        return true;
                    }))
                        Screens.Click(form, "simpleButtonBuscarCliente");
                };
                try
                {
                    // The quote's number is the time it was made, each field padded to its width.
                    Assert.InRange(DateTime.ParseExact(presenter.Model.Numero, "yyyyMMddHHmmss", CultureInfo.InvariantCulture), antes, DateTime.Now);
                    elegirCliente();
                    foreach (var vehiculo in vehiculos)
                        using (Screens.When<FormVehículoVenta>(lista =>
                        {
                            // As with the customer, only a vehicle screen opened for adding is
                            // used, and Cargar loads the vehicle by its plate so it becomes a line
                            // of the quote.
                            if (!Screens.Field<VehiculoVentaPresenter>(lista, "_vehiculoVentaPresenter").AlGuardarElVehiculoVentaOSeleccionarloAñadirloAlPresupuestoOFactura)
                                return false;
                            Cargar(lista, vehiculo.Matricula);
                            return true;
                        }))
                            Screens.Click(form, "simpleButtonAgregarLinea");
                    // The customer field shows Nombre and then PrimerApellido, each followed by a
                    // space.
                    Assert.Equal(cliente.Nombre + " Prueba ", form.Controls.Find("textEditNombre", true)[0].Text);
                    // Totals from the two lines: a base of 10000 + 5000 = 15000, tax of 2700 (18
                    // percent of 15000), and a total of 15000 + 2700 = 17700.
                    Assert.Equal(new[] { 15000m, 2700m, 17700m }, new[] { presenter.Model.BaseImponible, presenter.Model.ImporteIva, presenter.Model.ImporteTotal });
                    Screens.Type(form, "dateEditFecha", fecha);
                    Screens.Type(form, "lookUpEditEmpleado", new Guid("00000000-0000-0000-0000-000000000003"));
                    Screens.Click(form, "barLargeButtonItemGuardar");
                    // The model's id after Guardar is the saved quote's id, which the service must
                    // find with the same base.
                    var id = presenter.Model.Id;
                    Assert.Equal(15000m, scope.Resolve<IGestionPresupuestoService>().BuscarPresupuestoPorId(id).Single().BaseImponible);

                    Screens.Click(form, "barLargeButtonItemNuevaBusqueda");
                    // The search uses the same customer and date. The new customer has only this
                    // quote, so it must be the single result.
                    elegirCliente();
                    Screens.Type(form, "dateEditFecha", fecha);
                    Screens.Click(form, "barLargeButtonItemBuscar");
                    Assert.Equal(id, presenter.ListaBuscarPresupuestoViewModel.Single().PresupuestoId);
                    // Transferir reloads the found quote, whose two lines must have been stored
                    // with it.
                    Screens.Click(form, "simpleButtonTransferir");
                    Assert.Equal(2, presenter.Model.LineasDelPresupuesto.Count);

                    // The invoice takes the quote's customer and lines, and is saved with its payment.
                    FacturaViewModel factura = null;
                    // The invoice screen opened by the conversion is checked and saved inside the
                    // handler. It must carry the quote's customer and both vehicles in any order,
                    // and it gets a payment method and account before Guardar.
                    using (Screens.When<FormFactura>(f =>
                    {
                        factura = Screens.Field<FacturaPresenter>(f, "_facturaPresenter").Model;
                        Assert.Equal(cliente.Id, factura.IdCliente);
                        Assert.Equal(vehiculos.Select(v => v.Id).OrderBy(v => v), factura.LineasDeLaFactura.Select(l => l.IdVehiculoVenta).OrderBy(v => v));
                        Screens.Type(f, "lookUpEditFormaDePago", 3);
                        Screens.Type(f, "textEditCuentaBancaria", "ES7620770024003102575766");
                        Screens.Click(f, "barLargeButtonItemGuardar");
                        f.Close();
                        return true;
                    }))
                        Screens.Click(form, "barLargeButtonItemConvertirPresupuestoEnFactura");
                    // The invoice model's id finds the stored sale, which must keep the customer,
                    // payment method and account typed above.
                    var venta = scope.Resolve<IGestionVentaService>().BuscarVentaPorId(factura.Id).Single();
                    Assert.Equal(new object[] { cliente.Id, 3, "ES7620770024003102575766" }, new object[] { venta.IdCliente, venta.FormaDePago, venta.CuentaBancaria });
                    // After the sale, each plate also has a vehicle row whose customer is the
                    // buyer.
                    foreach (var vehiculo in vehiculos)
                        Assert.Equal(cliente.Id, scope.Resolve<IGestionVehiculoService>().BuscarVehiculoPorMatricula(vehiculo.Matricula).Single().IdCliente);
                }
                finally
                {
                    // The form is closed only when it is not already disposed.
                    if (!form.IsDisposed) form.Close();
                    // The customer's sales and quotes are removed first, then the vehicles for
                    // sale and the vehicle rows the sale made under their plates, and the customer
                    // last.
                    foreach (var venta in scope.Resolve<IGestionVentaService>().BuscarVentaPorClienteYFecha(cliente.Id, null))
                        scope.Resolve<IGestionVentaService>().RemoveVenta(venta.Id);
                    foreach (var presupuesto in scope.Resolve<IGestionPresupuestoService>().BuscarPresupuestoPorClienteYFecha(cliente.Id, null))
                        scope.Resolve<IGestionPresupuestoService>().RemovePresupuesto(presupuesto.Id);
                    foreach (var vehiculo in vehiculos)
                    {
                        vehiculosVenta().RemoveVehiculoVenta(vehiculo.Id);
                        foreach (var vendido in scope.Resolve<IGestionVehiculoService>().BuscarVehiculoPorMatricula(vehiculo.Matricula))
                            scope.Resolve<IGestionVehiculoService>().RemoveVehiculo(vendido.Id);
                    }
                    scope.Resolve<IGestionClienteService>().RemoveCliente(cliente.Id);
                }
            }
        }
    }
}
