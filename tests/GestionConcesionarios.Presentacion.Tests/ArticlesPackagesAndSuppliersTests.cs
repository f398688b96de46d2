/*
 * Tests that open the program's WinForms windows from the Autofac container and drive them through
 * their presenters. They cover articles saved twice, service packages with article and labour
 * lines, suppliers' postal data and code search, and items created from the package pickers. Each
 * test resolves a form and its presenter from one lifetime scope, shows the form and pumps pending
 * messages, works through the presenter, and checks the result through the application services.
 * It then removes what it stored and closes the form in a finally block. WithAPackage builds the
 * shared package setup, and CreateFromThePicker drives the picker windows with a timer whose ticks
 * run while those windows are open.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Autofac;
using DevExpress.XtraEditors;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionArticulos;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionManosDeObra;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionPaquetes;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionPaquetesDeServicio;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionProveedores;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Presentacion.CasosDeUso.Articulos;
using GestionConcesionarios.Presentacion.CasosDeUso.BuscarArticulo;
using GestionConcesionarios.Presentacion.CasosDeUso.BuscarManoDeObra;
using GestionConcesionarios.Presentacion.CasosDeUso.ManosDeObra;
using GestionConcesionarios.Presentacion.CasosDeUso.PaquetesDeServicio;
using GestionConcesionarios.Presentacion.CasosDeUso.Proveedores;
using GestionConcesionarios.Presentacion.Infraestructura;
using Xunit;

namespace GestionConcesionarios.Presentacion.Tests
{
    public class ArticlesPackagesAndSuppliersTests
    {
        [Fact]
        public void ANewArticleSavedTwiceIsStoredOnceUnderItsId()
        {
            using (var container = ScreenTests.Container())
            using (var scope = container.BeginLifetimeScope())
            using (new MessageBoxes())
            {
                var form = scope.Resolve<FormArticulo>();
                var presenter = scope.Resolve<ArticuloPresenter>();
                form.Show();
                Application.DoEvents();
                // The name carries a new Guid, so the search by name below can only find this
                // test's article, however many other articles the store holds.
                var nombre = "Filtro " + Guid.NewGuid().ToString("N");
                presenter.Model.Nombre = nombre;
                presenter.GuardarArticulo();
                // The id is read after the first save; the second save must update this same row,
                // not insert another.
                var id = presenter.Model.Id;
                try
                {
                    presenter.Model.Descripcion = "De aceite";
                    presenter.GuardarArticulo();

                    // Single throws if the second save inserted a second article with this name,
                    // which is how storing the article once is checked.
                    var stored = scope.Resolve<IGestionArticuloService>().BuscarArticuloPorNombre(nombre).Single();
                    Assert.Equal(id, stored.Id);
                    Assert.Equal("De aceite", stored.Descripcion);
                }
                finally
                {
                    scope.Resolve<IGestionArticuloService>().RemoveArticulo(id);
                    form.Close();
                }
            }
        }

        [Fact]
        public void APackageSavedAgainOrReloadedHoldsTheLinesOnTheScreenOnce()
        {
            WithAPackage((scope, presenter) =>
            {
                // Two saves in a row, then a reload from the store and a third save; any of them
                // that added the lines again would make the count below larger than two.
                presenter.GuardarPaqueteDeServicio();
                presenter.GuardarPaqueteDeServicio();
                presenter.SetPaqueteDeServicio(presenter.Model.Id);
                presenter.GuardarPaqueteDeServicio();
                var lineas = scope.Resolve<IGestionPaqueteService>().BuscarPaquetePorId(null, null, presenter.Model.Id);
                // Two stored lines: the one article line and the one labour line that WithAPackage
                // added.
                Assert.Equal(2, lineas.Count);

                // Removing the only labour line must delete its stored row, leaving just the
                // article line, whose IdArticulo matches the article on the screen.
                presenter.EliminarLineaManoDeObraDelPaqueteDeServicio(presenter.Model.LineasManoDeObraDelPaqueteDeServicio.Single());
                presenter.GuardarPaqueteDeServicio();
                var linea = scope.Resolve<IGestionPaqueteService>().BuscarPaquetePorId(null, null, presenter.Model.Id).Single();
                Assert.Equal(presenter.Model.LineasArticuloDelPaqueteDeServicio.Single().Id, linea.IdArticulo);
            });
        }

        [Fact]
        public void APackagesPriceIsStoredAndReadBack()
        {
            WithAPackage((scope, presenter) =>
            {
                // 52.5 is 12.5 for the article line plus 40 for the labour line that WithAPackage
                // added.
                Assert.Equal(52.5m, presenter.Model.Precio);
                presenter.GuardarPaqueteDeServicio();
                presenter.SetPaqueteDeServicio(presenter.Model.Id);
                // After reloading from the store, the same total must come back.
                Assert.Equal(52.5m, presenter.Model.Precio);

                presenter.EliminarLineaManoDeObraDelPaqueteDeServicio(presenter.Model.LineasManoDeObraDelPaqueteDeServicio.Single());
                presenter.GuardarPaqueteDeServicio();
                // With the labour line removed and saved, the stored price drops to the article
                // line's 12.5.
                Assert.Equal(12.5m, scope.Resolve<IGestionPaqueteDeServicioService>().BuscarPaqueteDeServicioPorId(presenter.Model.Id).Single().Precio);
            });
        }

        [Fact]
        public void ALabourItemCreatedFromThePackagesPickerIsAddedToThePackage()
        {
            var descripcion = "Equilibrado " + Guid.NewGuid().ToString("N");
            // The host is the package screen, the picker is the labour list and the form is a
            // single labour item; the two names are the private fields of the picker's new button
            // and of the form's description editor.
            CreateFromThePicker<FormPaqueteDeServicio, PaqueteDeServicioPresenter, FormManosDeObra, FormManoDeObra>(presenter => presenter.MostrarFormManoDeObra(), "barLargeButtonItemNuevo", "textEditDescripcion", descripcion, (scope, presenter) =>
            {
                var service = scope.Resolve<IGestionManoDeObraService>();
                // The new labour item must be the package's only labour line; its id then finds it
                // in the store with the description typed into the form.
                var id = presenter.Model.LineasManoDeObraDelPaqueteDeServicio.Single().Id;
                Assert.Equal(descripcion, service.BuscarManoDeObraPorId(id).Single().Descripcion);
                service.RemoveManoDeObra(id);
            });
        }

        [Fact]
        public void AnArticleCreatedFromThePackagesPickerIsAddedToThePackage()
        {
            var nombre = "Bujia " + Guid.NewGuid().ToString("N");
            CreateFromThePicker<FormPaqueteDeServicio, PaqueteDeServicioPresenter, FormArticulos, FormArticulo>(presenter => presenter.MostrarFormArticulo(), "barButtonItemNuevoArticulo", "textEditNombre", nombre, (scope, presenter) =>
            {
                var service = scope.Resolve<IGestionArticuloService>();
                // The new article must be the package's only article line, stored under the name
                // typed into the form.
                var id = presenter.Model.LineasArticuloDelPaqueteDeServicio.Single().Id;
                Assert.Equal(nombre, service.BuscarArticuloPorId(id).Single().Nombre);
                service.RemoveArticulo(id);
            });
        }

        [Fact]
        public void ALoadedSupplierShowsAndKeepsItsPostalCodeTownAndProvince()
        {
            using (var container = ScreenTests.Container())
            using (var scope = container.BeginLifetimeScope())
            using (new MessageBoxes())
            {
                var form = scope.Resolve<FormProveedor>();
                var presenter = scope.Resolve<ProveedorPresenter>();
                form.Show();
                Application.DoEvents();
                var service = scope.Resolve<IGestionProveedorService>();
                var id = Guid.NewGuid();
                // The fifth argument, 3, is the supplier's postal code id; the expected code, town
                // and province in the assertions below are what the lookups show for that id.
                service.AddProveedor(id, "T-" + id.ToString("N").Substring(0, 6), "Recambios Este", "", 3, "", "", "", "", "");
                try
                {
                    presenter.SetProveedor(id);
                    Application.DoEvents();
                    // The controls are found by name in the whole control tree, so each name must
                    // match the control in the form exactly, including its case.
                    Assert.Equal("28801", form.Controls.Find("LookUpEditCodigoPostal", true)[0].Text);
                    Assert.Equal("Alcalá de Henares", form.Controls.Find("lookUpEditPoblacion", true)[0].Text);
                    Assert.Equal("Madrid", form.Controls.Find("lookUpEditProvincia", true)[0].Text);

                    presenter.GuardarProveedor();
                    // Saving a supplier loaded this way must keep the postal code id it was loaded
                    // with.
                    Assert.Equal(3, service.BuscarProveedorPorId(id).Single().IdCodigoPostal);
                }
                finally
                {
                    service.RemoveProveedor(id);
                    form.Close();
                }
            }
        }

        [Fact]
        public void ASearchInTheSameWindowFindsASupplierByTheCodeItWasJustSavedUnder()
        {
            using (var container = ScreenTests.Container())
            using (var scope = container.BeginLifetimeScope())
            using (new MessageBoxes())
            {
                var form = scope.Resolve<FormProveedor>();
                var presenter = scope.Resolve<ProveedorPresenter>();
                form.Show();
                Application.DoEvents();
                var id = Guid.NewGuid();
                // The code is built from the new id, so the search by this code finds only this
                // supplier.
                var codigo = "S-" + id.ToString("N").Substring(0, 8);
                scope.Resolve<IGestionProveedorService>().AddProveedor(id, codigo, "Recambios Oeste", "", null, "", "", "", "", "");
                try
                {
                    presenter.Model.Codigo = codigo;
                    presenter.BuscarProveedor();
                    // The supplier is loaded from the search result, so it is the found supplier
                    // that is renamed and saved under the new code.
                    presenter.SetProveedor(presenter.ListaBuscarProveedorViewModel.Single().ProveedorId);
                    presenter.Model.Codigo = codigo + "N";
                    presenter.GuardarProveedor();

                    // A new search in the same window, by the new code, must find the saved
                    // supplier again.
                    presenter.NuevaBusquedaProveedor();
                    presenter.Model.Codigo = codigo + "N";
                    presenter.BuscarProveedor();
                    Assert.Equal(id, presenter.ListaBuscarProveedorViewModel.Single().ProveedorId);
                }
                finally
                {
                    scope.Resolve<IGestionProveedorService>().RemoveProveedor(id);
                    form.Close();
                }
            }
        }

        /// <summary>
        /// A new package on its screen with an article line of 12.50 and a labour line of 40, as
        /// the pickers add them; the package, its lines and the article and labour item are
        /// removed afterwards.
        /// </summary>
        private static void WithAPackage(Action<ILifetimeScope, PaqueteDeServicioPresenter> test)
        {
            // Each call builds its own container and scope, so every package test starts with new
            // presenters and forms.
            using (var container = ScreenTests.Container())
            using (var scope = container.BeginLifetimeScope())
            using (new MessageBoxes())
            {
                var form = scope.Resolve<FormPaqueteDeServicio>();
                var presenter = scope.Resolve<PaqueteDeServicioPresenter>();
                form.Show();
                Application.DoEvents();
                var articuloId = Guid.NewGuid();
                var manoDeObraId = Guid.NewGuid();
                scope.Resolve<IGestionArticuloService>().AddArticulo(new Articulo { Id = articuloId, Nombre = "Aceite", Descripcion = "Aceite", CosteActual = 12.5m });
                scope.Resolve<IGestionManoDeObraService>().AddManoDeObra(manoDeObraId, "Cambio de aceite", 30, 40);
                try
                {
                    presenter.Model.Descripcion = "Revisión " + articuloId.ToString("N");
                    // The lines are added directly, with the prices the pickers would give: 1 ×
                    // 12.5 for the article and 40 per hour for the labour item.
                    presenter.AñadirLineaArticuloAlPaqueteDeServicio(new PaqueteDeServicioViewModel.LineaArticuloViewModel { Id = articuloId, Descripcion = "Aceite", Cantidad = 1, PrecioUnidad = 12.5m, ImporteLinea = 12.5m });
                    presenter.AñadirLineaManoDeObraAlPaqueteDeServicio(new BuscarManoDeObraListItemModel { ManoDeObraId = manoDeObraId, Descripcion = "Cambio de aceite", PrecioPorHora = 40 });
                    test(scope, presenter);
                }
                finally
                {
                    var paquetes = scope.Resolve<IGestionPaqueteService>();
                    // The stored package lines are removed first, then the package itself, then
                    // the article and labour item the lines referred to.
                    paquetes.BuscarPaquetePorId(null, null, presenter.Model.Id).ForEach(paquetes.RemovePaquete);
                    scope.Resolve<IGestionPaqueteDeServicioService>().RemovePaqueteDeServicio(presenter.Model.Id);
                    scope.Resolve<IGestionArticuloService>().RemoveArticulo(articuloId);
                    scope.Resolve<IGestionManoDeObraService>().RemoveManoDeObra(manoDeObraId);
                    form.Close();
                }
            }
        }

        /// <summary>
        /// Opens a picker from a new package or order, as its add button does, and there, as a
        /// person would, asks for a new item, types it, waits a moment and saves it; every window
        /// the picker opened must have closed by itself within 30 seconds (else it is closed and
        /// the test fails), and then the package or order is checked.
        /// </summary>
        internal static void CreateFromThePicker<THost, TPresenter, TPicker, TForm>(Action<TPresenter> abrirSelector, string nuevo, string editor, string texto, Action<ILifetimeScope, TPresenter> comprobar)
            where THost : Form where TPicker : Form where TForm : Form
        {
            using (var container = ScreenTests.Container())
            using (var scope = container.BeginLifetimeScope())
            using (new MessageBoxes())
            using (var timer = new Timer { Interval = 100 })
            {
                // The main window's presenter holds the form manager, which opens the windows.
                container.Resolve<FormManager>();
                // The host form comes from the scope, while the form manager is resolved from the
                // container itself.
                var form = scope.Resolve<THost>();
                var presenter = scope.Resolve<TPresenter>();
                form.Show();
                Application.DoEvents();
                var started = DateTime.Now;
                // Step 2 tests paso first, so AddSeconds is only called after escrito is set; on
                // DateTime.MaxValue it would throw an ArgumentOutOfRangeException.
                var escrito = DateTime.MaxValue;
                // The step reached: 0 waits for the picker, 1 has clicked new, 2 has typed the
                // text, 3 has clicked save, and 4 means the 30 seconds ran out.
                var paso = 0;
                timer.Tick += (sender, e) =>
                {
                    // A click that opens a window is posted, as a person's is, so that this timer
                    // goes on ticking in that window's loop.
                    if (paso < 4 && DateTime.Now > started.AddSeconds(30))
                    {
                        paso = 4;
                        Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
                    }
                    else if (paso == 0 && Open<TPicker>() != null)
                    {
                        paso = 1;
                        Open<TPicker>().BeginInvoke((Action)(() => Click(Open<TPicker>(), nuevo)));
                    }
                    else if (paso == 1 && Open<TForm>() != null)
                    {
                        paso = 2;
                        ((TextEdit)Open<TForm>().Controls.Find(editor, true)[0]).EditValue = texto;
                        Open<TForm>().ValidateChildren();
                        escrito = DateTime.Now;
                    }
                    else if (paso == 2 && DateTime.Now > escrito.AddSeconds(1.5))
                    {
                        paso = 3;
                        Open<TForm>().BeginInvoke((Action)(() => Click(Open<TForm>(), "barLargeButtonItemGuardar")));
                    }
                };
                timer.Start();
                try
                {
                    // The test depends on this call returning only after the windows it opened are
                    // gone; meanwhile the timer keeps ticking and works through the steps.
                    abrirSelector(presenter);
                    // Step 3 means save was clicked in the form before the 30 seconds ran out, and
                    // the windows then closed by themselves.
                    Assert.Equal(3, paso);
                    comprobar(scope, presenter);
                }
                finally
                {
                    form.Close();
                }
            }
        }

        private static TForm Open<TForm>() where TForm : Form
        {
            // Only visible forms count, so a form that is hidden but not yet disposed is ignored;
            // null means none is open yet, which is how each step waits.
            return Application.OpenForms.OfType<TForm>().FirstOrDefault(f => f.Visible);
        }

        /// <summary>
        /// The bar item is taken from the form's private instance field of that name by reflection
        /// and clicked; an unknown name makes GetField return null, and the call then throws a
        /// NullReferenceException.
        /// </summary>
        private static void Click(Form form, string item)
        {
            ((DevExpress.XtraBars.BarItem)form.GetType().GetField(item, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).PerformClick();
        }
    }
}
