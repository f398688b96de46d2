/*
 * Builds a LINQ expression that finds OrdenReparacion records whose customer name, reached through
 * Recepcion and then Cliente, contains the given text; a null, empty or whitespace-only text gives
 * no filter.
 */
using System;
using System.Linq.Expressions;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.OrdenesReparacion
{
    public class NombreClienteOrdenReparacionSpecification : Specification<OrdenReparacion>
    {
        private readonly string _nombreCliente;

        public NombreClienteOrdenReparacionSpecification(string nombreCliente)
        {
            _nombreCliente = nombreCliente;
        }

        public override Expression<Func<OrdenReparacion, bool>> SatisfiedBy()
        {
            Specification<OrdenReparacion> specification = new TrueSpecification<OrdenReparacion>();
            if (!String.IsNullOrWhiteSpace(_nombreCliente))
            {
                Expression<Func<OrdenReparacion, bool>> filtroSpecification = 
                    ordenReparacion => 
                    ordenReparacion.Recepcion.Cliente.Nombre.Contains(_nombreCliente);
                specification &= new DirectSpecification<OrdenReparacion>(filtroSpecification);
            }
            return specification.SatisfiedBy();
        }
    }
}
