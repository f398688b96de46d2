/*
 * Exercises the workshop's screens and presenters against stored rows. Most tests build a Taller
 * that stores a customer with a vehicle, a reception, a repair order and one catalogue item of
 * each kind through the services, then removes them all on dispose. Tests mostly call presenter
 * methods directly instead of clicking. Mostrar shows a form and then resolves its presenter, and
 * results are read back through the services, so saves are checked against what was stored.
 * Marcada tells from a grid's rendered pixels whether a check box is ticked, and Campo reads a
 * form's private fields.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Autofac;
using DevExpress.XtraBars;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionArticulos;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionClientes;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionContenidosReparaciones;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionManosDeObra;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionOrdenesReparacion;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionPaquetesDeServicio;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionRecepciones;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionReparaciones;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionVehiculos;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Presentacion.CasosDeUso.Articulos;
using GestionConcesionarios.Presentacion.CasosDeUso.BuscarArticulo;
using GestionConcesionarios.Presentacion.CasosDeUso.BuscarCliente;
using GestionConcesionarios.Presentacion.CasosDeUso.BuscarManoDeObra;
using GestionConcesionarios.Presentacion.CasosDeUso.BuscarPaqueteDeServicio;
using GestionConcesionarios.Presentacion.CasosDeUso.BuscarReparaciones;
using GestionConcesionarios.Presentacion.CasosDeUso.Clientes;
using GestionConcesionarios.Presentacion.CasosDeUso.FinalizarReparaciones;
using GestionConcesionarios.Presentacion.CasosDeUso.HistorialOrdenesDeReparacion;
using GestionConcesionarios.Presentacion.CasosDeUso.Login;
using GestionConcesionarios.Presentacion.CasosDeUso.ManosDeObra;
using GestionConcesionarios.Presentacion.CasosDeUso.OrdenesDeReparacion;
using GestionConcesionarios.Presentacion.CasosDeUso.RecepcionVehiculo;
using GestionConcesionarios.Presentacion.CasosDeUso.Vehiculos;
using Xunit;

namespace GestionConcesionarios.Presentacion.Tests
{
    /// <summary>
    /// The workshop's jobs: repair orders and their lines, receptions and their history, and the
    /// mechanic's closing of repairs.
    /// </summary>
    public class WorkshopTests
    {
        /// <summary>
        /// These are the seeded employee ids. Taller assigns the order to Mecanico and has the
        /// reception received by JefeTaller.
        /// </summary>
        private static readonly Guid Mecanico = new Guid("00000000-0000-0000-0000-000000000001");
        private static readonly Guid JefeTaller = new Guid("00000000-0000-0000-0000-000000000002");

        /// <summary>
        /// A customer with a vehicle, its reception and repair order (state Pendiente, assigned to
        /// the mechanic), and an article, a labour item and a service package, stored through the
        /// program's services and removed with everything the order holds.
        /// </summary>
        private sealed class Taller : IDisposable
        {
            /// <summary>
            /// Every service, both for storing and for removing, is resolved from this scope.
            /// </summary>
            private readonly ILifetimeScope _scope;
            public readonly Cliente Cliente = new Cliente { Id = Guid.NewGuid(), Nombre = "Cliente taller", IdCodigoPostal = 1, FormaDePago = 1 };
            /// <summary>
            /// A T followed by seven hex digits keeps the plate unique per run.
            /// </summary>
            public readonly Vehiculo Vehiculo = new Vehiculo { Id = Guid.NewGuid(), Matricula = "T" + Guid.NewGuid().ToString("N").Substring(0, 7) };
            public readonly Guid IdRecepcion = Guid.NewGuid(), IdOrden = Guid.NewGuid();
            public readonly Articulo Articulo = new Articulo { Id = Guid.NewGuid(), Nombre = "Filtro", Descripcion = "Filtro de aceite", CosteActual = 12 };
            public readonly ManoDeObra ManoDeObra = new ManoDeObra { Id = Guid.NewGuid(), Descripcion = "Cambio de aceite", Duracion = 50, PrecioPorHora = 36 };
            public readonly PaqueteDeServicio Paquete = new PaqueteDeServicio { Id = Guid.NewGuid(), Descripcion = "Revisión", Precio = 90, DuracionSugerida = 60 };

            /// <summary>
            /// Only the customer is added through a service. The vehicle is stored as part of the
            /// customer's Vehiculos, which later lookups by vehicle id rely on.
            /// </summary>
            public Taller(ILifetimeScope scope)
            {
                _scope = scope;
                Cliente.Vehiculos.Add(Vehiculo);
                scope.Resolve<IGestionClienteService>().AddCliente(Cliente);
                // Rows are stored in dependency order: the reception names the customer and the
                // vehicle, and the order then names the reception and the vehicle.
                scope.Resolve<IGestionRecepcionVehiculoService>().AddRecepcion(new Recepcion { Id = IdRecepcion, FechaHoraRecepcion = DateTime.Now, IdCliente = Cliente.Id, IdVehiculo = Vehiculo.Id, IdEmpleado = JefeTaller, Prediagnostico = "Ruido", Combustible = 0 });
                // The order's code is "OR-" followed by the first eight hex digits of its id.
                scope.Resolve<IGestionOrdenDeReparacionService>().AddOrdenReparacion(IdOrden, "OR-" + IdOrden.ToString("N").Substring(0, 8), DateTime.Today, 0, Mecanico, 0, 0, "", IdRecepcion, Vehiculo.Id, "T01");
                scope.Resolve<IGestionArticuloService>().AddArticulo(Articulo);
                scope.Resolve<IGestionManoDeObraService>().AddManoDeObra(ManoDeObra);
                scope.Resolve<IGestionPaqueteDeServicioService>().AddPaqueteDeServicio(Paquete);
            }

            /// <summary>
            /// Resolves the service on each call and reads the order by id; Single fails if the
            /// order is not there.
            /// </summary>
            public OrdenReparacion Orden()
            {
                return _scope.Resolve<IGestionOrdenDeReparacionService>().BuscarOrdenReparacionPorId(IdOrden).Single();
            }

            public void Dispose()
            {
                // Orders are found by reception, so any order a test added for this reception is
                // removed as well. Content rows are removed before their repair, repairs before
                // their order, and orders before the reception, customer, vehicle and catalogue
                // items.
                foreach (var orden in _scope.Resolve<IGestionOrdenDeReparacionService>().BuscarOrdenReparacionPorRecepcionId(IdRecepcion))
                {
                    // ToList takes a copy, so removing rows never changes the collection being
                    // walked.
                    foreach (var reparacion in orden.Reparacion.ToList())
                    {
                        foreach (var contenido in reparacion.ContenidoReparacion.ToList())
                            _scope.Resolve<IGestionContenidoReparacionService>().RemoveContenidoReparacion(contenido.Id);
                        _scope.Resolve<IGestionReparacionService>().RemoveReparacion(reparacion.Id);
                    }
                    _scope.Resolve<IGestionOrdenDeReparacionService>().RemoveOrdenReparacion(orden.Id);
                }
                _scope.Resolve<IGestionRecepcionVehiculoService>().RemoveRecepcion(IdRecepcion);
                _scope.Resolve<IGestionClienteService>().RemoveCliente(Cliente.Id);
                _scope.Resolve<IGestionVehiculoService>().RemoveVehiculo(Vehiculo.Id);
                _scope.Resolve<IGestionArticuloService>().RemoveArticulo(Articulo.Id);
                _scope.Resolve<IGestionManoDeObraService>().RemoveManoDeObra(ManoDeObra.Id);
                _scope.Resolve<IGestionPaqueteDeServicioService>().RemovePaqueteDeServicio(Paquete.Id);
            }

            /// <summary>The order's screen, with the order loaded and its three kinds of line picked.</summary>
            public OrdenDeReparacionPresenter OrdenConLineas(Form form)
            {
                // The form is shown before the presenter is resolved and the order is loaded into
                // it.
                var presenter = Mostrar<OrdenDeReparacionPresenter>(_scope, form);
                presenter.SetOrdenDeReparacion(IdOrden);
                var articulos = new BuscarArticuloViewModel();
                // Seleccionar = true marks the row as picked, so the presenter adds this article
                // as a line.
                articulos.ListaBuscarArticulos.Add(new BuscarArticuloListItemModel { ArticuloId = Articulo.Id, Descripcion = Articulo.Descripcion, CosteActual = Articulo.CosteActual, Seleccionar = true });
                presenter.AñadirLineasArticuloALaOrdenDeReparacion(articulos);
                // The labour item is passed directly as a list item, while the article and the
                // package go through their search view models.
                presenter.AñadirLineaManoDeObraAlPaqueteDeServicio(new BuscarManoDeObraListItemModel { ManoDeObraId = ManoDeObra.Id, Descripcion = ManoDeObra.Descripcion, Duracion = ManoDeObra.Duracion, PrecioPorHora = ManoDeObra.PrecioPorHora });
                var paquetes = new BuscarPaqueteDeServicioViewModel();
                paquetes.ListaBuscarPaquetesDeServicio.Add(new BuscarPaqueteDeServicioListItemModel { PaqueteDeServicioId = Paquete.Id, Descripcion = Paquete.Descripcion, Precio = Paquete.Precio, Seleccionar = true });
                presenter.AñadirPaqueteDeServicioALaOrdenDeReparacion(paquetes);
                return presenter;
            }
        }

        /// <summary>The screen shown, and its presenter.</summary>
        private static TPresenter Mostrar<TPresenter>(ILifetimeScope scope, Form form)
        {
            // DoEvents runs the window messages queued by Show before the presenter is resolved,
            // so tests act on a screen that has finished appearing.
            form.Show();
            Application.DoEvents();
            return scope.Resolve<TPresenter>();
        }

        /// <summary>Whether the check box the grid draws in the cell holds a tick (dark pixels inside it).</summary>
        private static bool Marcada(DataGridView grid, DataGridViewCell cell)
        {
            // Renders the whole grid to a bitmap and samples the 7×7 pixels around the cell's
            // centre. A single pixel with brightness under 0.3 counts as a tick. The cell must be
            // displayed, since its rectangle is taken from what is on screen.
            using (var bitmap = new System.Drawing.Bitmap(grid.Width, grid.Height))
            {
                grid.DrawToBitmap(bitmap, new System.Drawing.Rectangle(0, 0, grid.Width, grid.Height));
                var box = grid.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                int x = box.X + box.Width / 2, y = box.Y + box.Height / 2, dark = 0;
                for (int i = -3; i <= 3; i++)
                    for (int j = -3; j <= 3; j++)
                        if (bitmap.GetPixel(x + i, y + j).GetBrightness() < 0.3) dark++;
                return dark > 0;
            }
        }

        /// <summary>
        /// Reads a private instance field by name, as Screens.Field does. A name with no such field
        /// fails with a null reference.
        /// </summary>
        private static T Campo<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        [Fact]
        public void AnOrderSavedAgainAndReloadedHoldsEachLineOnceNamingItsItem()
        {
            using (var container = ScreenTests.Container())
            using (var scope = container.BeginLifetimeScope())
            using (var taller = new Taller(scope))
            using (new MessageBoxes())
            {
                var form = scope.Resolve<FormOrdenDeReparacion>();
                // The order is loaded with one line of each kind and then saved twice in a row.
                // The reload below checks that the second save duplicated nothing.
                var presenter = taller.OrdenConLineas(form);
                presenter.GuardarOrdenDeReparacion();
                presenter.GuardarOrdenDeReparacion();
                // The stored subtotal after the two saves is the reference for both the reloaded
                // model and the package removal below.
                var subTotal = taller.Orden().SubTotal;
                presenter.SetOrdenDeReparacion(taller.IdOrden);
                Assert.Equal(taller.Articulo.Id, presenter.Model.LineasArticuloDeLaOrdenDeReparacion.Single().Id);
                Assert.Equal(subTotal, presenter.Model.SubTotal);
                // The package's stored content row is taken before the removal, so that its own id
                // and its repair's id can be checked afterwards.
                var quitado = taller.Orden().Reparacion.SelectMany(r => r.ContenidoReparacion).Single(c => c.IdPaquete == taller.Paquete.Id);
                var paquete = presenter.Model.LineasPaqueteDeServicioDeLaOrdenDeReparacion.Single();
                presenter.EliminarPaqueteDeServicioDeLaOrdenDeReparacion(paquete);
                presenter.GuardarOrdenDeReparacion();
                // Removing the package and saving must lower the stored subtotal by exactly the
                // package line's amount, and must delete both its content row and its repair.
                Assert.Equal(subTotal - paquete.ImporteLinea, taller.Orden().SubTotal);
                Assert.Empty(scope.Resolve<IGestionContenidoReparacionService>().BuscarContenidoReparacionPorId(quitado.Id));
                Assert.Empty(scope.Resolve<IGestionReparacionService>().BuscarReparacionPorId(quitado.IdReparacion));
                presenter.SetOrdenDeReparacion(taller.IdOrden);
                Assert.Empty(presenter.Model.LineasPaqueteDeServicioDeLaOrdenDeReparacion);
                // The order is reloaded and saved once more, so the package must not come back
                // from the store.
                presenter.GuardarOrdenDeReparacion();

                var contenidos = taller.Orden().Reparacion.SelectMany(r => r.ContenidoReparacion).ToList();
                // Exactly two content rows remain, one for the article and one for the labour
                // item.
                Assert.Equal(2, contenidos.Count);
                Assert.Equal(taller.Articulo.Id, contenidos.Single(c => c.IdArticulo != null).IdArticulo);
                Assert.Equal(taller.ManoDeObra.Id, contenidos.Single(c => c.IdManoDeObra != null).IdManoDeObra);
                form.Close();
            }
        }

        [Fact]
        public void AnOrdersRepairsStartInProgressAndTheOrderKeepsItsStateForTheMechanic()
        {
            using (var container = ScreenTests.Container())
            using (var scope = container.BeginLifetimeScope())
            using (var taller = new Taller(scope))
            using (new MessageBoxes())
            {
                var form = scope.Resolve<FormOrdenDeReparacion>();
                var presenter = taller.OrdenConLineas(form);
                // Without open labour the derived state is Finalizada.
                presenter.EliminarLineaManoDeObraDeLaOrdenDeReparacion(presenter.Model.LineasManoDeObraDeLaOrdenDeReparacion.Single());
                // The state is set by hand after the labour line is gone, and the save must keep
                // this value rather than derive a different one.
                presenter.Model.IdEstado = 1;
                presenter.GuardarOrdenDeReparacion();
                presenter.SetOrdenDeReparacion(taller.IdOrden);
                Assert.Equal(1, presenter.Model.IdEstado);
                presenter.GuardarOrdenDeReparacion();
                form.Close();

                // The stored order keeps the chosen state, while every repair under it is stored
                // with state 0.
                Assert.Equal(1, taller.Orden().Estado);
                Assert.All(taller.Orden().Reparacion, r => Assert.Equal(0, r.Estado));
                var reparaciones = scope.Resolve<BuscarReparacionPresenter>();
                // The repair search for the mechanic must list this order.
                reparaciones.Buscar(null, Guid.Empty, Mecanico);
                Assert.Contains(reparaciones.Model.ListaBuscarReparaciones, r => r.OrdenDeReparacionId == taller.IdOrden);
            }
        }

        [Fact]
        public void AReloadedOrderShowsItsLinesTotalsAndSavesTheDeliveryTime()
        {
            using (var container = ScreenTests.Container())
            using (var scope = container.BeginLifetimeScope())
            using (var taller = new Taller(scope))
            using (new MessageBoxes())
            {
                var form = scope.Resolve<FormOrdenDeReparacion>();
                var presenter = taller.OrdenConLineas(form);
                // Only the time of day counts: the assertion expects 17:30 on today's date in the
                // stored delivery time.
                presenter.Model.HoraEntrega = new DateTime(2000, 1, 1, 17, 30, 0);
                presenter.GuardarOrdenDeReparacion();
                // The article's cost changes after the save, and the reload must price its line at
                // the new cost, 15 instead of 12.
                taller.Articulo.CosteActual = 15;
                scope.Resolve<IGestionArticuloService>().ChangeArticulo(taller.Articulo);
                presenter.SetOrdenDeReparacion(taller.IdOrden);
                form.Close();

                // 15 for the filter at its new cost, 50 minutes at 36 an hour (30.00) for the labour line, 90 for the package:
                // a sum of cents, as the SubTotal box shows it.
                Assert.Equal("135.00", presenter.Model.SubTotal.Value.ToString(System.Globalization.CultureInfo.InvariantCulture));
                Assert.Equal(DateTime.Today.AddHours(17.5), taller.Orden().FechaHoraEntrega);
            }
        }

        [Fact]
        public void AnArticleCreatedFromTheOrderIsAddedToIt()
        {
            using (var container = ScreenTests.Container())
            using (var scope = container.BeginLifetimeScope())
            using (var taller = new Taller(scope))
            using (new MessageBoxes())
            {
                var form = scope.Resolve<FormOrdenDeReparacion>();
                var presenter = Mostrar<OrdenDeReparacionPresenter>(scope, form);
                presenter.SetOrdenDeReparacion(taller.IdOrden);

                // The article picker's Nuevo opens the article screen, which is told to send what it saves.
                var articulo = scope.Resolve<ArticuloPresenter>();
                // Set before NuevoArticulo, so the article saved next is added to the order open
                // in this scope.
                articulo.SetAlGuardarElArticuloOSeleccionarloAñadirloALaOrdenDeReparacion();
                articulo.NuevoArticulo();
                // A unique name, because the article is found and removed by that name.
                articulo.Model.Nombre = "A" + Guid.NewGuid().ToString("N");
                articulo.Model.Descripcion = "Escobilla";
                articulo.Model.CosteActualPorUnidad = 7;
                articulo.GuardarArticulo();
                form.Close();
                // The article row is removed straight after saving; the order line already carries
                // its description and cost, which the assertions read from the presenter's model.
                scope.Resolve<IGestionArticuloService>().RemoveArticulo(scope.Resolve<IGestionArticuloService>().BuscarArticuloPorNombre(articulo.Model.Nombre).Single());

                var linea = presenter.Model.LineasArticuloDeLaOrdenDeReparacion.Single();
                Assert.Equal("Escobilla", linea.Descripcion);
                // The order had no lines before, so the subtotal equals the new article's cost of
                // 7.
                Assert.Equal(7m, presenter.Model.SubTotal);
            }
        }

        [Fact]
        public void ALabourItemCreatedFromTheOrdersPickerIsAddedToTheOrder()
        {
            var descripcion = "Alineado " + Guid.NewGuid().ToString("N");
            // The helper receives the order form and presenter types, the step that opens the
            // labour picker, the name of the New button, the description editor and its value, and
            // a check that runs with the scope and the order presenter.
            ArticlesPackagesAndSuppliersTests.CreateFromThePicker<FormOrdenDeReparacion, OrdenDeReparacionPresenter, FormManosDeObra, FormManoDeObra>(presenter => presenter.MostrarFormManosDeObra(), "barLargeButtonItemNuevo", "textEditDescripcion", descripcion, (scope, presenter) =>
            {
                var service = scope.Resolve<IGestionManoDeObraService>();
                // Single: the new labour item must be the order's only labour line. The check then
                // reads it back by id and removes it.
                var id = presenter.Model.LineasManoDeObraDeLaOrdenDeReparacion.Single().Id;
                Assert.Equal(descripcion, service.BuscarManoDeObraPorId(id).Single().Descripcion);
                service.RemoveManoDeObra(id);
            });
        }

        [Fact]
        public void ALoadedReceptionsVehicleHistoryListsItsOrdersWithTheirReceiver()
        {
            using (var container = ScreenTests.Container())
            using (var scope = container.BeginLifetimeScope())
            using (var taller = new Taller(scope))
            {
                // A vehicle no customer owns on record, as one stored from a reception was.
                var vehiculos = scope.Resolve<IGestionVehiculoService>();
                var vehiculo = vehiculos.BuscarVehiculoPorId(taller.Vehiculo.Id).Single();
                vehiculo.IdCliente = Guid.Empty;
                vehiculos.ChangeVehiculo(vehiculo);
                var recepcion = scope.Resolve<RecepcionVehiculoPresenter>();
                // The reception is loaded even though its vehicle has no owner on record, and its
                // model takes the vehicle's plate.
                recepcion.SetRecepcionVehiculo(taller.IdRecepcion);

                // "Ver órdenes de reparación" searches the history by the reception's plate.
                var historial = scope.Resolve<HistorialOrdenesDeReparacionPresenter>();
                historial.Buscar(recepcion.Model.Matricula);
                var orden = historial.Model.ListaHistorialOrdenesDeReparacion.Single();
                Assert.Equal(taller.IdOrden, orden.OrdenDeReparacionId);
                // The history lists exactly this order, and its Responsable is the name of the
                // employee who received it.
                Assert.Equal("Jefe de taller", orden.Responsable);
            }
        }

        [Fact]
        public void AVehicleCreatedForTheReceptionsCustomerIsTheirsAndShowsOnTheReceptionReadAgain()
        {
            using (var container = ScreenTests.Container())
            using (var scope = container.BeginLifetimeScope())
            using (var taller = new Taller(scope))
            using (new MessageBoxes())
            {
                var form = scope.Resolve<FormRecepcionVehiculo>();
                var presenter = Mostrar<RecepcionVehiculoPresenter>(scope, form);
                presenter.SetRecepcionVehiculo(taller.IdRecepcion);

                // "Buscar vehículo" opens the vehicle screen, told to send back what it saves.
                var vehiculos = scope.Resolve<VehiculoPresenter>();
                // Set before NuevoVehiculo, so the vehicle saved next is sent back to the
                // reception.
                vehiculos.SetAlGuardarElVehiculoOSeleccionarloNotificarYCerrarLaVista();
                vehiculos.NuevoVehiculo();
                vehiculos.Model.Matricula = "N" + Guid.NewGuid().ToString("N").Substring(0, 7);
                vehiculos.GuardarVehiculo();
                try
                {
                    // Saving the reception stores the new vehicle on it. Read again, both the
                    // model and the plate editor must show the new plate, and the customer's
                    // stored vehicles must include it.
                    presenter.GuardarRecepcionVehiculo();
                    presenter.SetRecepcionVehiculo(taller.IdRecepcion);
                    Assert.Equal(vehiculos.Model.Matricula, presenter.Model.Matricula);
                    Assert.Equal(vehiculos.Model.Matricula, form.Controls.Find("lookUpEditMatricula", true)[0].Text);
                    Assert.Contains(scope.Resolve<IGestionClienteService>().BuscarClientePorId(taller.Cliente.Id).Single().Vehiculos, v => v.Id == vehiculos.Model.Id);
                }
                finally
                {
                    // Taller removes only its own vehicle, so the new one is removed here.
                    scope.Resolve<IGestionVehiculoService>().RemoveVehiculo(vehiculos.Model.Id);
                    form.Close();
                }
            }
        }

        [Fact]
        public void ANewReceptionIsSavedWithARepairOrderCarryingItsAmounts()
        {
            using (var container = ScreenTests.Container())
            using (var scope = container.BeginLifetimeScope())
            using (var taller = new Taller(scope))
            using (new MessageBoxes())
            {
                var form = scope.Resolve<FormRecepcionVehiculo>();
                var presenter = Mostrar<RecepcionVehiculoPresenter>(scope, form);
                presenter.NuevaRecepcionVehiculo();
                var recepcion = presenter.Model;
                recepcion.IdCliente = taller.Cliente.Id;
                recepcion.IdVehiculo = taller.Vehiculo.Id;
                recepcion.IdEmpleadoRecibe = JefeTaller;
                recepcion.Fecha = DateTime.Today;
                // The amounts are set on the reception model only. The assertions expect the order
                // created with the reception to carry the same subtotal and IVA.
                recepcion.SubTotal = 100;
                recepcion.ImporteIva = 18;
                recepcion.ImporteTotal = 118;
                presenter.GuardarRecepcionVehiculo();
                var ordenes = scope.Resolve<IGestionOrdenDeReparacionService>();
                try
                {
                    // Single: saving a new reception must create exactly one order for it.
                    var orden = ordenes.BuscarOrdenReparacionPorRecepcionId(recepcion.Id).Single();
                    Assert.Equal(100m, orden.SubTotal);
                    Assert.Equal(18m, orden.ImporteIva);
                }
                finally
                {
                    // These orders are removed before the reception they name, because Taller's
                    // dispose only looks up orders for its own reception.
                    foreach (var orden in ordenes.BuscarOrdenReparacionPorRecepcionId(recepcion.Id))
                        ordenes.RemoveOrdenReparacion(orden.Id);
                    scope.Resolve<IGestionRecepcionVehiculoService>().RemoveRecepcion(recepcion.Id);
                    form.Close();
                }
            }
        }

        [Fact]
        public void ACustomerCreatedFromTheReceptionIsSetOnIt()
        {
            using (var container = ScreenTests.Container())
            using (var scope = container.BeginLifetimeScope())
            using (new MessageBoxes())
            {
                var form = scope.Resolve<FormRecepcionVehiculo>();
                var presenter = Mostrar<RecepcionVehiculoPresenter>(scope, form);

                // The customer search's "Nuevo cliente" opens the customer screen; a person fills it in and saves.
                var nombre = "C" + Guid.NewGuid().ToString("N");
                var creado = Guid.Empty;
                // MostrarFormCliente returns only once the customer screen is gone, so that screen
                // is filled from a timer started beforehand. Each tick looks for the screen, and
                // the first tick that finds it stops the timer and saves.
                var timer = new Timer { Interval = 100 };
                timer.Tick += (sender, e) =>
                {
                    var clientes = Application.OpenForms.OfType<FormClientes>().FirstOrDefault(f => f.Visible);
                    if (clientes == null) return;
                    timer.Stop();
                    var cliente = Campo<ClientePresenter>(clientes, "_clientePresenter");
                    cliente.Model.Nombre = nombre;
                    Campo<BarLargeButtonItem>(clientes, "barLargeButtonItemGuardar").PerformClick();
                    // The id is read after the save, when the model holds the stored customer's
                    // id.
                    creado = cliente.Model.Id;
                    // Saving closes the screen when the reception waits for the customer.
                    if (!clientes.IsDisposed) clientes.Close();
                };
                timer.Start();
                // The form manager is resolved first so that the screen asked for by
                // MostrarFormCliente opens.
                container.Resolve<Infraestructura.FormManager>();
                scope.Resolve<BuscarClientePresenter>().MostrarFormCliente();
                timer.Dispose();
                try
                {
                    // The reception presenter, resolved before the step, must now hold the new
                    // customer's id and name.
                    Assert.Equal(creado, presenter.Model.IdCliente);
                    Assert.Equal(nombre, presenter.Model.NombreCliente);
                }
                finally
                {
                    scope.Resolve<IGestionClienteService>().RemoveCliente(creado);
                    form.Close();
                }
            }
        }

        [Fact]
        public void TheMechanicTicksARepairClosedAndTheListReadAgainShowsIt()
        {
            using (var container = ScreenTests.Container())
            using (var scope = container.BeginLifetimeScope())
            using (var taller = new Taller(scope))
            using (new MessageBoxes())
            {
                var orden = scope.Resolve<FormOrdenDeReparacion>();
                // The order is saved with its three lines so that the mechanic's screen has
                // repairs to list.
                taller.OrdenConLineas(orden).GuardarOrdenDeReparacion();
                orden.Close();

                var usuario = scope.Resolve<InformacionUsuario>();
                // Set before the form and presenter are resolved, because the orders asserted next
                // must be those of the mechanic.
                usuario.IdEmpleado = Mecanico;
                var form = scope.Resolve<FormFinalizarReparaciones>();
                var presenter = Mostrar<FinalizarReparacionesPresenter>(scope, form);
                Assert.Contains(presenter.ModelReadOnly.OrdenesDeReparacion, o => o.Codigo == taller.IdOrden);
                // Passing only the order id loads that order's repairs into the list.
                presenter.AñadirReparacionesAFinalizarReparaciones(new BuscarReparacionListItemModel { OrdenDeReparacionId = taller.IdOrden });
                Application.DoEvents();

                var grid = Campo<DevExpress.XtraGrid.GridControl>(form, "gridControlListaReparaciones");
                // The cell is looked up again on each call, so it follows the grid after reloads.
                Func<DataGridViewCell> finalizada = () => grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["colDescripcion"].Value == "Cambio de aceite").Cells["colEstado1"];
                // Marcada reads the drawn pixels, so the tick is checked as shown on screen and
                // not only in the data.
                Assert.False(Marcada(grid, finalizada()));
                // Calls the grid's protected OnCellContentClick for the state cell, as a click on
                // its check box would.
                typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(finalizada().ColumnIndex, finalizada().RowIndex) });
                Application.DoEvents();
                Assert.True(Marcada(grid, finalizada()));
                ((FinalizarReparacionesViewModel.LineaFinalizarReparacionesViewModel)finalizada().OwningRow.DataBoundItem).DuracionReal = 45;
                Campo<BarLargeButtonItem>(form, "barLargeButtonItemGuardar").PerformClick();

                // Adding the same order again reloads its lines from the store. The saved state 1
                // and DuracionReal 45 must come back, and the check box must still be drawn
                // ticked.
                presenter.AñadirReparacionesAFinalizarReparaciones(new BuscarReparacionListItemModel { OrdenDeReparacionId = taller.IdOrden });
                Application.DoEvents();
                var cerrada = presenter.Model.LineasDeFinalizarReparaciones.Single(l => l.Descripcion == "Cambio de aceite");
                Assert.Equal(1, cerrada.Estado);
                Assert.Equal(45m, cerrada.DuracionReal);
                Assert.True(Marcada(grid, finalizada()));
                form.Close();
            }
        }
    }
}
