/*
 * Builds a vehicle filter on a required plate number. A blank plate is rejected in the constructor
 * instead of being skipped when the expression is produced.
 */
using System;
using System.Linq.Expressions;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.Vehiculos
{
    public class MatriculaVehiculoSpecification : Specification<Vehiculo>
    {
        private readonly string _matricula;

        public MatriculaVehiculoSpecification(string matricula)
        {
            // Null, empty or whitespace-only input all throw ArgumentNullException, even when the
            // argument itself is not null.
            if (string.IsNullOrEmpty(matricula) || string.IsNullOrWhiteSpace(matricula))
            {
                throw new ArgumentNullException("matricula");
            }
            _matricula = matricula;
        }

        public override Expression<Func<Vehiculo, bool>> SatisfiedBy()
        {
            Specification<Vehiculo> specification = new TrueSpecification<Vehiculo>();
            // Checking for null first keeps vehicles without a plate out of the match instead of
            // calling ToUpper on null. Both sides are upper-cased, so "abc" matches "ABC".
            specification &= new DirectSpecification<Vehiculo>(c => c.Matricula != null && c.Matricula.ToUpper() == this._matricula.ToUpper());
            return specification.SatisfiedBy();
        }
    }
}
