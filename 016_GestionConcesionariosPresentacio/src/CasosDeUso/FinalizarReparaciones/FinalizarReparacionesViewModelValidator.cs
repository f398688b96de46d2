using FluentValidation;
using GestionConcesionarios.Presentacion.CasosDeUso.AsignarArticuloAMftoSeccion;
using GestionConcesionarios.Presentacion.Infraestructura.Validation;

namespace GestionConcesionarios.Presentacion.CasosDeUso.FinalizarReparaciones
{
    /// <summary>
    /// No rules are defined yet, so every FinalizarReparacionesViewModel passes validation.
    /// </summary>
    public class FinalizarReparacionesViewModelValidator : AbstractValidator<FinalizarReparacionesViewModel> 
    {
        public FinalizarReparacionesViewModelValidator()
        {
        }
    }
}
