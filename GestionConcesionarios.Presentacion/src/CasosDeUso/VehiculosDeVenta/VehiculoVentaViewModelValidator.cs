/*
 * Validates a sale vehicle view model with FluentValidation: Codigo, Marca, Modelo, Matricula and
 * FechaDeEntrada must be non-empty. Precio must be greater than 0, so a Precio of 0 fails, and
 * that rule carries its own message.
 */
using FluentValidation;

namespace GestionConcesionarios.Presentacion.CasosDeUso.VehiculosDeVenta
{
    public class VehiculoVentaViewModelValidator : AbstractValidator<VehiculoVentaViewModel>
    {
        public VehiculoVentaViewModelValidator()
        {
            RuleFor(t => t.Codigo).NotEmpty();

            RuleFor(t => t.Marca).NotEmpty();
            RuleFor(t => t.Modelo).NotEmpty();
            RuleFor(t => t.Matricula).NotEmpty();
            RuleFor(t => t.FechaDeEntrada).NotEmpty();
            RuleFor(t => t.Precio).GreaterThan(0).WithMessage("El precio del vehículo ha de ser mayor que 0");            
        }
    }
}
