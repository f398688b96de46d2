/*
 * Builds a PaqueteDeServicio filter on an optional Id: SatisfiedBy starts from a TrueSpecification
 * and folds in an Id equality only when an Id was supplied.
 */
using System;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.PaquetesDeServicio
{
    public class IdPaqueteDeServicioSpecification : Specification<PaqueteDeServicio>
    {
        /// <summary>
        /// Null means no Id condition is added.
        /// </summary>
        private readonly Guid? _id;

        public IdPaqueteDeServicioSpecification(Guid? id)
        {
            _id = id;
        }

        public override System.Linq.Expressions.Expression<Func<PaqueteDeServicio, bool>> SatisfiedBy()
        {
            Specification<PaqueteDeServicio> specification = new TrueSpecification<PaqueteDeServicio>();

            System.Linq.Expressions.Expression<Func<PaqueteDeServicio, bool>> id;

            if (_id.HasValue)
            {
                // The lambda captures the field, so the tree compares Id with this instance's _id
                // using lifted Guid? equality.
                id = paqueteDeServicio => paqueteDeServicio.Id == _id;
                specification &= new DirectSpecification<PaqueteDeServicio>(id);
            }

            // With a null _id this returns the TrueSpecification expression unchanged.
            return specification.SatisfiedBy();
        }
    }
}
