/*
 * Builds an expression that keeps VehiculoVenta records whose Codigo equals a given string, or
 * adds no condition when that string is null.
 */
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using System;
using System.Linq.Expressions;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.VehiculosVenta
{
    public class CodigoVehiculoVentaSpecification : Specification<VehiculoVenta>
    {
        private readonly string _codigo;

        public CodigoVehiculoVentaSpecification(string codigo)
        {
            _codigo = codigo;
        }

        public override Expression<Func<VehiculoVenta, bool>> SatisfiedBy()
        {
            Specification<VehiculoVenta> specification = new TrueSpecification<VehiculoVenta>();

            // Only null skips the filter, so an empty string still adds a condition that requires
            // Codigo to equal it exactly.
            if (_codigo != null)
            {
                // This is whole-value equality with no case folding, unlike the Matricula filter,
                // so "ab1" and "AB1" are compared as written.
                Expression<Func<VehiculoVenta, bool>> codigoVehiculoVentaSpec = (vehiculoVenta => vehiculoVenta.Codigo == _codigo);
                specification &= new DirectSpecification<VehiculoVenta>(codigoVehiculoVentaSpec);
            }

            return specification.SatisfiedBy();
        }
    }
}
