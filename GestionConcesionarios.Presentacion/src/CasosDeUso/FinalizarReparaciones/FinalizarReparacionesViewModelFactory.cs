/*
 * Builds the model for the finish-repairs form. It is either blank, with the employee taken from
 * InformacionUsuario, or filled from one repair order looked up by id. The view model itself
 * always comes from the injected delegate, and the factory then sets the order id, employee, plate
 * and lines. For a loaded order, each labour item and each service package inside its repairs
 * becomes one line carrying the repair's id, order number, plate, durations and state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionOrdenesReparacion;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.CasosDeUso.Login;

namespace GestionConcesionarios.Presentacion.CasosDeUso.FinalizarReparaciones
{
    public class FinalizarReparacionesViewModelFactory : IModelFactory
    {
        private readonly Func<FinalizarReparacionesViewModel> _crearViewModel;
        private readonly IGestionOrdenDeReparacionService _gestionOrdenDeReparacionService;
        private readonly InformacionUsuario _informacionUsuario;

        public FinalizarReparacionesViewModelFactory(Func<FinalizarReparacionesViewModel> crearViewModel, IGestionOrdenDeReparacionService gestionOrdenDeReparacionService, InformacionUsuario informacionUsuario)
        {
            // Only the delegate is checked for null; the service and the user information are
            // stored as given.
            if (crearViewModel == null) throw new ArgumentNullException("crearViewModel");
            _crearViewModel = crearViewModel;
            _gestionOrdenDeReparacionService = gestionOrdenDeReparacionService;
            _informacionUsuario = informacionUsuario;
        }

        public FinalizarReparacionesViewModel CrearFinalizarReparacionesViewModel()
        {
            var viewModel = _crearViewModel();
            // A blank search has no order: the id is Guid.Empty and the plate is an empty string.
            viewModel.IdOrdenDeReparacion = Guid.Empty;
            viewModel.Empleado = _informacionUsuario.Usuario;
            viewModel.Matricula = string.Empty;
            // The form's scope hands out the same model each time: a new search starts with no lines.
            viewModel.LineasDeFinalizarReparaciones.Clear();
            
            return viewModel;
        }

        public FinalizarReparacionesViewModel CrearFinalizarReparacionesViewModel(Guid ordenDeReparacionId)
        {
            // The service returns a sequence, and only its first order is used. An empty result
            // yields a model straight from the delegate, with none of its fields set here.
            var lista = _gestionOrdenDeReparacionService.BuscarOrdenReparacionPorId(ordenDeReparacionId);

            var viewModel = CrearFinalizarReparacionesViewModelDesdeListaDeOrdenesDeReparacion(lista);
            return viewModel;
        }

        private FinalizarReparacionesViewModel CrearFinalizarReparacionesViewModelDesdeListaDeOrdenesDeReparacion(IEnumerable<OrdenReparacion> lista)
        {
            FinalizarReparacionesViewModel crearFinalizarReparacionesViewModel = _crearViewModel();
            foreach (OrdenReparacion ordenReparacion in lista)
            {
                crearFinalizarReparacionesViewModel.IdOrdenDeReparacion = ordenReparacion.Id;
                crearFinalizarReparacionesViewModel.Empleado = ordenReparacion.Empleado.Nombre;
                crearFinalizarReparacionesViewModel.Matricula = ordenReparacion.Vehiculo.Matricula;
                crearFinalizarReparacionesViewModel.SetLineasDeFinalizarReparaciones(ObtenerLineasDeFinalizarReparacionesDeLaOrdenDeReparacion(ordenReparacion));

                // Returning inside the loop means only the first order is copied, even if the
                // sequence holds more.
                return crearFinalizarReparacionesViewModel;
            }
            return crearFinalizarReparacionesViewModel;
        }

        private BindingList<FinalizarReparacionesViewModel.LineaFinalizarReparacionesViewModel> ObtenerLineasDeFinalizarReparacionesDeLaOrdenDeReparacion(OrdenReparacion ordenDeReparacion)
        {
            var lista = new BindingList<FinalizarReparacionesViewModel.LineaFinalizarReparacionesViewModel>();

            // Labour lines come first, then package lines, so the list is grouped by kind rather
            // than by repair. Example: two repairs, the first with one labour and one package and
            // the second with one labour, yield labour 1, labour 2, package 1. A content item with
            // both parts set gives one line in each pass; one with neither gives none.
            foreach (var reparacionConManoDeObra in ordenDeReparacion.Reparacion.SelectMany(reparacion => reparacion.ContenidoReparacion.Where(contenidoReparacion => contenidoReparacion.ManoDeObra != null).Select(contenidoReparacion => new FinalizarReparacionesViewModel.LineaFinalizarReparacionesViewModel
            {
                IdReparacion = reparacion.Id,
                NumeroOrden = reparacion.OrdenReparacion.NumeroOrden,
                Matricula = reparacion.OrdenReparacion.Vehiculo.Matricula,

                Descripcion = contenidoReparacion.ManoDeObra.Descripcion,
                DuracionReal = reparacion.DuracionReal,
                DuracionSugerida = reparacion.DuracionSugerida,
                Estado = reparacion.Estado
            })))
            {
                lista.Add(reparacionConManoDeObra);
            }

            // The same projection as the labour pass, but its description is taken from the
            // service package.
            foreach (var reparacionConPaquetes in ordenDeReparacion.Reparacion.SelectMany(reparacion => reparacion.ContenidoReparacion.Where(contenidoReparacion => contenidoReparacion.PaqueteDeServicio != null).Select(contenidoReparacion => new FinalizarReparacionesViewModel.LineaFinalizarReparacionesViewModel
            {
                IdReparacion = reparacion.Id,
                NumeroOrden = reparacion.OrdenReparacion.NumeroOrden,
                Matricula = reparacion.OrdenReparacion.Vehiculo.Matricula,

                Descripcion = contenidoReparacion.PaqueteDeServicio.Descripcion,
                DuracionReal = reparacion.DuracionReal,
                DuracionSugerida = reparacion.DuracionSugerida,
                Estado = reparacion.Estado
            })))
            {
                lista.Add(reparacionConPaquetes);
            }

            // A new BindingList is built on each call and handed to
            // SetLineasDeFinalizarReparaciones.
            return lista;
        }
    }
}
