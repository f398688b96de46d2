/*
 * Builds a LINQ expression over Venta from an optional customer id and an optional start moment,
 * adding a filter for each one that is given. The two filters are joined with &= in
 * customer-then-date order.
 */
using System;
using System.Linq.Expressions;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.Ventas
{
    public class ClienteYFechaDeLaVentaSpecification : Specification<Venta>
    {
        /// <summary>
        /// Both initializers are replaced by the constructor, so the defaults Guid.Empty and
        /// default DateTime never reach SatisfiedBy unless passed in.
        /// </summary>
        private readonly Guid? _idCliente = Guid.Empty;
        private readonly DateTime? _fecha = new DateTime();

        public ClienteYFechaDeLaVentaSpecification(Guid? idCliente, DateTime? fecha)
        {
            _idCliente = idCliente;
            _fecha = fecha;
        }

        public override Expression<Func<Venta, bool>> SatisfiedBy()
        {
            Specification<Venta> specification = new TrueSpecification<Venta>();
            // Null and Guid.Empty both mean "no customer" for this test.
            if (_idCliente.HasValue && _idCliente != Guid.Empty)
            {
                Expression<Func<Venta, bool>> filtroSpecificationCliente = 
                    venta => 
                    venta.IdCliente == _idCliente;
                specification &= new DirectSpecification<Venta>(filtroSpecificationCliente);
            }

            // Only null skips the date filter; a passed default DateTime still adds a Fecha >=
            // that value filter.
            if (_fecha != null)
            {
                Expression<Func<Venta, bool>> filtroSpecificationEntrega = 
                    venta => 
                    venta.Fecha >= _fecha;
                specification &= new DirectSpecification<Venta>(filtroSpecificationEntrega);
            }
            return specification.SatisfiedBy();
        }
    }
}
