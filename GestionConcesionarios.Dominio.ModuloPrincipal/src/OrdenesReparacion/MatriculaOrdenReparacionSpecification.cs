/*
 * Holds two filter builders for OrdenReparacion, and each returns a LINQ expression from
 * SatisfiedBy. One matches orders whose vehicle's Matricula equals a given text, and it skips the
 * check when the input is blank. The other matches orders assigned to a given employee whose
 * Estado is at or below a limit, and it applies both conditions unconditionally.
 */
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using System;
using System.Linq.Expressions;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.OrdenesReparacion
{
    public class MatriculaOrdenReparacionSpecification : Specification<OrdenReparacion>
    {
        private readonly string _matricula;

        public MatriculaOrdenReparacionSpecification(string matricula)
        {
            _matricula = matricula;
        }

        public override Expression<Func<OrdenReparacion, bool>> SatisfiedBy()
        {
            Specification<OrdenReparacion> specification = new TrueSpecification<OrdenReparacion>();

            if (!String.IsNullOrWhiteSpace(_matricula))
            {
                // The comparison goes through the Vehiculo navigation property, so it depends on
                // the order's vehicle and not on a column of the order itself.
                Expression<Func<OrdenReparacion, bool>> expression = ordenReparacion => ordenReparacion.Vehiculo.Matricula == _matricula;
                specification &= new DirectSpecification<OrdenReparacion>(expression);
            }

            return specification.SatisfiedBy();
        }
    }

    public class IdEmpleadoYEstadoOrdenReparacionSpecification : Specification<OrdenReparacion>
    {
        private readonly Guid? _idEmpleado = null;
        private readonly Int32 _estado;

        public IdEmpleadoYEstadoOrdenReparacionSpecification(Guid? idEmpleado, Int32 estado)
        {
            _idEmpleado = idEmpleado;
            _estado = estado;
        }

        public override Expression<Func<OrdenReparacion, bool>> SatisfiedBy()
        {
            Specification<OrdenReparacion> specification = new TrueSpecification<OrdenReparacion>();

            // Unlike the other filters, a null idEmpleado is not skipped; the comparison is added
            // as it stands.
            Expression<Func<OrdenReparacion, bool>> expression = ordenReparacion => ordenReparacion.IdPersonalAsignado == _idEmpleado;
            specification &= new DirectSpecification<OrdenReparacion>(expression);

            // Estado acts as an upper bound: with estado 2, orders in states 0, 1 and 2 match,
            // while an order in state 3 does not.
            expression = ordenReparacion => ordenReparacion.Estado <= _estado;
            specification &= new DirectSpecification<OrdenReparacion>(expression);

            return specification.SatisfiedBy();
        }
    }
}
