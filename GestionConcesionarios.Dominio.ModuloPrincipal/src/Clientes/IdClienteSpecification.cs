/*
 * Builds a customer filter on an optional identifier. With a null id, SatisfiedBy returns the
 * TrueSpecification's expression unchanged; otherwise it adds an equality condition on Cliente.Id
 * with &=.
 */
using System;
using System.Linq.Expressions;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.Clientes
{
    public class IdClienteSpecification : Specification<Cliente>
    {
        private readonly Guid? _id;

        public IdClienteSpecification(Guid? id)
        {
            _id = id;
        }

        public override Expression<Func<Cliente, bool>> SatisfiedBy()
        {
            Specification<Cliente> specification = new TrueSpecification<Cliente>();

            // Only null skips the condition; Guid.Empty is treated as a real id and added to the
            // filter.
            if (_id != null)
            {
                Expression<Func<Cliente, bool>> expression = cliente => cliente.Id == _id;
                specification &= new DirectSpecification<Cliente>(expression);
            }
            return specification.SatisfiedBy();
        }
    }
}
