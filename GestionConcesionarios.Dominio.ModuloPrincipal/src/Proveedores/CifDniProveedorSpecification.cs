/*
 * Builds a filter over Proveedor that keeps suppliers whose CifDni exactly equals the given text.
 * It starts from an always-true specification and ANDs in the comparison.
 */
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using System;
using System.Linq.Expressions;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.Proveedores
{
    public class CifDniProveedorSpecification : Specification<Proveedor>
    {
        private readonly string _cifDni;

        public CifDniProveedorSpecification(string cifDni)
        {
            _cifDni = cifDni;
        }

        public override Expression<Func<Proveedor, bool>> SatisfiedBy()
        {
            Specification<Proveedor> specification = new TrueSpecification<Proveedor>();

            // Blank input skips the comparison, so the returned expression matches all suppliers
            // instead of none.
            if (!String.IsNullOrWhiteSpace(_cifDni))
            {
                Expression<Func<Proveedor, bool>> expression = proveedor => proveedor.CifDni == _cifDni;
                specification &= new DirectSpecification<Proveedor>(expression);
            }

            return specification.SatisfiedBy();
        }
    }
}
