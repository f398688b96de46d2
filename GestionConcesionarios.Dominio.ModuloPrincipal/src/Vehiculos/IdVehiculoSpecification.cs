/*
 * Builds an expression that keeps the Vehiculo whose Id equals an optional Guid, or adds no
 * condition when the Guid is null.
 */
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using System;
using System.Linq.Expressions;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.Vehiculos
{
    public class IdVehiculoSpecification : Specification<Vehiculo>
    {
        private readonly Guid? _id;

        public IdVehiculoSpecification(Guid? id)
        {
            _id = id;
        }

        public override Expression<Func<Vehiculo, bool>> SatisfiedBy()
        {
            Specification<Vehiculo> specification = new TrueSpecification<Vehiculo>();

            // A null id skips the filter, leaving the result as the TrueSpecification's own
            // expression.
            if (_id.HasValue)
            {
                // This line is only reached when the Guid has a value, so the captured value is
                // never null inside this comparison.
                Expression<Func<Vehiculo, bool>> idVehiculoSpec = (vehiculo => vehiculo.Id == _id);
                specification &= new DirectSpecification<Vehiculo>(idVehiculoSpec);
            }

            return specification.SatisfiedBy();
        }
    }
}
