/*
 * Builds an expression that keeps VehiculoVenta records whose Matricula equals a required value,
 * ignoring letter case.
 */
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using System;
using System.Linq.Expressions;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.VehiculosVenta
{
    public class MatriculaVehiculoVentaSpecification : Specification<VehiculoVenta>
    {
        private readonly string _matricula;

        public MatriculaVehiculoVentaSpecification(string matricula)
        {
            // Null, empty or whitespace-only input throws ArgumentNullException here, so
            // SatisfiedBy can upper-case the field without its own check.
            if (string.IsNullOrEmpty(matricula) || string.IsNullOrWhiteSpace(matricula))
            {
                throw new ArgumentNullException("matricula");
            }

            _matricula = matricula;
        }

        public override Expression<Func<VehiculoVenta, bool>> SatisfiedBy()
        {
            Specification<VehiculoVenta> specification = new TrueSpecification<VehiculoVenta>();

            // Both sides are upper-cased, so "1234abc" matches a stored "1234ABC", and the null
            // test keeps ToUpper off vehicles that have no Matricula.
            specification &= new DirectSpecification<VehiculoVenta>(c => c.Matricula != null && c.Matricula.ToUpper() == _matricula.ToUpper());

            return specification.SatisfiedBy();
        }
    }
}
