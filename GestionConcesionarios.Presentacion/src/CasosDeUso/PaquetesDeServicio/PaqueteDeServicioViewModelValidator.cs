/*
 * Validates a service-package view model by requiring a non-empty Descripcion.
 */
using FluentValidation;

namespace GestionConcesionarios.Presentacion.CasosDeUso.PaquetesDeServicio
{
    public class PaqueteDeServicioViewModelValidator:AbstractValidator<PaqueteDeServicioViewModel>
    {
        public PaqueteDeServicioViewModelValidator()
        {
            RuleFor(t => t.Descripcion).NotEmpty();
        }
    }
}
