/*
 * Drives two screens through their controls as a user would, then reads back through the services
 * what was stored. The first test saves a labour item twice, searches for it and transfers it into
 * the form's model. The second makes three stock entries through the article picker and checks the
 * stock left behind. Each test makes its rows unique with a fresh Guid. MessageBoxes closes every
 * message box with OK, and each test removes its own rows in finally, so a failed assertion leaves
 * nothing behind.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using Autofac;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionArticulos;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionArticulosAlmacen;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionManosDeObra;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Presentacion.CasosDeUso.Almacen;
using GestionConcesionarios.Presentacion.CasosDeUso.BuscarArticulo;
using GestionConcesionarios.Presentacion.CasosDeUso.ManosDeObra;
using GestionConcesionarios.Presentacion.Infraestructura;
using Xunit;

namespace GestionConcesionarios.Presentacion.Tests
{
    public class LabourAndStockTests
    {
        [Fact]
        public void ALabourItemSavedTwiceIsOneRowAndIsFound()
        {
            // Eight hex characters of a fresh Guid make the description unique, so searches by
            // description find only this run's row and Single holds.
            var descripcion = "Mano de obra " + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var container = ScreenTests.Container())
            using (var scope = container.BeginLifetimeScope())
            using (new MessageBoxes())
            {
                var form = scope.Resolve<FormManoDeObra>();
                var presenter = scope.Resolve<ManoDeObraPresenter>();
                // The service is resolved from the same scope as the form and presenter each time
                // it is used, including in the cleanup.
                Func<IGestionManoDeObraService> manosDeObra = () => scope.Resolve<IGestionManoDeObraService>();
                form.Show();
                try
                {
                    Screens.Type(form, "textEditDescripcion", descripcion);
                    Screens.Type(form, "textEditDuracionSugerida", 30m);
                    Screens.Type(form, "textEditPrecioPorHora", 40m);
                    Screens.Click(form, "barLargeButtonItemGuardar");
                    Screens.Type(form, "textEditPrecioPorHora", 45m);
                    Screens.Click(form, "barLargeButtonItemGuardar");
                    // The second Guardar, with the price changed from 40 to 45, must update the
                    // row the first one made. Single fails on two rows, and 45 shows that the
                    // update was stored.
                    Assert.Equal(45m, manosDeObra().BuscarManoDeObraPorDescripcion(descripcion).Single().PrecioPorHora);

                    Screens.Click(form, "barLargeButtonItemNuevaBusqueda");
                    Screens.Type(form, "textEditDescripcion", descripcion);
                    Screens.Click(form, "barLargeButtonItemBuscar");
                    // The screen's own search must list that same single row with the updated
                    // price.
                    Assert.Equal(45m, presenter.ListaBuscarManoDeObraViewModel.Single().PrecioPorHora);
                    Screens.Click(form, "simpleButtonTransferir");
                    // Transferir copies the found row into the presenter's model: the duration of
                    // 30 as typed, and the price of 45.
                    Assert.Equal(new decimal?[] { 30m, 45m }, new[] { presenter.Model.Duracion, presenter.Model.PrecioPorHora });
                }
                finally
                {
                    // Every row with this description is removed, so the cleanup also works when
                    // the saves made no row or more than one.
                    foreach (var manoDeObra in manosDeObra().BuscarManoDeObraPorDescripcion(descripcion))
                        manosDeObra().RemoveManoDeObra(manoDeObra.Id);
                    form.Close();
                }
            }
        }

        [Fact]
        public void AStockEntryIsStoredAndASecondEntryOfTheSameArticleAddsToItsStock()
        {
            // Both articles get unique names. The first gets two entries, and the second gets one
            // entry whose line is deleted before saving.
            var articulo = new Articulo { Id = Guid.NewGuid(), Nombre = "Filtro " + Guid.NewGuid().ToString("N").Substring(0, 8), Descripcion = "Filtro de aceite", CosteActual = 6m };
            var borrado = new Articulo { Id = Guid.NewGuid(), Nombre = "Junta " + Guid.NewGuid().ToString("N").Substring(0, 8), Descripcion = "Junta", CosteActual = 2m };
            using (var container = ScreenTests.Container())
            using (var scope = container.BeginLifetimeScope())
            using (new MessageBoxes())
            {
                // FormManager is resolved from the root container, not from the scope, before the
                // entry form is shown.
                container.Resolve<FormManager>();
                var form = scope.Resolve<FormEntradaAlAlmacen>();
                Func<IGestionArticuloAlmacenService> almacen = () => scope.Resolve<IGestionArticuloAlmacenService>();
                scope.Resolve<IGestionArticuloService>().AddArticulo(articulo);
                scope.Resolve<IGestionArticuloService>().AddArticulo(borrado);
                form.Show();
                try
                {
                    // The last entry's line is removed with Borrar before it is saved.
                    foreach (var entrada in new[] { Tuple.Create(articulo, 5m), Tuple.Create(articulo, 3m), Tuple.Create(borrado, 2m) })
                    {
                        var elegido = entrada.Item1;
                        Screens.Click(form, "barLargeButtonItemNuevo");
                        Screens.Type(form, "lookUpEditEmpleado", new Guid("00000000-0000-0000-0000-000000000002"));
                        Screens.Type(form, "dateEditFechaEntrada", DateTime.Today);
                        // The article is chosen in the article list that Agregar opens.
                        using (Screens.When<FormArticulos>(articulos =>
                        {
                            // The unique name is typed so the list holds only the chosen article;
                            // Single below fails otherwise.
                            Screens.Type(articulos, "textEditNombre", elegido.Nombre);
                            // The article is ticked in the list, which takes the focus from the name.
                            var lista = (DataGridView)articulos.Controls.Find("gridControlListaArticulos", true)[0];
                            articulos.ActiveControl = lista;
                            // The one row is ticked by setting its cell directly, and the list
                            // keeps the focus while Asignar is clicked.
                            lista.Rows.Cast<DataGridViewRow>().Single().Cells["colSeleccionar"].Value = true;
                            Screens.Click(articulos, "barButtonItemAsignarArticulo");
                            return true;
                        }))
                            Screens.Click(form, "simpleButtonAgregar");
                        ((DataGridView)form.Controls.Find("gridControlListaEntradas", true)[0]).Rows.Cast<DataGridViewRow>().Single().Cells["colCantidadEntrada"].Value = entrada.Item2;
                        // Only the second article's line is deleted, after its quantity has been
                        // set, so this entry's Guardar has no line to store.
                        if (elegido == borrado)
                            Screens.Click(form, "simpleButtonBorrar");
                        // Guardar pressed twice stores the entry once.
                        Screens.Click(form, "barLargeButtonItemGuardar");
                        Screens.Click(form, "barLargeButtonItemGuardar");
                    }
                    // The entries of 5 and 3 for the first article must end as one stock row of 5
                    // + 3 = 8, not as two rows.
                    Assert.Equal(8m, almacen().BuscarArticuloAlmacenPorIdArticulo(articulo.Id).Single().StockActual);
                    // The deleted line must leave the second article with no stock row at all.
                    Assert.Empty(almacen().BuscarArticuloAlmacenPorIdArticulo(borrado.Id));
                }
                finally
                {
                    // For each article, its stock rows are found by article id and removed before
                    // the article itself.
                    foreach (var elegido in new[] { articulo, borrado })
                    {
                        foreach (var articuloAlmacen in almacen().BuscarArticuloAlmacenPorIdArticulo(elegido.Id))
                            almacen().RemoveArticuloAlmacen(articuloAlmacen.Id);
                        scope.Resolve<IGestionArticuloService>().RemoveArticulo(elegido.Id);
                    }
                    form.Close();
                }
            }
        }
    }
}
