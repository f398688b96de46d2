/*
 * Builds a filter over Poblacion that keeps towns whose IdProvincia equals the given value. The
 * comparison is always added, with no check for a blank id.
 */
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using System;
using System.Linq.Expressions;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.Poblaciones
{
    public class IdProvinciaPoblacionSpecification : Specification<Poblacion>
    {
        /// <summary>
        /// The constructor replaces this String.Empty initializer with whatever value it receives,
        /// including null.
        /// </summary>
        private readonly string _idProvincia = String.Empty;

        public IdProvinciaPoblacionSpecification(string idProvincia)
        {
            _idProvincia = idProvincia;
        }        

        public override Expression<Func<Poblacion, bool>> SatisfiedBy()
        {
            Specification<Poblacion> specification = new TrueSpecification<Poblacion>();

            Expression<Func<Poblacion, bool>> expression = poblacion => poblacion.IdProvincia == _idProvincia;
            specification &= new DirectSpecification<Poblacion>(expression);

            return specification.SatisfiedBy();
        }
    }
}
