/*
 * Makes Marca, Modelo and Matricula required; FluentValidation's NotEmpty rejects null, empty and
 * whitespace-only strings.
 */
using FluentValidation;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Vehiculos
{
    public class VehiculoViewModelValidator:AbstractValidator<VehiculoViewModel>
    {
        public VehiculoViewModelValidator()
        {
            RuleFor(t => t.Marca).NotEmpty();
            RuleFor(t => t.Modelo).NotEmpty();
            RuleFor(t => t.Matricula).NotEmpty();
        }
    }
}
