/*
 * Uses FluentValidation to reject a labour view model whose description is empty or whose duration
 * or hourly price is not above zero.
 */
using FluentValidation;

namespace GestionConcesionarios.Presentacion.CasosDeUso.ManosDeObra
{
    public class ManoDeObraViewModelValidator : AbstractValidator<ManoDeObraViewModel>
    {
        public ManoDeObraViewModelValidator()
        {
            RuleFor(t => t.Descripcion).NotEmpty();
            RuleFor(t => t.Duracion).GreaterThan(0);
            RuleFor(t => t.PrecioPorHora).GreaterThan(0);
        }
    }
}
