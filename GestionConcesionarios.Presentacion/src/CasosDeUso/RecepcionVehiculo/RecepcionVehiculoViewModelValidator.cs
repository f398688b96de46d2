/*
 * FluentValidation rules for a vehicle reception model. Both employee ids must be set, the date
 * and text fields must be non-empty, and Kilometraje must exceed zero.
 */
using FluentValidation;

namespace GestionConcesionarios.Presentacion.CasosDeUso.RecepcionVehiculo
{
    public class RecepcionVehiculoViewModelValidator : AbstractValidator<RecepcionVehiculoViewModel>
    {
        public RecepcionVehiculoViewModelValidator()
        {
            // NotEmpty already rejects Guid.Empty. WithMessage sets the message only for the last
            // rule in the chain, NotEqual.
            RuleFor(t => t.IdEmpleadoRecibe).NotNull().NotEmpty().NotEqual(System.Guid.Empty).WithMessage("Es necesario rellenar el campo");
            RuleFor(t => t.Fecha).NotEmpty();
            RuleFor(t => t.NombreCliente).NotEmpty();
            RuleFor(t => t.Marca).NotEmpty();
            RuleFor(t => t.Modelo).NotEmpty();
            RuleFor(t => t.PreDiagnostico).NotEmpty();
            RuleFor(t => t.Kilometraje).GreaterThan(0);
            RuleFor(t => t.IdPersonalAsignado).NotNull().NotEmpty().NotEqual(System.Guid.Empty).WithMessage("Es necesario rellenar el campo");
        }
    }
}
