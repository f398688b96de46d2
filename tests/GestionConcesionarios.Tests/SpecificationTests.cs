/*
 * Checks the domain specifications against in-memory rows. Buscar applies each specification's
 * expression tree through Where on a queryable list. The shared Cliente rows test case-insensitive
 * matching on name, surnames and NIF/CIF; the vehicle and sale rows are built inside each test.
 * Together the tests fix which criteria are optional (null or blank skips them) and which
 * constructors reject a blank argument. The last test checks that & merges two specifications into
 * one expression with a single parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Dominio.ModuloPrincipal.Clientes;
using GestionConcesionarios.Dominio.ModuloPrincipal.Ventas;
using GestionConcesionarios.Dominio.ModuloPrincipal.Vehiculos;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using Xunit;

namespace GestionConcesionarios.Tests
{
    /// <summary>
    /// The domain's specifications run over in-memory rows, as the repositories run them over the
    /// object sets.
    /// </summary>
    public class SpecificationTests
    {
        /// <summary>
        /// AsQueryable over an in-memory sequence makes LINQ to Objects run the expression. Results
        /// keep the input order, which the array comparisons in Assert.Equal rely on.
        /// </summary>
        private static List<T> Buscar<T>(IEnumerable<T> rows, ISpecification<T> specification) where T : class
        {
            return rows.AsQueryable().Where(specification.SatisfiedBy()).ToList();
        }

        /// <summary>
        /// Ana and AnaRuiz share a first name and a second surname, so a name-only search returns
        /// both. Luis has no NifCif, so the NIF search has to cope with a null column.
        /// </summary>
        private static readonly Cliente Ana = new Cliente { Nombre = "Ana", PrimerApellido = "Pérez", SegundoApellido = "Gil", NifCif = "12345678Z" };
        private static readonly Cliente AnaRuiz = new Cliente { Nombre = "Ana", PrimerApellido = "Ruiz", SegundoApellido = "Gil", NifCif = "B1234567" };
        private static readonly Cliente Luis = new Cliente { Nombre = "Luis", PrimerApellido = "Pérez", SegundoApellido = "Sanz" };
        private static readonly Cliente[] Clientes = { Ana, AnaRuiz, Luis };

        [Fact]
        public void Clientes_by_name_and_surnames_ignore_case_and_skip_blank_criteria()
        {
            // "ANA" matches "Ana", and the whitespace-only second surname counts as no criterion.
            // In the next search, "pérez" must match "Pérez", accent included.
            Assert.Equal(new[] { Ana, AnaRuiz }, Buscar(Clientes, new ClienteSpecification("ANA", null, " ")));
            Assert.Equal(new[] { Ana }, Buscar(Clientes, new ClienteSpecification("ana", "pérez", "gil")));
            // When every criterion is blank, the search returns all rows rather than none.
            Assert.Equal(Clientes, Buscar(Clientes, new ClienteSpecification(null, "", null)));
        }

        [Fact]
        public void Clientes_by_nif_cif_ignore_case_skip_rows_without_one_and_reject_a_blank_one()
        {
            Assert.Equal(new[] { AnaRuiz }, Buscar(Clientes, new NifCifClienteSpecification("b1234567")));
            // A blank NIF fails in the constructor instead of matching everything, unlike the
            // blank name criteria.
            Assert.Throws<ArgumentNullException>(() => new NifCifClienteSpecification("  "));
        }

        [Fact]
        public void Vehiculos_by_plate_and_by_make_and_model()
        {
            var seat = new Vehiculo { Matricula = "1234ABC", Marca = "Seat", Modelo = "Ibiza" };
            var seatLeon = new Vehiculo { Matricula = "5678DEF", Marca = "Seat", Modelo = "Leon" };
            // This vehicle has a null plate, so the plate search must pass over it without
            // failing.
            var sinMatricula = new Vehiculo { Marca = "Ford", Modelo = "Focus" };
            var vehiculos = new[] { seat, seatLeon, sinMatricula };

            Assert.Equal(new[] { seat }, Buscar(vehiculos, new MatriculaVehiculoSpecification("1234abc")));
            Assert.Throws<ArgumentNullException>(() => new MatriculaVehiculoSpecification(""));
            // A null model leaves the make as the only criterion, so both Seats match regardless
            // of model.
            Assert.Equal(new[] { seat, seatLeon }, Buscar(vehiculos, new MarcaModeloVehiculoSpecification("SEAT", null)));
            Assert.Equal(new[] { seatLeon }, Buscar(vehiculos, new MarcaModeloVehiculoSpecification("seat", "LEON")));
        }

        [Fact]
        public void Ventas_by_number_and_by_client_and_date()
        {
            var cliente = Guid.NewGuid();
            var antigua = new Venta { Numero = "F-1", IdCliente = cliente, Fecha = new DateTime(2020, 1, 10) };
            var reciente = new Venta { Numero = "F-2", IdCliente = cliente, Fecha = new DateTime(2021, 3, 1) };
            var deOtro = new Venta { Numero = "F-3", IdCliente = Guid.NewGuid(), Fecha = new DateTime(2021, 6, 1) };
            var ventas = new[] { antigua, reciente, deOtro };

            Assert.Equal(new[] { reciente }, Buscar(ventas, new NumeroVentaSpecification("F-2")));
            // A null date sets no lower bound, so both of this client's sales match. The
            // 2021-01-01 bound in the next search drops the 2020 sale.
            Assert.Equal(new[] { antigua, reciente }, Buscar(ventas, new ClienteYFechaDeLaVentaSpecification(cliente, null)));
            Assert.Equal(new[] { reciente }, Buscar(ventas, new ClienteYFechaDeLaVentaSpecification(cliente, new DateTime(2021, 1, 1))));
            // A search by date alone: no client given, every client's sales from that date on.
            Assert.Equal(new[] { reciente, deOtro }, Buscar(ventas, new ClienteYFechaDeLaVentaSpecification(null, new DateTime(2021, 1, 1))));
        }

        [Fact]
        public void Composed_specification_needs_both_and_keeps_one_parameter_without_invoking_lambdas()
        {
            // Starting from TrueSpecification lets &= fold in any number of criteria. The two
            // lambdas name their parameters v and x, so the merged tree has to bind both bodies to
            // one parameter.
            Specification<Vehiculo> specification = new TrueSpecification<Vehiculo>();
            specification &= new DirectSpecification<Vehiculo>(v => v.Marca == "Seat");
            specification &= new DirectSpecification<Vehiculo>(x => x.Color == "Rojo");
            var expression = specification.SatisfiedBy();

            var rojo = new Vehiculo { Marca = "Seat", Color = "Rojo" };
            var vehiculos = new[] { rojo, new Vehiculo { Marca = "Seat", Color = "Azul" }, new Vehiculo { Marca = "Ford", Color = "Rojo" } };
            Assert.Equal(new[] { rojo }, Buscar(vehiculos, specification));
            // One parameter and no Invoke call mean the bodies were joined by rewriting
            // parameters, not by calling one lambda from another. This is the form that query
            // providers such as Entity Framework can translate.
            Assert.Single(expression.Parameters);
            Assert.DoesNotContain("Invoke", expression.ToString());
        }
    }
}
