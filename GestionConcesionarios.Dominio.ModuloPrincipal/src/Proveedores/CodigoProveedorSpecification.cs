/*
 * Builds a supplier filter on an optional code. A null, empty or whitespace-only code leaves the
 * TrueSpecification's expression alone; any other code adds an exact match on Proveedor.Codigo
 * with &=.
 */
using System;
using System.Linq.Expressions;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.Proveedores
{
    public class CodigoProveedorSpecification : Specification<Proveedor>
    {
        private readonly string _codigo;

        public CodigoProveedorSpecification(string codigo)
        {
            _codigo = codigo;
        }

        public override Expression<Func<Proveedor, bool>> SatisfiedBy()
        {
            Specification<Proveedor> specification = new TrueSpecification<Proveedor>();

            if (!string.IsNullOrWhiteSpace(_codigo))
            {
                // The expression applies no case folding or trimming, unlike the customer and
                // vehicle filters, so "a1" and "A1" are compared as written.
                Expression<Func<Proveedor, bool>> expression = proveedor => proveedor.Codigo == _codigo;
                specification &= new DirectSpecification<Proveedor>(expression);
            }
            return specification.SatisfiedBy();
        }
    }
}
