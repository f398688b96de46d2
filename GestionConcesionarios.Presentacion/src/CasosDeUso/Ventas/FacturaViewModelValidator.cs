/*
 * Sets FluentValidation rules for FacturaViewModel, so an invoice fails validation unless its
 * number, client id, client name and employee id are all non-empty.
 */
using FluentValidation;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Ventas
{
    public class FacturaViewModelValidator : AbstractValidator<FacturaViewModel>
    {
        public FacturaViewModelValidator()
        {
            RuleFor(t => t.Numero).NotEmpty();
            RuleFor(t => t.IdCliente).NotEmpty();
            RuleFor(t => t.NombreCliente).NotEmpty();
            RuleFor(t => t.IdEmpleado).NotEmpty().NotNull();
        }
    }
}
