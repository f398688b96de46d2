/*
 * Exercises the self-tracking entities in memory, with no database. The tests cover three things:
 * fix-up between a reference, its foreign key and the inverse collection; recording of state,
 * original values and collection changes; and deletes that spread from a principal to its
 * dependents. The Tracked helper marks each entity Unchanged before the test edits it, so later
 * edits show up as Modified, saved originals and collection entries. An entity that is never
 * marked still reports Added after an edit. The order of steps matters in each test: track, then
 * attach, then edit or delete.
 */
using System;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using Xunit;

namespace GestionConcesionarios.Tests
{
    /// <summary>
    /// The self-tracking entities keep both ends of an association and its key in step, record
    /// their changes once tracked, and cascade a delete where the association says so.
    /// </summary>
    public class SelfTrackingEntityTests
    {
        /// <summary>
        /// Returns whatever MarkAsUnchanged gives back, typed as T, so a test can build, track and
        /// assign an entity in one expression.
        /// </summary>
        private static T Tracked<T>(T entity) where T : IObjectWithChangeTracker
        {
            return entity.MarkAsUnchanged();
        }

        [Fact]
        public void Setting_a_reference_sets_the_key_and_moves_the_entity_between_collections()
        {
            var ana = new Cliente { Id = Guid.NewGuid() };
            var luis = new Cliente { Id = Guid.NewGuid() };
            var vehiculo = new Vehiculo();

            vehiculo.Cliente = ana;
            Assert.Equal(ana.Id, vehiculo.IdCliente);
            Assert.Contains(vehiculo, ana.Vehiculos);

            // Reassigning the reference must also take the vehicle out of the old owner's
            // collection; otherwise it would be listed under both customers.
            vehiculo.Cliente = luis;
            Assert.Equal(luis.Id, vehiculo.IdCliente);
            Assert.DoesNotContain(vehiculo, ana.Vehiculos);
            Assert.Contains(vehiculo, luis.Vehiculos);

            // A key that no longer matches drops the reference.
            vehiculo.IdCliente = Guid.NewGuid();
            Assert.Null(vehiculo.Cliente);
            Assert.DoesNotContain(vehiculo, luis.Vehiculos);
        }

        [Fact]
        public void Adding_to_a_collection_sets_the_item_reference_and_key_and_removing_clears_them()
        {
            // Marca and Modelo have string keys, so fix-up copies "SEAT" into IdMarca, and removal
            // resets it to null.
            var marca = new Marca { Id = "SEAT" };
            var modelo = new Modelo { Id = "IBIZA" };

            marca.Modelo.Add(modelo);
            Assert.Same(marca, modelo.Marca);
            Assert.Equal("SEAT", modelo.IdMarca);

            marca.Modelo.Remove(modelo);
            Assert.Null(modelo.Marca);
            Assert.Null(modelo.IdMarca);
        }

        [Fact]
        public void Tracked_entities_record_state_original_values_and_collection_changes()
        {
            // This vehicle was never marked, so setting a property leaves it Added rather than
            // moving it to Modified.
            var nuevo = new Vehiculo();
            nuevo.Matricula = "1234ABC";
            Assert.Equal(ObjectState.Added, nuevo.ChangeTracker.State);

            var cliente = Tracked(new Cliente { Id = Guid.NewGuid() });
            var original = Guid.NewGuid();
            // IdCliente is set before tracking, so this is the value later kept as the original
            // when fix-up rewrites the key.
            var vehiculo = Tracked(new Vehiculo { Id = Guid.NewGuid(), IdCliente = original });

            vehiculo.Color = "Rojo";
            Assert.Equal(ObjectState.Modified, vehiculo.ChangeTracker.State);
            // Once tracked, an entity refuses a change to its own key.
            Assert.Throws<InvalidOperationException>(() => vehiculo.Id = Guid.NewGuid());

            cliente.Vehiculos.Add(vehiculo);
            // Adding to the customer's collection rewrites IdCliente through fix-up, and the
            // tracker keeps the prior key under the property's name.
            Assert.Equal(original, vehiculo.ChangeTracker.OriginalValues["IdCliente"]);
            Assert.Contains(vehiculo, cliente.ChangeTracker.ObjectsAddedToCollectionProperties["Vehiculos"]);

            // Removing what was added cancels the addition instead of recording a removal.
            cliente.Vehiculos.Remove(vehiculo);
            Assert.False(cliente.ChangeTracker.ObjectsAddedToCollectionProperties.ContainsKey("Vehiculos"));
            Assert.False(cliente.ChangeTracker.ObjectsRemovedFromCollectionProperties.ContainsKey("Vehiculos"));

            // MarkAsUnchanged clears both the state and the saved originals, so the entity starts
            // again from a fresh baseline.
            vehiculo.MarkAsUnchanged();
            Assert.Equal(ObjectState.Unchanged, vehiculo.ChangeTracker.State);
            Assert.Empty(vehiculo.ChangeTracker.OriginalValues);
        }

        [Fact]
        public void Deleting_a_principal_cascades_where_the_association_does()
        {
            // Venta spreads its delete to VehiculoVenta: marking the sale Deleted marks each
            // attached line Deleted and also detaches it.
            var venta = Tracked(new Venta { Id = Guid.NewGuid() });
            var vendido = Tracked(new VehiculoVenta { Id = Guid.NewGuid() });
            venta.VehiculoVenta.Add(vendido);

            venta.MarkAsDeleted();
            Assert.Equal(ObjectState.Deleted, vendido.ChangeTracker.State);
            Assert.Null(vendido.Venta);

            var articulo = Tracked(new Articulo { Id = Guid.NewGuid() });
            var linea = Tracked(new ContenidoReparacion { Id = Guid.NewGuid() });
            // Paquete is created untracked and attached first, and only then marked Unchanged, so
            // IdArticulo is already filled when tracking starts. Articulo spreads its delete to
            // both ContenidoReparacion and Paquete.
            var paquete = new Paquete();
            articulo.ContenidoReparacion.Add(linea);
            articulo.Paquete.Add(paquete);
            Assert.Equal(articulo.Id, paquete.IdArticulo);
            paquete.MarkAsUnchanged();
            articulo.MarkAsDeleted();
            Assert.Equal(ObjectState.Deleted, linea.ChangeTracker.State);
            Assert.Equal(ObjectState.Deleted, paquete.ChangeTracker.State);

            // A customer's vehicles are not deleted with it; they only lose the reference.
            var cliente = Tracked(new Cliente { Id = Guid.NewGuid() });
            var vehiculo = Tracked(new Vehiculo { Id = Guid.NewGuid() });
            cliente.Vehiculos.Add(vehiculo);
            cliente.MarkAsDeleted();
            Assert.NotEqual(ObjectState.Deleted, vehiculo.ChangeTracker.State);
            Assert.Null(vehiculo.Cliente);
        }

        [Fact]
        public void Removing_a_package_line_from_its_service_package_deletes_the_line()
        {
            // Here removal from the collection alone marks the line Deleted. With Marca's Modelo
            // above, removal only cleared the reference and the key.
            var paqueteDeServicio = Tracked(new PaqueteDeServicio { Id = Guid.NewGuid() });
            var paquete = new Paquete();
            paqueteDeServicio.Paquete.Add(paquete);
            paquete.MarkAsUnchanged();

            paqueteDeServicio.Paquete.Remove(paquete);
            Assert.Equal(ObjectState.Deleted, paquete.ChangeTracker.State);
        }
    }
}
