/*
 * Builds an expression that keeps ManoDeObra records whose Descripcion contains a given text, or
 * adds no condition when that text is blank.
 */
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using System;
using System.Linq;
using System.Linq.Expressions;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.ManosDeObra
{
    public class DescripcionManoDeObraSpecification : Specification<ManoDeObra>
    {
        private readonly string _descripcion;

        public DescripcionManoDeObraSpecification(string descripcion)
        {
            _descripcion = descripcion;
        }

        public override Expression<Func<ManoDeObra, bool>> SatisfiedBy()
        {
            Specification<ManoDeObra> specification = new TrueSpecification<ManoDeObra>();

            // Null, empty or whitespace-only text skips the filter and returns the
            // TrueSpecification's expression unchanged.
            if (!string.IsNullOrWhiteSpace(_descripcion))
            {
                // This is a substring match, so a search for "freno" keeps a Descripcion of
                // "Cambio de pastillas de freno".
                Expression<Func<ManoDeObra, bool>> descripcionManoDeObraSpec = (manoDeObra => manoDeObra.Descripcion.Contains(_descripcion));
                specification &= new DirectSpecification<ManoDeObra>(descripcionManoDeObraSpec);
            }

            return specification.SatisfiedBy();
        }
    }
}
