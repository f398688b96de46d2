/*
 * Builds the view models for the service-package search screen, either with an empty result list
 * or filled from a search by description. The search path asks the injected service for matching
 * packages and then groups them by Id in first-seen order. It then turns each group into one list
 * item taken from its first package, so packages that share an Id appear as a single row. Every
 * view model comes from the injected delegate, and only its result list is set here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionPaquetesDeServicio;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarPaqueteDeServicio
{
    public class BuscarPaqueteDeServicioViewModelFactory : IModelFactory
    {
        private readonly Func<BuscarPaqueteDeServicioViewModel> _crearViewModel;
        private readonly IGestionPaqueteDeServicioService _gestionPaqueteDeServicioService;

        /// <summary>
        /// Only the delegate is checked for null here, and a null delegate throws at construction
        /// time. The service is stored as given.
        /// </summary>
        public BuscarPaqueteDeServicioViewModelFactory(IGestionPaqueteDeServicioService gestionPaqueteDeServicioService, Func<BuscarPaqueteDeServicioViewModel> crearViewModel)
        {
            if (crearViewModel == null)
            {
                throw new ArgumentNullException("crearViewModel");
            }
            _gestionPaqueteDeServicioService = gestionPaqueteDeServicioService;
            _crearViewModel = crearViewModel;
        }

        /// <summary>
        /// Gives the screen an empty but bindable list before any search has run.
        /// </summary>
        public BuscarPaqueteDeServicioViewModel CrearBuscarPaqueteDeServicioViewModelFactory()
        {
            var viewModel = _crearViewModel();
            viewModel.ListaBuscarPaquetesDeServicio = new BindingList<BuscarPaqueteDeServicioListItemModel>();

            return viewModel;
        }

        public BuscarPaqueteDeServicioViewModel CrearBuscarPaqueteDeServicioViewModelFactory(string descripcion)
        {
            // The service is queried before the view model is created, so an exception from the
            // search leaves no view model behind.
            var listaPaquetesDeServicio  = _gestionPaqueteDeServicioService.BuscarPaqueteDeServicioPorDescripcion(descripcion);
            var viewModel = _crearViewModel();
            viewModel.ListaBuscarPaquetesDeServicio = CrearListaBuscarPaquetesDeServicio(listaPaquetesDeServicio);

            return viewModel;
        }

        private BindingList<BuscarPaqueteDeServicioListItemModel> CrearListaBuscarPaquetesDeServicio(IEnumerable<PaqueteDeServicio> listaPaquetesDeServicio)
        {
            // The result is made into a list so that the projection below reads groups that are
            // already fully built.
            var listaListasDePaquetesDeServicioAgrupadosPorPaqueteDeServicioId = CrearListaDeListasDePaquetesDeServicioAgrupadosPorPaqueteDeServicioId(listaPaquetesDeServicio).ToList();

            var listaPaquetesDeServiciosDeLaBusqueda = new BindingList<BuscarPaqueteDeServicioListItemModel>();
            // Each group yields one item, using the first package in that group. For example, Ids
            // A, B, A give rows for A and B in that order, and the A row takes its description and
            // price from the first A. Indexing at zero cannot fail, because a group is only
            // created just before its first package is added.
            foreach (var buscarPaqueteDeServicioListItemModel in listaListasDePaquetesDeServicioAgrupadosPorPaqueteDeServicioId
                                                                .Select(listaPaqueteDeServicio => new BuscarPaqueteDeServicioListItemModel
                                                                 {
                                                                     PaqueteDeServicioId = listaPaqueteDeServicio[0].Id,
                                                                     DuracionSugerida = listaPaqueteDeServicio[0].DuracionSugerida,
                                                                     Descripcion = listaPaqueteDeServicio[0].Descripcion,
                                                                     Precio = listaPaqueteDeServicio[0].Precio,
                                                                 }))
            {
                listaPaquetesDeServiciosDeLaBusqueda.Add(buscarPaqueteDeServicioListItemModel);
            }

            return listaPaquetesDeServiciosDeLaBusqueda;
        }

        private IEnumerable<List<PaqueteDeServicio>> CrearListaDeListasDePaquetesDeServicioAgrupadosPorPaqueteDeServicioId(IEnumerable<PaqueteDeServicio> listaPaquetesDeServicio)
        {
            var listaDeListasDePaquetesDeServicioAgrupadosPorId = new List<List<PaqueteDeServicio>>();
            foreach (var paqueteDeServicio in listaPaquetesDeServicio)
            {
                var listaDePaquetesDeServicioAgrupadosPorId = ObtenerListaDePaquetesDeServicioConIdPaqueteDeServicio(listaDeListasDePaquetesDeServicioAgrupadosPorId, paqueteDeServicio.Id);

                // A null result means no group holds this Id yet, so a new group is started and
                // kept in arrival order.
                if (listaDePaquetesDeServicioAgrupadosPorId == null)
                {
                    listaDePaquetesDeServicioAgrupadosPorId = new List<PaqueteDeServicio>();
                    listaDeListasDePaquetesDeServicioAgrupadosPorId.Add(listaDePaquetesDeServicioAgrupadosPorId);
                }

                listaDePaquetesDeServicioAgrupadosPorId.Add(paqueteDeServicio);
            }

            return listaDeListasDePaquetesDeServicioAgrupadosPorId;
        }

        /// <summary>
        /// The method scans every group and each group's members, so the search work grows with the
        /// number of packages already grouped. It returns null when no member matches the Id.
        /// </summary>
        private List<PaqueteDeServicio> ObtenerListaDePaquetesDeServicioConIdPaqueteDeServicio(IEnumerable<List<PaqueteDeServicio>> listaDeListasDePaquetesDeServicioAgrupadosPorPaqueteDeServicioId, Guid id)
        {
            return listaDeListasDePaquetesDeServicioAgrupadosPorPaqueteDeServicioId
                .FirstOrDefault(listaDePaquetesDeServicio => listaDePaquetesDeServicio
                    .Any(paqueteDeServicio => paqueteDeServicio.Id.Equals(id)));
        }
    }
}
