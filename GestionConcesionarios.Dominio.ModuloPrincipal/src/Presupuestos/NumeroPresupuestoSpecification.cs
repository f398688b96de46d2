/*
 * Builds a filter over Presupuesto that keeps budgets whose Numero exactly equals the given text.
 * SatisfiedBy ANDs that test onto an always-true base.
 */
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using System;
using System.Linq.Expressions;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.Presupuestos
{
    public class NumeroPresupuestoSpecification : Specification<Presupuesto>
    {
        private readonly string _numero;

        public NumeroPresupuestoSpecification(string numero)
        {
            _numero = numero;
        }

        public override Expression<Func<Presupuesto, bool>> SatisfiedBy()
        {
            Specification<Presupuesto> specification = new TrueSpecification<Presupuesto>();

            // Null, empty or whitespace-only text such as " " adds no condition, so every budget
            // matches.
            if (!String.IsNullOrWhiteSpace(_numero))
            {
                Expression<Func<Presupuesto, bool>> expression = presupuesto => presupuesto.Numero == _numero;
                specification &= new DirectSpecification<Presupuesto>(expression);
            }

            return specification.SatisfiedBy();
        }
    }
}
