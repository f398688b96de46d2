/*
 * Holds two filter builders for Venta, one matching by the Numero text and one by the Id. Each
 * SatisfiedBy starts from an always-true specification and ANDs in its single equality test only
 * when the input is usable; otherwise the expression matches every sale.
 */
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using System;
using System.Linq.Expressions;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.Ventas
{
    public class NumeroVentaSpecification : Specification<Venta>
    {
        private readonly string _numero;

        public NumeroVentaSpecification(string numero)
        {
            _numero = numero;
        }        

        public override Expression<Func<Venta, bool>> SatisfiedBy()
        {
            Specification<Venta> specification = new TrueSpecification<Venta>();

            // Null, empty and whitespace-only numbers are treated alike and all skip the test.
            if (!String.IsNullOrWhiteSpace(_numero))
            {
                Expression<Func<Venta, bool>> expression = venta => venta.Numero == _numero;
                specification &= new DirectSpecification<Venta>(expression);
            }

            return specification.SatisfiedBy();
        }
    }

    /// <summary>
    /// Matches a sale by its Guid key, testing the id for null where the Numero filter tests for
    /// blank text.
    /// </summary>
    public class IdVentaSpecification : Specification<Venta>
    {
        private readonly Guid? _id;

        public IdVentaSpecification(Guid? id)
        {
            _id = id;
        }        

        public override Expression<Func<Venta, bool>> SatisfiedBy()
        {
            Specification<Venta> specification = new TrueSpecification<Venta>();

            // With a null id the filter selects all sales rather than none.
            if (_id != null)
            {
                Expression<Func<Venta, bool>> expression = venta => venta.Id == _id;
                specification &= new DirectSpecification<Venta>(expression);
            }

            return specification.SatisfiedBy();
        }
    }
}
