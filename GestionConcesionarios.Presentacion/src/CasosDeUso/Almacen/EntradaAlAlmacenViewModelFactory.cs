/*
 * Builds a blank warehouse-entry view model. An injected delegate creates the instance, and the
 * factory then resets the employee id, the entry date and the line list before returning it.
 */
using System;
using System.ComponentModel;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionEmpleados;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionProveedores;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.Infraestructura.Mediator;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Almacen
{
    public class EntradaAlAlmacenViewModelFactory : IModelFactory
    {
        private readonly Func<EntradaAlAlmacenViewModel> _crearViewModel;
        public EntradaAlAlmacenViewModelFactory(Func<EntradaAlAlmacenViewModel> crearViewModel)
        {
            // A null delegate fails here, at construction, rather than later on the first
            // CrearEntradaAlAlmacenViewModel call.
            if (crearViewModel == null)
                throw new ArgumentNullException("crearViewModel");
            _crearViewModel = crearViewModel;
        }
        public EntradaAlAlmacenViewModel CrearEntradaAlAlmacenViewModel()
        {
            var viewModel = _crearViewModel();
            // Guid.Empty and a null date mark the entry as having no employee and no date chosen
            // yet.
            viewModel.IdEmpleado = Guid.Empty;
            viewModel.FechaEntrada = null;
            // Each call passes a fresh empty BindingList, so entries built by the same factory do
            // not start with a shared line list.
            viewModel.SetLineasDeLaEntradaAlAlmacen(new BindingList<EntradaAlAlmacenViewModel.LineaEntradaAlAlmacenViewModel>());
            
            
            return viewModel;
        }
    }
}
