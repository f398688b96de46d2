/*
 * Builds the vehicle reception search view model from the reception service. It returns either an
 * empty model for the initial screen or a model filled from a single query chosen by the search
 * criteria. Each Recepcion returned is flattened into a list row holding its ids, the customer's
 * name, vehicle data and reception time. Because it implements IModelFactory, ModelModule
 * registers it per lifetime scope when its namespace passes the scan filter.
 */
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionRecepciones;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarRecepcionVehiculo
{
    public class BuscarRecepcionVehiculoViewModelFactory : IModelFactory
    {
        private readonly IGestionRecepcionVehiculoService _gestionRecepcionVehiculoService;

        public BuscarRecepcionVehiculoViewModelFactory(IGestionRecepcionVehiculoService gestionRecepcionVehiculoService)
        {
            _gestionRecepcionVehiculoService = gestionRecepcionVehiculoService;
        }

        /// <summary>
        /// Gives the initial empty screen its list without querying the service.
        /// </summary>
        public BuscarRecepcionVehiculoViewModel CrearBuscarRecepcionVehiculoViewModelFactory()
        {
            return new BuscarRecepcionVehiculoViewModel { ListaBuscarRecepcionVehiculos = new BindingList<BuscarRecepcionVehiculoListItemModel>() };
        }

        /// <summary>
        /// Only one criterion is ever used. Matrícula wins over NIF/CIF, which wins over customer
        /// name. For example, criteria with both a plate and a NIF query by plate only, and the NIF
        /// is ignored. A null criteria object throws when HayMatricula is read.
        /// </summary>
        public BuscarRecepcionVehiculoViewModel CrearBuscarRecepcionVehiculoViewModelFactory(CriteriosBusquedaRecepcionVehiculo criteriosBusquedaRecepcionVehiculo)
        {
            IEnumerable<Recepcion> listaRecepcionVehiculos;

            if (criteriosBusquedaRecepcionVehiculo.HayMatricula)
            {
                listaRecepcionVehiculos = _gestionRecepcionVehiculoService.BuscarRecepcionVehiculoPorMatricula(criteriosBusquedaRecepcionVehiculo.Matricula);
            }
            else if (criteriosBusquedaRecepcionVehiculo.HayNifCif)
            {
                listaRecepcionVehiculos = _gestionRecepcionVehiculoService.BuscarRecepcionVehiculoPorNifCifCliente(criteriosBusquedaRecepcionVehiculo.NifCif);
            }
            else
            {
                // This is the fallback when neither plate nor NIF/CIF is present. NombreCliente is
                // passed as is, even when empty.
                listaRecepcionVehiculos = _gestionRecepcionVehiculoService.BuscarRecepcionVehiculoPorNombreCliente(criteriosBusquedaRecepcionVehiculo.NombreCliente);
            }
            
            var buscarRecepcionVehiculoViewModel =  new BuscarRecepcionVehiculoViewModel
                                                        {
                                                            ListaBuscarRecepcionVehiculos = CrearListaBuscarRecepcionVehiculos(listaRecepcionVehiculos)
                                                        };

            return buscarRecepcionVehiculoViewModel;
        }

        /// <summary>
        /// Copies the rows into a new BindingList so bound controls get list-change events. The
        /// query result is enumerated once, here.
        /// </summary>
        private BindingList<BuscarRecepcionVehiculoListItemModel> CrearListaBuscarRecepcionVehiculos(IEnumerable<Recepcion> listaRecepcionVehiculos)
        {
            var lista = new BindingList<BuscarRecepcionVehiculoListItemModel>();

            // Select is lazy, so the mapping runs during the foreach. Each Recepcion must have
            // Cliente and Vehiculo set, or reading their members throws NullReferenceException.
            // Cliente takes only the customer's Nombre.
            foreach (var buscarRecepcionVehiculoListItemModel in listaRecepcionVehiculos.Select(recepcionVehiculo => new BuscarRecepcionVehiculoListItemModel
            {
                RecepcionVehiculoId = recepcionVehiculo.Id,
                IdCliente = recepcionVehiculo.IdCliente,
                Cliente = recepcionVehiculo.Cliente.Nombre,
                Matricula = recepcionVehiculo.Vehiculo.Matricula,
                Marca = recepcionVehiculo.Vehiculo.Marca,
                Modelo = recepcionVehiculo.Vehiculo.Modelo,
                Color = recepcionVehiculo.Vehiculo.Color,
                Fecha = recepcionVehiculo.FechaHoraRecepcion
            }))
            {
                lista.Add(buscarRecepcionVehiculoListItemModel);
            }

            return lista;
        }
    }
}
