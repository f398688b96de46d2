/*
 * Validates the budget view model with FluentValidation: Numero, IdCliente, NombreCliente and
 * IdEmpleado must be non-empty, and for a Guid NotEmpty rejects Guid.Empty.
 */
using System;
using FluentValidation;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Presupuestos
{
    public class PresupuestoViewModelValidator:AbstractValidator<PresupuestoViewModel>
    {
        public PresupuestoViewModelValidator()
        {
            RuleFor(t => t.Numero).NotEmpty();
            RuleFor(t => t.IdCliente).NotEmpty();//Guid no puede ser nulo.
            RuleFor(t => t.NombreCliente).NotEmpty();
            RuleFor(t => t.IdEmpleado).NotEmpty().NotNull();
        }
    }
}
