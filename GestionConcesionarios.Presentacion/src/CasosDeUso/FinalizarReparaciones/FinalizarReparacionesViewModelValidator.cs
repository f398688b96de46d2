/*
 * Validates FinalizarReparacionesViewModel with FluentValidation; its constructor adds no rules,
 * so every model passes.
 */
using FluentValidation;

namespace GestionConcesionarios.Presentacion.CasosDeUso.FinalizarReparaciones
{
    public class FinalizarReparacionesViewModelValidator : AbstractValidator<FinalizarReparacionesViewModel> 
    {
        public FinalizarReparacionesViewModelValidator()
        {
        }
    }
}
