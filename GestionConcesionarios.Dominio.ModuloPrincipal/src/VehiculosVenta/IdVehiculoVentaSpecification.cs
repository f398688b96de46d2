/*
 * Builds a VehiculoVenta filter on an optional Id: SatisfiedBy starts from a TrueSpecification and
 * folds in an Id equality only when an Id was given.
 */
using System;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.VehiculosVenta
{
    public class IdVehiculoVentaSpecification : Specification<VehiculoVenta>
    {
        /// <summary>
        /// Null means no Id condition is added.
        /// </summary>
        private readonly Guid? _id;

        public IdVehiculoVentaSpecification(Guid? id)
        {
            _id = id;
        }

        public override System.Linq.Expressions.Expression<Func<VehiculoVenta, bool>> SatisfiedBy()
        {
            Specification<VehiculoVenta> specification = new TrueSpecification<VehiculoVenta>();

            System.Linq.Expressions.Expression<Func<VehiculoVenta, bool>> id;

            if (_id.HasValue)
            {
                // The lambda captures the field, so the tree compares Id with this instance's _id
                // using lifted Guid? equality.
                id = vehiculoVenta => vehiculoVenta.Id == _id;
                specification &= new DirectSpecification<VehiculoVenta>(id);
            }

            // With a null _id the TrueSpecification expression comes back unchanged.
            return specification.SatisfiedBy();
        }
    }
}
