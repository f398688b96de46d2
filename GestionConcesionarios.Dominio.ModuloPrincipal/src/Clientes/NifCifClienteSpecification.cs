/*
 * Builds an expression that keeps Cliente records whose NifCif equals a required value, ignoring
 * letter case.
 */
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using System;
using System.Linq.Expressions;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.Clientes
{
    public class NifCifClienteSpecification : Specification<Cliente>
    {
        private readonly string _nifCif;

        public NifCifClienteSpecification(string nifCif)
        {
            // Null, empty or whitespace-only input throws ArgumentNullException here, so
            // SatisfiedBy can call ToUpper on the field without its own check.
            if (string.IsNullOrEmpty(nifCif) || string.IsNullOrWhiteSpace(nifCif))
            {
                throw new ArgumentNullException("nifCif");
            }

            _nifCif = nifCif;
        }

        public override Expression<Func<Cliente, bool>> SatisfiedBy()
        {
            Specification<Cliente> specification = new TrueSpecification<Cliente>();

            // Both sides are upper-cased, so "b12345678" matches a stored "B12345678", and the
            // null test keeps ToUpper off records that have no NifCif.
            specification &= new DirectSpecification<Cliente>(c => c.NifCif != null && c.NifCif.ToUpper() == _nifCif.ToUpper());

            return specification.SatisfiedBy();
        }
    }
}
