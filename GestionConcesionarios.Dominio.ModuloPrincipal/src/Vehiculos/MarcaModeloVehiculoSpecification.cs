/*
 * Builds a Vehiculo filter from optional Marca and Modelo texts. Each is compared after lowering
 * both sides and is folded into a running specification only when it holds non-whitespace content,
 * so leaving both blank returns the starting TrueSpecification expression.
 */
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.Vehiculos
{
    public class MarcaModeloVehiculoSpecification : Specification<Vehiculo>
    {
        /// <summary>
        /// A null, empty or whitespace-only value disables its own condition.
        /// </summary>
        private readonly string _marca;
        private readonly string _modelo;

        public MarcaModeloVehiculoSpecification(string marca, string modelo)
        {
            _marca = marca;
            _modelo = modelo;
        }

        public override System.Linq.Expressions.Expression<System.Func<Vehiculo, bool>> SatisfiedBy()
        {
            Specification<Vehiculo> specification = new TrueSpecification<Vehiculo>();

            System.Linq.Expressions.Expression<System.Func<Vehiculo, bool>> marca;
            System.Linq.Expressions.Expression<System.Func<Vehiculo, bool>> modelo;

            // Example: marca "Abc" with modelo "  " adds only the Marca condition, and a vehicle
            // whose Marca is "ABC" matches because both sides are lowered.
            if (!string.IsNullOrEmpty(_marca) && !string.IsNullOrWhiteSpace(_marca))
            {
                marca = vehiculo => vehiculo.Marca.ToLower() == _marca.ToLower();
                specification &= new DirectSpecification<Vehiculo>(marca);
            }

            if (!string.IsNullOrEmpty(_modelo) && !string.IsNullOrWhiteSpace(_modelo))
            {
                // This check is independent of the Marca one, so both conditions can be folded in
                // together.
                modelo = vehiculo => vehiculo.Modelo.ToLower() == _modelo.ToLower();
                specification &= new DirectSpecification<Vehiculo>(modelo);
            }

            return specification.SatisfiedBy();
        }
    }
}
