/*
 * Read-only service that returns Poblacion records filtered by province. It passes the province id
 * string into a specification and returns the list the repository produces for it.
 */
using System;
using System.Collections.Generic;
using GestionConcesionarios.Dominio.ModuloPrincipal.Poblaciones;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionPoblaciones
{
    public class GestionPoblacionService : Core.Container.IAplicacionService, IGestionPoblacionService
    {
        #region Attributes

        private readonly IPoblacionRepository _poblacionRepository;

        #endregion

        #region Constructors

        public GestionPoblacionService(IPoblacionRepository poblacionRepository)
        {
            // The only dependency; a null value fails at construction rather than on the first
            // search.
            if (poblacionRepository == null)
            {
                throw new ArgumentNullException("poblacionRepository");
            }

            _poblacionRepository = poblacionRepository;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Busqueda de poblaciones por Id Provincia
        /// </summary>
        public List<Poblacion> BuscarListaPoblacionPorIdProvincia(string idProvincia)
        {
            // The province id is a string here, unlike the Guid keys in the other services. It is
            // not checked, so null or empty values are left to the specification.
            var spec = new IdProvinciaPoblacionSpecification(idProvincia);

            return _poblacionRepository.BuscarPoblacion(spec);
        }
    
        #endregion
    }
}
