using System;
using System.Linq;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionClientes;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Repositorios;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.UnitOfWork;
using Xunit;

namespace GestionConcesionarios.Tests
{
    /// <summary>
    /// The customer service through its repository and the unit of work, on the PostgreSQL
    /// database of App.config's EntidadesGestionConcesionarios (test.sh loads its tables).
    /// </summary>
    public class ClienteStoreTests
    {
        // A service as the container builds it: its own repository and context each time.
        private static GestionClienteService Service()
        {
            return new GestionClienteService(new ClienteRepository(new EntidadesGestionConcesionarios()));
        }

        [Fact]
        public void A_customer_is_added_found_with_its_postcode_and_vehicles_changed_and_removed()
        {
            var id = Guid.NewGuid();
            var apellido = id.ToString("N");
            var vehiculo = new Vehiculo { Id = Guid.NewGuid(), Matricula = "1234ABC" };
            try
            {
                var cliente = new Cliente { Id = id, Nombre = "Ana", PrimerApellido = "Prueba", SegundoApellido = apellido, IdCodigoPostal = 3, FormaDePago = 1 };
                cliente.Vehiculos.Add(vehiculo);
                Service().AddCliente(cliente);

                var found = Service().BuscarCliente("ana", "prueba", apellido).Single();
                Assert.Equal(id, found.Id);
                Assert.Equal("28801", found.CodigoPostal.Codigo);
                Assert.Equal("Alcalá de Henares", found.CodigoPostal.Poblacion.Nombre);
                Assert.Equal("1234ABC", found.Vehiculos.Single().Matricula);

                var service = Service();
                service.ChangeCliente(id, "Ana María", "Prueba", apellido, null, null, "Calle Mayor 1", null, null, null, null, 2, 4);
                var changed = Service().BuscarClientePorId(id).Single();
                Assert.Equal("Ana María", changed.Nombre);
                Assert.Equal("Calle Mayor 1", changed.Direccion);
                Assert.Equal(2, changed.FormaDePago);
                Assert.Equal("Barcelona", changed.CodigoPostal.Poblacion.Nombre);

                // The service that made the change removes the customer it holds.
                service.RemoveCliente(id);
                Assert.Empty(Service().BuscarClientePorId(id));
            }
            finally
            {
                var context = new EntidadesGestionConcesionarios();
                context.ExecuteCommand("DELETE FROM \"Vehiculos\" WHERE \"Id\" = {0}", vehiculo.Id);
                context.ExecuteCommand("DELETE FROM \"Clientes\" WHERE \"Id\" = {0}", id);
            }
        }

        [Fact]
        public void A_change_to_a_customer_that_another_user_removed_meanwhile_is_dropped()
        {
            var id = Guid.NewGuid();
            Service().AddCliente(new Cliente { Id = id, Nombre = "Luis" });
            var service = Service();
            var cliente = service.BuscarClientePorId(id).Single();

            Service().RemoveCliente(id);
            cliente.Nombre = "Luis Miguel";
            // The update finds no row: the retry after the refresh no longer holds the customer.
            service.ChangeCliente(cliente);

            Assert.Empty(Service().BuscarClientePorId(id));
        }
    }
}
