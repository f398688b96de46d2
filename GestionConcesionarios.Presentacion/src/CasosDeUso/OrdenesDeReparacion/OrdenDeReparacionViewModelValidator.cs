/*
 * Defines FluentValidation rules for the repair-order view model: the order number, delivery date
 * and time, assigned staff and diagnosis must each be non-empty.
 */
using FluentValidation;

namespace GestionConcesionarios.Presentacion.CasosDeUso.OrdenesDeReparacion
{
	public class OrdenDeReparacionViewModelValidator : AbstractValidator<OrdenDeReparacionViewModel>
	{
		public OrdenDeReparacionViewModelValidator()
		{
			RuleFor(t => t.NumeroOrden).NotEmpty();			
			RuleFor(t => t.FechaEntrega).NotEmpty();
			RuleFor(t => t.HoraEntrega).NotEmpty();
			// NotEmpty already fails on null; NotNull adds its own separate message for that case.
			RuleFor(t => t.IdPersonalAsignado).NotNull().NotEmpty();
			RuleFor(t => t.Diagnostico).NotEmpty();
		}
	}
}
