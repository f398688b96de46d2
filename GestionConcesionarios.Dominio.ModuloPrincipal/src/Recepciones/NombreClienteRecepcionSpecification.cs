/*
 * Builds an expression that keeps Recepcion records whose related Cliente has a Nombre containing
 * a given text, or adds no condition when that text is blank.
 */
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using System;
using System.Linq;
using System.Linq.Expressions;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.Recepciones
{
    public class NombreClienteRecepcionSpecification : Specification<Recepcion>
    {
        private readonly string _nombreCliente;

        public NombreClienteRecepcionSpecification(string nombreCliente)
        {
            _nombreCliente = nombreCliente;
        }

        public override Expression<Func<Recepcion, bool>> SatisfiedBy()
        {
            Specification<Recepcion> specification = new TrueSpecification<Recepcion>();

            // Null, empty or whitespace-only text skips the filter and returns the
            // TrueSpecification's expression unchanged.
            if (!string.IsNullOrWhiteSpace(_nombreCliente))
            {
                // The lambda navigates from the reception to its Cliente, so a search for "Lopez"
                // keeps a reception whose Cliente.Nombre is "Ana Lopez Ruiz".
                Expression<Func<Recepcion, bool>> nombreClienteRecepcionSpec = (recepcion => recepcion.Cliente.Nombre.Contains(_nombreCliente));
                specification &= new DirectSpecification<Recepcion>(nombreClienteRecepcionSpec);
            }

            return specification.SatisfiedBy();
        }
    }
}
