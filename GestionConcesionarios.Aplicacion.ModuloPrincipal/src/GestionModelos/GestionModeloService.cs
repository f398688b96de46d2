/*
 * Application service for models that turns queries into repository calls. Filtering by brand goes
 * through a specification object, while the full listing calls the repository directly.
 */
using GestionConcesionarios.Aplicacion.Core.Container;
using GestionConcesionarios.Dominio.ModuloPrincipal.Modelos;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using System;
using System.Collections.Generic;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionModelos
{
    public class GestionModeloService : IAplicacionService, IGestionModeloService
    {
        #region Atributos

        private readonly IModeloRepository _modeloRepository;
        #endregion

        #region Constructores
        public GestionModeloService(IModeloRepository modeloRepository)
        {
            if (modeloRepository == null)
            {
                throw new ArgumentNullException("modeloRepository");
            }
            _modeloRepository = modeloRepository;
        }

        #endregion
        #region Métodos públicos
        public List<Modelo> BuscarListaModeloPorIdMarca(string idMarca)
        {
            // Wraps the brand id in IdMarcaModeloSpecification so the repository applies the
            // filter. idMarca is passed on as given, so how a null or empty id is handled rests
            // with the specification.
            var spec = new IdMarcaModeloSpecification(idMarca);
            return _modeloRepository.BuscarModelo(spec);
        }

        /// <summary>
        /// Returns IList rather than List, unlike the brand filter, so callers can rely only on the
        /// interface.
        /// </summary>
        public IList<Modelo> BuscarTodosLosModelos()
        {
            return _modeloRepository.BuscarModelos();

        }
        #endregion

    }
}
