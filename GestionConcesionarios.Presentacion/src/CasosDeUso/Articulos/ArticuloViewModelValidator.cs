/*
 * Checks the article form model with FluentValidation: name, description, supplier and category
 * must be filled, the supplier id may not be Guid.Empty, and the current unit cost must be above
 * zero.
 */
using System;
using FluentValidation;
using GestionConcesionarios.Infraestructura.Helpers;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Articulos
{
    public class ArticuloViewModelValidator : AbstractValidator<ArticuloViewModel>
    {
        public ArticuloViewModelValidator()
        {
            RuleFor(t => t.Nombre)
                .NotEmpty();
            RuleFor(t => t.Descripcion)
                .NotEmpty();
            // The custom message applies only to the Guid.Empty check, the last rule before
            // WithMessage.
            RuleFor(t => t.IdProveedor)
                .NotNull()
                .NotEmpty()
                .NotEqual(Guid.Empty).WithMessage("Es necesario rellenar el campo");
            RuleFor(t => t.IdCategoriaArticulo)
                .NotNull()
                .NotEmpty();
            RuleFor(t => t.CosteActualPorUnidad)
                .GreaterThan(0);
        }
    }
}
