/*
 * Builds a LINQ expression that matches Proveedor records whose RazonSocial equals the given text
 * exactly; blank input leaves the filter out.
 */
using System;
using System.Linq.Expressions;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.Proveedores
{
    public class RazonSocialProveedorSpecification : Specification<Proveedor>
    {
        private readonly string _razonSocial;

        public RazonSocialProveedorSpecification(string razonSocial)
        {
            _razonSocial = razonSocial;
        }

        public override Expression<Func<Proveedor, bool>> SatisfiedBy()
        {
            Specification<Proveedor> specification = new TrueSpecification<Proveedor>();
            // Null, empty and whitespace-only strings all skip the filter, so they do not select
            // records with a blank RazonSocial.
            if (!String.IsNullOrWhiteSpace(_razonSocial))
            {
                Expression<Func<Proveedor, bool>> filtroSpecification = 
                    proveedor => 
                    proveedor.RazonSocial == _razonSocial;
                specification &= new DirectSpecification<Proveedor>(filtroSpecification);
            }
            return specification.SatisfiedBy();
        }
    }
}
