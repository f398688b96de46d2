/*
 * Builds the service-package view model, either blank or from a stored package. Both paths get the
 * instance from the injected delegate. The id overload asks the service for matching packages and
 * uses only the first. It splits that package's Paquete entries into article lines and labour
 * lines, each with quantity 1, then copies the stored price.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionPaquetesDeServicio;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Presentacion.CasosDeUso.PaquetesDeServicio
{
    public class PaqueteDeServicioViewModelFactory : IModelFactory
    {
        /// <summary>
        /// Source of every view model instance; the constructor requires it.
        /// </summary>
        private readonly Func<PaqueteDeServicioViewModel> _crearViewModel;
        private readonly IGestionPaqueteDeServicioService _gestionPaqueteDeServicioService;

        /// <summary>
        /// Construir una nueva instancia del PaqueteDeServicioViewModelFactory.
        /// </summary>
        /// <param name="crearViewModel">El método de fábrica para crear nuevos PaqueteDeServicioViewModel.</param>
        /// <param name="gestionPaqueteDeServicioService">El servicio de gestión de paquetes de servicio.</param>
        public PaqueteDeServicioViewModelFactory
            (Func<PaqueteDeServicioViewModel> crearViewModel, IGestionPaqueteDeServicioService gestionPaqueteDeServicioService)
        {
            if (crearViewModel == null)
            {
                throw new ArgumentNullException("crearViewModel");
            }

            _crearViewModel = crearViewModel;
            _gestionPaqueteDeServicioService = gestionPaqueteDeServicioService;
        }

        /// <summary>
        /// Crear una nueva instancia del PaqueteDeServicioViewModel
        /// </summary>
        /// <returns>La nueva instancia del PaqueteDeServicioViewModel</returns>
        public PaqueteDeServicioViewModel CrearPaqueteDeServicioViewModel()
        {
            var paqueteDeServicioViewModel = _crearViewModel();

            // Blank state for a new package: empty id and description, price 0 and two empty line
            // lists, so the bound grids start non-null.
            paqueteDeServicioViewModel.Id = Guid.Empty;
            paqueteDeServicioViewModel.Descripcion = string.Empty;
            paqueteDeServicioViewModel.Precio = 0;

            paqueteDeServicioViewModel.SetLineasArticuloDelPaqueteDeServicio(new BindingList<PaqueteDeServicioViewModel.LineaArticuloViewModel>());
            paqueteDeServicioViewModel.SetLineasManoDeObraDelPaqueteDeServicio(new BindingList<PaqueteDeServicioViewModel.LineaManoDeObraViewModel>());

            return paqueteDeServicioViewModel;
        }

        /// <summary>
        /// Crear una nueva instancia del PaqueteDeServicioViewModel desde un paqueteDeServicio existente
        /// </summary>
        /// <param name="paqueteDeServicioId">El id del paqueteDeServicio con el que se inicializarán los datos del PaqueteDeServicio</param>
        /// <returns>La nueva instancia del PaqueteDeServicioViewModel</returns>
        public PaqueteDeServicioViewModel CrearPaqueteDeServicioViewModel(Guid paqueteDeServicioId)
        {
            // The service returns a collection even for a single id; only its first item is used
            // below.
            var listaDePaqueteDeServicio = _gestionPaqueteDeServicioService.BuscarPaqueteDeServicioPorId(paqueteDeServicioId);
            var paqueteDeServicioViewModel = CrearPaqueteDeServicioViewModelDesdeListaDePaquetesDeServicio(listaDePaqueteDeServicio);

            return paqueteDeServicioViewModel;
        }

        private PaqueteDeServicioViewModel CrearPaqueteDeServicioViewModelDesdeListaDePaquetesDeServicio(IEnumerable<PaqueteDeServicio> lista)
        {
            // Created before the loop so an empty result still yields a view model. In that case
            // it is left as the delegate returned it, with no fields or line lists set.
            var escenario = _crearViewModel();

            foreach (var paqueteDeServicio in lista)
            {
                // Copies the first package and returns at once, so any further packages returned
                // for the same id are ignored.
                escenario.Id = paqueteDeServicio.Id;
                escenario.Descripcion = paqueteDeServicio.Descripcion;

                // Both line lists are rebuilt into fresh BindingLists from the package's Paquete
                // entries on each call.
                escenario.SetLineasArticuloDelPaqueteDeServicio(ObtenerLineasArticuloDelPaqueteDeServicio(paqueteDeServicio));
                escenario.SetLineasManoDeObraDelPaqueteDeServicio(ObtenerLineasManoDeObraDelPaqueteDeServicio(paqueteDeServicio));

                // Precio is the stored package price, not a sum of the line amounts built above.
                escenario.Precio = paqueteDeServicio.Precio;
                
                return escenario; //Unicamente se obtiene el primer elemento
            }

            return escenario;
        }

        /// <summary>
        /// Keeps only entries with an Articulo. An entry that has both an Articulo and a ManoDeObra
        /// appears in this list and also in the labour list.
        /// </summary>
        private BindingList<PaqueteDeServicioViewModel.LineaArticuloViewModel> ObtenerLineasArticuloDelPaqueteDeServicio(PaqueteDeServicio paqueteDeServicio)
        {
            var listaLineasArticuloDelPaqueteDeServicio = new BindingList<PaqueteDeServicioViewModel.LineaArticuloViewModel>();

            // Quantity is fixed at 1, so ImporteLinea equals PrecioUnidad; an article with
            // CosteActual 35 gives a line of 1 x 35 = 35.
            foreach (var lineaArticulo in paqueteDeServicio.Paquete.Where(paquete => paquete.Articulo != null).Select(paquete => new PaqueteDeServicioViewModel.LineaArticuloViewModel
            {
                Id = paquete.Articulo.Id,
                Descripcion = paquete.Articulo.Descripcion,
                Cantidad = 1,
                PrecioUnidad = paquete.Articulo.CosteActual,
                ImporteLinea = paquete.Articulo.CosteActual
            }))
            {
                listaLineasArticuloDelPaqueteDeServicio.Add(lineaArticulo);
            }

            return listaLineasArticuloDelPaqueteDeServicio;
        }        

        /// <summary>
        /// Mirrors the article method for entries with a ManoDeObra, pricing each line at
        /// PrecioPorHora for one unit, so ImporteLinea equals PrecioPorHora.
        /// </summary>
        private BindingList<PaqueteDeServicioViewModel.LineaManoDeObraViewModel> ObtenerLineasManoDeObraDelPaqueteDeServicio(PaqueteDeServicio paqueteDeServicio)
        {
            var listaLineasManoDeObraDelPaqueteDeServicio = new BindingList<PaqueteDeServicioViewModel.LineaManoDeObraViewModel>();

            foreach (var lineaManoDeObra in paqueteDeServicio.Paquete.Where(paquete => paquete.ManoDeObra != null).Select(paquete => new PaqueteDeServicioViewModel.LineaManoDeObraViewModel
            {
                Id = paquete.ManoDeObra.Id,
                Descripcion = paquete.ManoDeObra.Descripcion,
                Cantidad = 1,
                PrecioUnidad = paquete.ManoDeObra.PrecioPorHora,
                ImporteLinea = paquete.ManoDeObra.PrecioPorHora
            }))
            {

                listaLineasManoDeObraDelPaqueteDeServicio.Add(lineaManoDeObra);
            }

            return listaLineasManoDeObraDelPaqueteDeServicio;
        }
    }
}
