/*
 * Builds a LINQ expression that selects Empleado records whose Id equals the id given at
 * construction, or applies no filter when that id is null.
 */
using System;
using System.Linq.Expressions;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.Empleados
{
    public class IdEmpleadoSpecification : Specification<Empleado>
    {
        private readonly Guid? _id;

        public IdEmpleadoSpecification(Guid? id)
        {
            _id = id;
        }

        public override Expression<Func<Empleado, bool>> SatisfiedBy()
        {
            Specification<Empleado> specification = new TrueSpecification<Empleado>();
            // Only this check decides whether a DirectSpecification is added; otherwise the
            // TrueSpecification expression alone is returned through SatisfiedBy.
            if (_id !=  null)
            {
                Expression<Func<Empleado, bool>> filtroSpecification = 
                    empleado =>
                    empleado.Id == _id;
                specification &= new DirectSpecification<Empleado>(filtroSpecification);
            }
            return specification.SatisfiedBy();
        }
    }
}
