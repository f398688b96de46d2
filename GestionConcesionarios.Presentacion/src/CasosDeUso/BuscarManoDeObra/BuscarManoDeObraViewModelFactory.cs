/*
 * Creates BuscarManoDeObraViewModel instances for a labour search, either with an empty result
 * list or with the labour entries the service finds for a description. Each call gets a new
 * instance from the injected delegate and assigns it a new BindingList. Results from one search
 * are therefore never shared with another instance.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionManosDeObra;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarManoDeObra
{
    public class BuscarManoDeObraViewModelFactory : IModelFactory
    { 
        private readonly Func<BuscarManoDeObraViewModel> _crearViewModel;
        private readonly IGestionManoDeObraService _gestionManoDeObraService;

        /// <summary>
        /// Only crearViewModel is checked; a null delegate throws ArgumentNullException, while the
        /// service is stored as given.
        /// </summary>
        public BuscarManoDeObraViewModelFactory(IGestionManoDeObraService gestionManoDeObraService, Func<BuscarManoDeObraViewModel> crearViewModel)
        {
            if (crearViewModel == null)
            {
                throw new ArgumentNullException("crearViewModel");
            }
            _gestionManoDeObraService = gestionManoDeObraService;
            _crearViewModel = crearViewModel;
        }
        public BuscarManoDeObraViewModel CrearBuscarManoDeObraViewModelFactory()
        {
            var buscarManoDeObraViewModel = _crearViewModel();
            buscarManoDeObraViewModel.ListaBuscarManosDeObra = new BindingList<BuscarManoDeObraListItemModel>();
                return buscarManoDeObraViewModel;
        }

        public BuscarManoDeObraViewModel CrearBuscarManoDeObraViewModelFactory(string descripcion)
        {
            // The description is passed to the service unchanged. The result is mapped into list
            // items in the order the service returns them.
            var listaManosDeObra = _gestionManoDeObraService.BuscarManoDeObraPorDescripcion(descripcion);
            var buscarManoDeObraViewModel = _crearViewModel();
            buscarManoDeObraViewModel.ListaBuscarManosDeObra = CrearListaBuscarManosDeObra(listaManosDeObra);
            return buscarManoDeObraViewModel;
        }

        /// <summary>
        /// Projects each ManoDeObra into a list item that carries its id, description, duration and
        /// hourly price, then adds the items one by one. An empty sequence yields an empty list.
        /// </summary>
        private BindingList<BuscarManoDeObraListItemModel> CrearListaBuscarManosDeObra(IEnumerable<ManoDeObra> listaManosDeObra)
        {
            var lista = new BindingList<BuscarManoDeObraListItemModel>();
            foreach (var listItem in listaManosDeObra.Select(manoDeObra => new BuscarManoDeObraListItemModel
                {
                    ManoDeObraId = manoDeObra.Id,
                    Descripcion = manoDeObra.Descripcion,
                    Duracion = manoDeObra.Duracion,
                    PrecioPorHora = manoDeObra.PrecioPorHora
                }))
            {
                lista.Add(listItem);
            }
            return lista;
        }
    }
}
