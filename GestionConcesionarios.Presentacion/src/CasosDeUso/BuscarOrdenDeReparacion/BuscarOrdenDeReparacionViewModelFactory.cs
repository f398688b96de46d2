/*
 * Builds the repair order search view model, either empty or filled from
 * IGestionOrdenDeReparacionService. The search overload picks exactly one service query from the
 * criteria, and CrearListaBuscarOrdenesDeReparacion flattens each returned order, with its
 * reception, client and vehicle, into a bindable row.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionOrdenesReparacion;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarOrdenDeReparacion
{
    public class BuscarOrdenDeReparacionViewModelFactory : IModelFactory
    {
        private readonly IGestionOrdenDeReparacionService _gestionOrdenDeReparacionService;

        public BuscarOrdenDeReparacionViewModelFactory(IGestionOrdenDeReparacionService gestionOrdenDeReparacionService)
        {
            _gestionOrdenDeReparacionService = gestionOrdenDeReparacionService;
        }

        /// <summary>
        /// Starts with an empty list so the grid has a bound, non-null source before any search.
        /// </summary>
        public BuscarOrdenDeReparacionViewModel CrearBuscarOrdenDeReparacionViewModelFactory()
        {
            return new BuscarOrdenDeReparacionViewModel
                {
                    ListaBuscarOrdenesDeReparacion = new BindingList<BuscarOrdenDeReparacionListItemModel>()
                };
        }

        public BuscarOrdenDeReparacionViewModel CrearBuscarOrdenDeReparacionViewModelFactory(
            CriteriosBusquedaOrdenDeReparacion criteriosBusquedaOrdenDeReparacion)
        {
            // Holds the result of whichever of the three searches ran.
            List<GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo.OrdenReparacion> resultadoDeBusquedaPorClientes;
            // Criteria are tried in a fixed order and only the first match is used: with both
            // HayNumeroOrden and HayMatricula true, only the order number is searched. With
            // neither flag set the client name search runs, whatever NombreCliente holds.
            if (criteriosBusquedaOrdenDeReparacion.HayNumeroOrden)
                resultadoDeBusquedaPorClientes =
                    _gestionOrdenDeReparacionService.BuscarOrdenDeReparacionPorNumeroOrden(
                        criteriosBusquedaOrdenDeReparacion.NumeroOrden);
            else if (criteriosBusquedaOrdenDeReparacion.HayMatricula)
                resultadoDeBusquedaPorClientes =
                    _gestionOrdenDeReparacionService.BuscarOrdenDeReparacionPorMatricula(
                        criteriosBusquedaOrdenDeReparacion.Matricula);
            else
                resultadoDeBusquedaPorClientes =
                    _gestionOrdenDeReparacionService.BuscarOrdenDeReparacionPorNombreCliente(
                        criteriosBusquedaOrdenDeReparacion.NombreCliente);
            var buscarOrdenDeReparacion = new BuscarOrdenDeReparacionViewModel
            {
                ListaBuscarOrdenesDeReparacion =
                    CrearListaBuscarOrdenesDeReparacion(resultadoDeBusquedaPorClientes)
            };
            return buscarOrdenDeReparacion;
        }


        private BindingList<BuscarOrdenDeReparacionListItemModel> CrearListaBuscarOrdenesDeReparacion(
            IEnumerable<GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo.OrdenReparacion> listaOrdenesDeReparacion)
        {
            // Rows go into a BindingList so a bound grid is notified when rows are added or
            // removed later.
            var listaBuscarOrdenDeReparacion = new BindingList<BuscarOrdenDeReparacionListItemModel>();
            // Each order must have Recepcion, Recepcion.Cliente and Vehiculo set, or the mapping
            // throws NullReferenceException; a null list makes Select throw ArgumentNullException,
            // while an empty one yields an empty list.
            foreach (var buscarOrdenDeReparacion in listaOrdenesDeReparacion.Select(ordenReparacion => new BuscarOrdenDeReparacionListItemModel
            {
                OrdenDeReparacionId = ordenReparacion.Id,
                NumeroOrden = ordenReparacion.NumeroOrden,
                IdCliente = ordenReparacion.Recepcion.Cliente.Id,
                Cliente = ordenReparacion.Recepcion.Cliente.Nombre,
                Matricula = ordenReparacion.Vehiculo.Matricula,
                Estado = ordenReparacion.IdEstado.ToString(),
                FechaHoraRecepcion = ordenReparacion.Recepcion.FechaHoraRecepcion,
                FechaHoraEntrega = ordenReparacion.FechaHoraEntrega
            })) listaBuscarOrdenDeReparacion.Add(buscarOrdenDeReparacion);
            

            return listaBuscarOrdenDeReparacion;
        }
    }
}
