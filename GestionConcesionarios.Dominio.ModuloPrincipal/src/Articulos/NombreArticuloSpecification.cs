/*
 * Builds a LINQ expression that keeps Articulo records whose Nombre contains a given text, or adds
 * no condition when that text is blank.
 */
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using System;
using System.Linq;
using System.Linq.Expressions;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.Articulos
{
    public class NombreArticuloSpecification : Specification<Articulo>
    {
        private readonly string _nombre;

        public NombreArticuloSpecification(string nombre)
        {
            _nombre = nombre;
        }

        public override Expression<Func<Articulo, bool>> SatisfiedBy()
        {
            Specification<Articulo> specification = new TrueSpecification<Articulo>();

            // Null, empty or whitespace-only input skips the filter, so the returned expression is
            // the TrueSpecification's own.
            if (!string.IsNullOrWhiteSpace(_nombre))
            {
                // This is a substring match on the captured field, so a search for "aceite" keeps
                // an Articulo named "Filtro de aceite".
                Expression<Func<Articulo, bool>> nombreArticuloSpec = (articulo => articulo.Nombre.Contains(_nombre));

                specification &= new DirectSpecification<Articulo>(nombreArticuloSpec);
            }

            return specification.SatisfiedBy();
        }
    }
}
