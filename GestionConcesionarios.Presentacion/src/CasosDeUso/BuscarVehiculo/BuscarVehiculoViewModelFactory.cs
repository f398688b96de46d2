/*
 * Builds vehicle search view models. The overload without parameters gives an empty BindingList.
 * The other overload asks the vehicle service either by matrícula or, when none is given, by marca
 * and modelo together. Each returned Vehiculo is then copied into a list item, so the view only
 * ever gets flat rows holding the vehicle's id and display fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionVehiculos;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarVehiculo
{
    public class BuscarVehiculoViewModelFactory : IModelFactory
    {
        private readonly IGestionVehiculoService _gestionVehiculoService;

        public BuscarVehiculoViewModelFactory(IGestionVehiculoService gestionVehiculoService)
        {
            _gestionVehiculoService = gestionVehiculoService;
        }

        public BuscarVehiculoViewModel CrearBuscarVehiculoViewModelFactory()
        {
            return new BuscarVehiculoViewModel
            {
                ListaBuscarVehiculos = new BindingList<BuscarVehiculoListItemModel>()
            };


        }

        /// <summary>
        /// Only one service query runs, and which one depends on HayMatricula alone.
        /// </summary>
        public BuscarVehiculoViewModel CrearBuscarVehiculoViewModelFactory(CriteriosBusquedaVehiculo criteriosBusquedaVehiculo)
        {

            IEnumerable<Vehiculo> vehiculos;
            // A matrícula wins whenever one is present; in that case Marca and Modelo are not
            // used, even if they are filled in.
            if (HayMatricula(criteriosBusquedaVehiculo))
            {
                vehiculos = _gestionVehiculoService.BuscarVehiculoPorMatricula(criteriosBusquedaVehiculo.Matricula);

            }
                
            else // Buscar por marca y modelo
            {
                // Marca and Modelo go to the service as they are, so either may be null or blank
                // here.
                vehiculos = _gestionVehiculoService.BuscarVehiculoPorMarcaYModelo(criteriosBusquedaVehiculo.Marca, criteriosBusquedaVehiculo.Modelo);
                
            }

            var viewModel = new BuscarVehiculoViewModel
                            {
                                ListaBuscarVehiculos = CrearListaBuscarVehiculos(vehiculos)
                            };
            return viewModel;

        }

        /// <summary>
        /// Null, empty and whitespace-only values such as "  " all count as no matrícula, so they
        /// fall through to the marca/modelo search.
        /// </summary>
        private bool HayMatricula(CriteriosBusquedaVehiculo criteriosBusquedaVehiculo)
        {
            return !String.IsNullOrWhiteSpace(criteriosBusquedaVehiculo.Matricula);
        }

        /// <summary>
        /// The projection is lazy and runs as the foreach adds items to the BindingList. An empty
        /// input yields an empty list, and Año is filled from the vehicle's Fecha.
        /// </summary>
        private BindingList<BuscarVehiculoListItemModel> CrearListaBuscarVehiculos(IEnumerable<Vehiculo> listaVehiculos)
        {
            var listadoVehiculos = new BindingList<BuscarVehiculoListItemModel>();

            var listaDeVehiculos = listaVehiculos.Select(vehiculo => new BuscarVehiculoListItemModel()
                                                    {
                                                        VehiculoId = vehiculo.Id, 
                                                        Matricula = vehiculo.Matricula, 
                                                        Marca = vehiculo.Marca, 
                                                        Modelo = vehiculo.Modelo, 
                                                        Color = vehiculo.Color,
                                                        Año = vehiculo.Fecha
                                                    });

            foreach (var buscarVehiculoListItemModel in listaDeVehiculos)
            {
                listadoVehiculos.Add(buscarVehiculoListItemModel);
            }

            return listadoVehiculos;
        }

    }
}
