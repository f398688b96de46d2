/*
 * Builds a filter over PaqueteDeServicio that keeps packages whose Descripcion contains a given
 * text. Text that is null, empty or only whitespace adds no condition, so the result then matches
 * every package.
 */
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using System;
using System.Linq;
using System.Linq.Expressions;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.PaquetesDeServicio
{
    public class DescripcionPaqueteDeServicioSpecification : Specification<PaqueteDeServicio>
    {
        private readonly string _descripcion;

        public DescripcionPaqueteDeServicioSpecification(string descripcion)
        {
            _descripcion = descripcion;
        }
        public override Expression<Func<PaqueteDeServicio, bool>> SatisfiedBy()
        {
            Specification<PaqueteDeServicio> specification = new TrueSpecification<PaqueteDeServicio>();

            if (!String.IsNullOrWhiteSpace(_descripcion))
            {
                // Contains is a substring test, not an equality test: a search for "aceite"
                // matches a Descripcion of "Cambio de aceite".
                Expression<Func<PaqueteDeServicio, bool>> expression = paqueteDeServicio => paqueteDeServicio.Descripcion.Contains(_descripcion);
                specification &= new DirectSpecification<PaqueteDeServicio>(expression);
            }

            return specification.SatisfiedBy();
        }
    }
}
