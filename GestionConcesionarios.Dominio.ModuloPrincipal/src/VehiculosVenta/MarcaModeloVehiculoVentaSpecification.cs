/*
 * Builds a for-sale vehicle filter from an optional make and model. SatisfiedBy starts from a
 * TrueSpecification and adds with &= a case-insensitive equality condition for each value that is
 * not null, empty or whitespace-only.
 */
using System;
using System.Linq.Expressions;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.VehiculosVenta
{
    public class MarcaModeloVehiculoVentaSpecification : Specification<VehiculoVenta>
    {
        private readonly string _marca;
        private readonly string _modelo;

        public MarcaModeloVehiculoVentaSpecification(string marca, string modelo)
        {
            _marca = marca;
            _modelo = modelo;
        }

        public override Expression<Func<VehiculoVenta, bool>> SatisfiedBy()
        {
            Specification<VehiculoVenta> specification = new TrueSpecification<VehiculoVenta>();
            
            if (!string.IsNullOrEmpty(_marca) && (!string.IsNullOrWhiteSpace(_marca)))
            {
                specification &= new DirectSpecification<VehiculoVenta>(vehiculoVenta => vehiculoVenta.Marca.ToLower() == _marca.ToLower());
            }

            // Each value is checked on its own, so supplying only a model adds only the Modelo
            // condition, and supplying neither returns the TrueSpecification's expression.
            if (!string.IsNullOrEmpty(_modelo) && (!string.IsNullOrWhiteSpace(_modelo)))
            {
                specification &= new DirectSpecification<VehiculoVenta>(vehiculoVenta => vehiculoVenta.Modelo.ToLower() == _modelo.ToLower());
            }
            return specification.SatisfiedBy();
        }
    }
}
