/*
 * Validates a client view model: name, first surname and NIF/CIF must be non-empty, and both
 * postal-code id and payment method must be set and non-zero.
 */
using FluentValidation;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Clientes
{
    public class ClienteViewModelValidator : AbstractValidator<ClienteViewModel>
    {
        public ClienteViewModelValidator()
        {
            RuleFor(t => t.Nombre).NotEmpty();
            RuleFor(t => t.PrimerApellido).NotEmpty();
            RuleFor(t => t.NifCif).NotEmpty();

            // WithMessage attaches only to the NotEqual(0) check, so a null value reports the
            // NotNull default message instead.
            RuleFor(t => t.IdCodigoPostal).NotNull().NotEqual(0).WithMessage("Se debe introducir un código postal");
            RuleFor(t => t.FormaDePago).NotNull().NotEqual(0).WithMessage("Se debe introducir una forma de pago");
        }
    }
}
