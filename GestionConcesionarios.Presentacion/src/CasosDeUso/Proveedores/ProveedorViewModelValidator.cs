/*
 * Validates a supplier view model with FluentValidation: Codigo, RazonSocial, CifDni and Telefonos
 * must be non-empty, and IdCodigoPostal must be non-null and non-zero.
 */
using FluentValidation;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Proveedores
{
    public class ProveedorViewModelValidator : AbstractValidator<ProveedorViewModel>
    {
        public ProveedorViewModelValidator()
        {
            RuleFor(t => t.Codigo).NotEmpty();
            RuleFor(t => t.RazonSocial).NotEmpty();
            RuleFor(t => t.CifDni).NotEmpty();
            RuleFor(t => t.Telefonos).NotEmpty();
            // WithMessage applies only to NotEqual, so a null value reports NotNull's default
            // message and only 0 shows this text.
            RuleFor(t => t.IdCodigoPostal).NotNull().NotEqual((int?)0).WithMessage("Se debe introducir un código postal");
                
        }
    }
}
