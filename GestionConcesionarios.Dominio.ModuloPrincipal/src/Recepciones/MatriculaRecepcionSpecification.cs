/*
 * Builds a filter over Recepcion that keeps receptions whose vehicle's Matricula equals the given
 * text. Blank text adds no condition, and then every reception matches.
 */
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using System;
using System.Linq.Expressions;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.Recepciones
{
    public class MatriculaRecepcionSpecification : Specification<Recepcion>
    {
        private readonly string _matricula;

        public MatriculaRecepcionSpecification(string matricula)
        {
            _matricula = matricula;
        }

        public override Expression<Func<Recepcion, bool>> SatisfiedBy()
        {
            Specification<Recepcion> specification = new TrueSpecification<Recepcion>();

            if (!String.IsNullOrWhiteSpace(_matricula))
            {
                // The match goes through the Vehiculo navigation property rather than a column on
                // Recepcion itself, and it is an exact comparison, not a substring test.
                Expression<Func<Recepcion, bool>> expression = recepcion => recepcion.Vehiculo.Matricula == _matricula;
                specification &= new DirectSpecification<Recepcion>(expression);
            }

            return specification.SatisfiedBy();
        }
    }
}
