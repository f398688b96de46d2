/*
 * Builds the view model for the repair-order history grid. The parameterless overload gives an
 * empty list for the screen's first display. The other overload asks the repair-order service for
 * the orders of one licence plate and projects each order into a grid row. Both return a
 * BindingList so the grid can bind to it directly.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionOrdenesReparacion;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.CasosDeUso.Clientes;
using GestionConcesionarios.Presentacion.CasosDeUso.ManosDeObra;
using GestionConcesionarios.Presentacion.CasosDeUso.OrdenesDeReparacion;

namespace GestionConcesionarios.Presentacion.CasosDeUso.HistorialOrdenesDeReparacion
{
    public class HistorialOrdenesDeReparacionViewModelFactory : IModelFactory
    {
        private readonly IGestionOrdenDeReparacionService _gestionOrdenDeReparacionService;

        public HistorialOrdenesDeReparacionViewModelFactory(
            IGestionOrdenDeReparacionService gestionOrdenDeReparacionService)
        {
            _gestionOrdenDeReparacionService = gestionOrdenDeReparacionService;
        }

        /// <summary>
        /// Empty model shown before any search, so the grid binds to a non-null list.
        /// </summary>
        public HistorialOrdenesDeReparacionViewModel CrearHistorialOrdenesDeReparacionViewModelFactory()
        {
            return new HistorialOrdenesDeReparacionViewModel()
            {
                ListaHistorialOrdenesDeReparacion = new BindingList<HistorialOrdenesDeReparacionListItemModel>()
            };
        }

        /// <summary>
        /// The criteria must not be null, and only its Matricula is used in the search; if the
        /// service returns null, the Select in CrearListaHistorialOrdenesDeReparacion throws
        /// ArgumentNullException.
        /// </summary>
        public HistorialOrdenesDeReparacionViewModel CrearHistorialOrdenesDeReparacionViewModelFactory(CriteriosBusquedaOrdenDeReparacion criteriosBusquedaOrdenDeReparacion)
        {
            List<OrdenReparacion> listaOrdenesDeReparacion = _gestionOrdenDeReparacionService.BuscarOrdenDeReparacionPorMatricula(criteriosBusquedaOrdenDeReparacion.Matricula);

            var viewModel = new HistorialOrdenesDeReparacionViewModel()
            {
                ListaHistorialOrdenesDeReparacion = CrearListaHistorialOrdenesDeReparacion(listaOrdenesDeReparacion)
            };

            return viewModel;
        }

        private BindingList<HistorialOrdenesDeReparacionListItemModel> CrearListaHistorialOrdenesDeReparacion(IEnumerable<OrdenReparacion> listaOrdenesDeReparacion)
        {
            var listaHistorialOrdenesDeReparacion = new BindingList<HistorialOrdenesDeReparacionListItemModel>();

            // Every order must have a Recepcion with a non-null Empleado, or the projection throws
            // NullReferenceException. Fecha comes from the reception time, not the order, and
            // Estado is the text form of IdEstado.
            foreach (var item in listaOrdenesDeReparacion.Select(ordenReparacion => new HistorialOrdenesDeReparacionListItemModel
                {
                    OrdenDeReparacionId = ordenReparacion.Id,
                    Taller = ordenReparacion.CodigoTaller,
                    Prediagnostico = ordenReparacion.Recepcion.Prediagnostico,
                    Fecha = ordenReparacion.Recepcion.FechaHoraRecepcion,
                    Estado = ordenReparacion.IdEstado.ToString(),
                    ObservacionesDelCliente = ordenReparacion.Recepcion.ObservacionesSobreElCliente,
                    Responsable = ordenReparacion.Recepcion.Empleado.Nombre
                }))
            {
                // Rows are added in the order the service returned them.
                listaHistorialOrdenesDeReparacion.Add(item);
            }

            return listaHistorialOrdenesDeReparacion;
        }
    }
}
