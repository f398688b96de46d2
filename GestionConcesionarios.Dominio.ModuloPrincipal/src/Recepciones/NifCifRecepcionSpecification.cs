/*
 * Builds a LINQ expression that selects Recepcion records by their customer's NifCif, reached
 * through the Cliente navigation, using exact equality.
 */
using System;
using System.Linq.Expressions;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.Recepciones
{
    public class NifCifRecepcionSpecification : Specification<Recepcion>
    {
        private readonly string _nifCif;

        public NifCifRecepcionSpecification(string nifCif)
        {
            _nifCif = nifCif;
        }

        public override Expression<Func<Recepcion, bool>> SatisfiedBy()
        {
            Specification<Recepcion> specification = new TrueSpecification<Recepcion>();
            // A blank NifCif skips the filter; any other value is compared as given, with no
            // trimming or case change.
            if (!String.IsNullOrWhiteSpace(_nifCif))
            {
                Expression<Func<Recepcion, bool>> filtroSpecification = 
                    recepcion => 
                    recepcion.Cliente.NifCif == _nifCif;
                specification &= new DirectSpecification<Recepcion>(filtroSpecification);
            }
            return specification.SatisfiedBy();
        }
    }
}
