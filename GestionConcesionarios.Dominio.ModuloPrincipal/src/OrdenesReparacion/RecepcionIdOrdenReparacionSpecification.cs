/*
 * Builds a filter over OrdenReparacion that keeps the orders linked to a given recepción through
 * IdRecepcion. The comparison is ANDed onto an always-true base only when the id is present.
 */
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using System;
using System.Linq.Expressions;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.OrdenesReparacion
{
    public class RecepcionIdOrdenReparacionSpecification : Specification<OrdenReparacion>
    {
        private readonly Guid? _recepcionId;

        public RecepcionIdOrdenReparacionSpecification(Guid? recepcionId)
        {
            _recepcionId = recepcionId;
        }

        public override Expression<Func<OrdenReparacion, bool>> SatisfiedBy()
        {
            Specification<OrdenReparacion> specification = new TrueSpecification<OrdenReparacion>();

            // With no id, SatisfiedBy returns the bare true expression and every order passes.
            if (_recepcionId != null)
            {
                Expression<Func<OrdenReparacion, bool>> expression = ordenReparacion => ordenReparacion.IdRecepcion == _recepcionId;
                specification &= new DirectSpecification<OrdenReparacion>(expression);
            }

            return specification.SatisfiedBy();
        }
    }
}
