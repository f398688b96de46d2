/*
 * Builds labor view models, either blank for a new entry or filled from the labor service by id.
 * Both paths get the instance from the injected delegate, which must not be null.
 */
using System;
using System.Collections.Generic;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionManosDeObra;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.ManosDeObra
{
    public class ManoDeObraViewModelFactory : IModelFactory
    {
        private readonly Func<ManoDeObraViewModel> _crearViewModel;
        private readonly IGestionManoDeObraService _gestionManoDeObraService;

        public ManoDeObraViewModelFactory(Func<ManoDeObraViewModel> crearViewModel, IGestionManoDeObraService gestionManoDeObraService)
        {
            if (crearViewModel == null)
            {
                throw new ArgumentNullException("crearViewModel");
            }

            _crearViewModel = crearViewModel;
            _gestionManoDeObraService = gestionManoDeObraService;
        }

        public ManoDeObraViewModel CrearManoDeObraViewModel()
        {
            var viewModel = _crearViewModel();
            // Guid.Empty, an empty description and zero duration and price mark a new, unsaved
            // entry.
            viewModel.Id = Guid.Empty;
            viewModel.Descripcion = string.Empty;
            viewModel.Duracion = 0;
            viewModel.PrecioPorHora = 0;
            return viewModel;
        }

        public ManoDeObraViewModel CrearManoDeObraViewModel(Guid manoDeObraId)
        {
            // The service returns a sequence, which the helper below reduces to one view model.
            var manoDeObraAux = _gestionManoDeObraService.BuscarManoDeObraPorId(manoDeObraId);
            var manoDeObraViewModel = CrearManoDeObraViewModelDesdeListaDeManosDeObra(manoDeObraAux);
            return manoDeObraViewModel;
        }

        /// <summary>
        /// Copies only the first element; with an empty sequence the delegate's instance is
        /// returned with none of these fields set, unlike the blank defaults of the parameterless
        /// overload.
        /// </summary>
        private ManoDeObraViewModel CrearManoDeObraViewModelDesdeListaDeManosDeObra(IEnumerable<ManoDeObra> lista)
        {
            var viewModel = _crearViewModel();
            foreach (var manoDeObra in lista)
            {
                viewModel.Id = manoDeObra.Id;
                viewModel.Descripcion = manoDeObra.Descripcion;
                viewModel.Duracion = manoDeObra.Duracion;
                viewModel.PrecioPorHora = manoDeObra.PrecioPorHora;
                // Returning inside the loop ignores any further matches.
                return viewModel;
            }
            return viewModel;
        }
    }
}
