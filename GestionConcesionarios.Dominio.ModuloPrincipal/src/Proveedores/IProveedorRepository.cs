/*
 * Declares the Proveedor repository contract: IRepository plus two BuscarProveedor overloads, one
 * filtered and one not.
 */
using System.Collections.Generic;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.Proveedores
{
    public interface IProveedorRepository : IRepository<Proveedor>
    {
        /// <summary>
        /// Returns a List of the Proveedor entities the specification selects.
        /// </summary>
        List<Proveedor> BuscarProveedor(ISpecification<Proveedor> specification);
        /// <summary>
        /// Overload without a specification, so no filter is passed.
        /// </summary>
        List<Proveedor> BuscarProveedor();
    }
}
