/*
 * Builds a LINQ expression that selects Proveedor records by Id, returning just the
 * TrueSpecification expression when the id is null.
 */
using System;
using System.Linq.Expressions;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.Proveedores
{
    public class IdProveedorSpecification : Specification<Proveedor>
    {
        private readonly Guid? _id;

        public IdProveedorSpecification(Guid? id)
        {
            _id = id;
        }

        public override Expression<Func<Proveedor, bool>> SatisfiedBy()
        {
            Specification<Proveedor> specification = new TrueSpecification<Proveedor>();
            // Comparing a Guid? with null is a HasValue test; Guid.Empty still counts as a value
            // and is filtered on, unlike in ClienteYFechaDeLaVentaSpecification.
            if (_id != null)
            {
                Expression<Func<Proveedor, bool>> filtroSpecification = 
                    proveedor => 
                    proveedor.Id == _id;
                specification &= new DirectSpecification<Proveedor>(filtroSpecification);
            }
            return specification.SatisfiedBy();
        }
    }
}
