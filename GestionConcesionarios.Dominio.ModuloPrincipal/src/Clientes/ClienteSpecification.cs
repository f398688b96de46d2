/*
 * Builds a customer filter from an optional first name, first surname and second surname.
 * SatisfiedBy starts from a TrueSpecification and adds, with &=, one case-insensitive equality
 * condition for each value supplied, then returns the combined expression. Values that are null,
 * empty or whitespace-only add no condition, so with all three blank the result is just the
 * TrueSpecification's expression.
 */
using System;
using System.Linq.Expressions;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.Clientes
{
    public class ClienteSpecification : Specification<Cliente>
    {
        private readonly string _nombre;
        private readonly string _primerApellido;
        private readonly string _segundoApellido;

        public ClienteSpecification(string nombre, string primerApellido, string segundoApellido)
        {
            _nombre = nombre;
            _primerApellido = primerApellido;
            _segundoApellido = segundoApellido;
        }

        public override Expression<Func<Cliente, bool>> SatisfiedBy()
        {
            Specification<Cliente> specification = new TrueSpecification<Cliente>();

            if (!string.IsNullOrEmpty(_nombre) && (!string.IsNullOrWhiteSpace(_nombre)))
            {
                // Both sides are lower-cased before comparing, so a search for "ana" matches a
                // stored "ANA". The value is not trimmed, so " Ana" is still compared with its
                // leading space.
                specification &= new DirectSpecification<Cliente>(cliente => cliente.Nombre.ToLower() == _nombre.ToLower());
            }

            if (!string.IsNullOrEmpty(_primerApellido) && (!string.IsNullOrWhiteSpace(_primerApellido)))
            {
                specification &= new DirectSpecification<Cliente>(cliente => cliente.PrimerApellido.ToLower() == _primerApellido.ToLower());
            }

            if (!string.IsNullOrEmpty(_segundoApellido) && (!string.IsNullOrWhiteSpace(_segundoApellido)))
            {
                specification &= new DirectSpecification<Cliente>(cliente => cliente.SegundoApellido.ToLower() == _segundoApellido.ToLower());
            }
            return specification.SatisfiedBy();
        }
    }
}
