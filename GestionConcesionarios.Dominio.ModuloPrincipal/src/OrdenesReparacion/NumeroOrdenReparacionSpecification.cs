/*
 * Builds a LINQ expression selecting OrdenReparacion records whose NumeroOrden equals the given
 * string exactly, or no filter when the string is null, empty or whitespace.
 */
using System;
using System.Linq.Expressions;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.OrdenesReparacion
{
    public class NumeroOrdenReparacionSpecification : Specification<OrdenReparacion>
    {
        private readonly string _numeroOrden;

        public NumeroOrdenReparacionSpecification(string numeroOrden)
        {
            _numeroOrden = numeroOrden;
        }

        public override Expression<Func<OrdenReparacion, bool>> SatisfiedBy()
        {
            Specification<OrdenReparacion> specification = new TrueSpecification<OrdenReparacion>();
            // IsNullOrWhiteSpace only decides whether to filter; a non-blank value is compared
            // untrimmed, so " 12" would not equal "12".
            if (!String.IsNullOrWhiteSpace(_numeroOrden))
            {
                Expression<Func<OrdenReparacion, bool>> filtroSpecification = 
                    ordenReparacion => 
                    ordenReparacion.NumeroOrden == _numeroOrden;
                specification &= new DirectSpecification<OrdenReparacion>(filtroSpecification);
            }
            return specification.SatisfiedBy();
        }
    }
}
