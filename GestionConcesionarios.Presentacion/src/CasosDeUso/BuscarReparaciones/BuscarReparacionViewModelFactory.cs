/*
 * Builds the view model of the repair search screen. The parameterless method gives an empty list.
 * The criteria overload runs exactly one service query, chosen in priority order: a repair order
 * id, then a plate, then an employee with a fixed state. It maps each OrdenReparacion into a row,
 * reading client, plate, state and dates from related entities.
 */
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionOrdenesReparacion;
using GestionConcesionarios.Presentacion.Base;
using System.Collections.Generic;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using System.Linq;
using System.ComponentModel;
using GestionConcesionarios.Infraestructura.Helpers;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarReparaciones
{
    public class BuscarReparacionViewModelFactory : IModelFactory
    {
        private readonly IGestionOrdenDeReparacionService _gestionOrdenDeReparacionService;

        public BuscarReparacionViewModelFactory(IGestionOrdenDeReparacionService gestionOrdenDeReparacionService)
        {
            _gestionOrdenDeReparacionService = gestionOrdenDeReparacionService;
        }

        /// <summary>
        /// Crear una nueva instancia del BuscarReparacionViewModel
        /// </summary>
        /// <returns>La nueva instancia del BuscarReparacionViewModel</returns>
        public BuscarReparacionViewModel CrearBuscarReparacionViewModelFactory()
        {            
            // Empty, non-null list for the first display, before any criteria are given.
            var buscarReparacionViewModel = new BuscarReparacionViewModel
                                                {                                                    
                                                    ListaBuscarReparaciones = new BindingList<BuscarReparacionListItemModel>()
                                                };

            return buscarReparacionViewModel;
        }

        /// <summary>
        /// Crear una nueva instancia del BuscarReparacionViewModel desde unos criterios de busqueda
        /// </summary>
        /// <param name="criteriosBusquedaReparacion">Entidad con los criterios de busqueda para una reparacion</param>
        /// <returns>La nueva instancia del BuscarReparacionViewModel</returns>
        public BuscarReparacionViewModel CrearBuscarReparacionViewModelFactory(CriteriosBusquedaReparacion criteriosBusquedaReparacion)
        {
            List<OrdenReparacion> listaOrdenesDeReparacion;

            // The order of these checks sets the priority: with an order id present, plate and
            // employee are ignored; with a plate but no id, the employee is ignored.
            if (criteriosBusquedaReparacion.HayOrdenDeReparacion)
            {
                listaOrdenesDeReparacion = _gestionOrdenDeReparacionService.BuscarOrdenReparacionPorId(criteriosBusquedaReparacion.IdOrdenDeReparacion);
            }
            else if (criteriosBusquedaReparacion.HayMatricula)
            {
                listaOrdenesDeReparacion = _gestionOrdenDeReparacionService.BuscarOrdenDeReparacionPorMatricula(criteriosBusquedaReparacion.Matricula);
            }
            else
            {
                // Fallback when neither an id nor a plate is given: the employee id is used, with
                // the state value 1 passed as is.
                listaOrdenesDeReparacion = _gestionOrdenDeReparacionService.BuscarPorEmpleadoYEstado(criteriosBusquedaReparacion.IdEmpleado, 1);
            }
       
            // A new view model is built on every call rather than refreshing an earlier one.
            var buscarReparacionViewModel = new BuscarReparacionViewModel
                                                { 
                                                    ListaBuscarReparaciones = CrearListaBuscarReparaciones(listaOrdenesDeReparacion)
                                                };

            return buscarReparacionViewModel;
        }


        /// <summary>
        /// Each order must have a Recepcion with its Cliente, and a Vehiculo, since these are
        /// dereferenced directly in the projection below.
        /// </summary>
        private BindingList<BuscarReparacionListItemModel> CrearListaBuscarReparaciones(IEnumerable<OrdenReparacion> listaOrdenesDeReparacion)
        {
            var listaBuscarReparaciones = new BindingList<BuscarReparacionListItemModel>();

            // Estado shows the state id as text, so an id of 2 becomes "2". FechaHoraRecepcion
            // comes from the reception record, while FechaHoraEntrega comes from the order itself.
            foreach (var buscarReparacion in listaOrdenesDeReparacion.Select(ordenReparacion => new BuscarReparacionListItemModel
            {
                OrdenDeReparacionId = ordenReparacion.Id,
                NumeroOrden = ordenReparacion.NumeroOrden,
                IdCliente = ordenReparacion.Recepcion.Cliente.Id,
                Cliente = ordenReparacion.Recepcion.Cliente.Nombre,
                Matricula = ordenReparacion.Vehiculo.Matricula,
                Estado = ordenReparacion.IdEstado.ToString(),
                FechaHoraRecepcion = ordenReparacion.Recepcion.FechaHoraRecepcion,
                FechaHoraEntrega = ordenReparacion.FechaHoraEntrega,               
            }))
            {
                listaBuscarReparaciones.Add(buscarReparacion);
            }

            return listaBuscarReparaciones;
        }
    }
}
