/*
 * Builds a reception filter on an optional identifier. A null id adds nothing to the starting
 * TrueSpecification; any other value, Guid.Empty included, adds an equality condition on
 * Recepcion.Id with &=.
 */
using System;
using System.Linq.Expressions;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.Recepciones
{
    public class IdRecepcionSpecification : Specification<Recepcion>
    {
        private readonly Guid? _id;

        public IdRecepcionSpecification(Guid? id)
        {
            _id = id;
        }

        public override Expression<Func<Recepcion, bool>> SatisfiedBy()
        {
            Specification<Recepcion> specification = new TrueSpecification<Recepcion>();

            if (_id != null)
            {
                // Both sides are Guid?, so this is the lifted nullable equality.
                Expression<Func<Recepcion, bool>> expression = recepcion => recepcion.Id == _id;
                specification &= new DirectSpecification<Recepcion>(expression);
            }
            return specification.SatisfiedBy();
        }
    }
}
