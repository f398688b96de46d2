/*
 * Read-only application service that returns all brands by forwarding to the injected
 * IMarcaRepository's BuscarMarcas. It adds no filtering of its own.
 */
using System;
using System.Collections.Generic;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Dominio.ModuloPrincipal.Marcas;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Aplicacion.Core.Container;
namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionMarcas
{
    public class GestionMarcaService : IAplicacionService, IGestionMarcaService
    {
        #region Constructores & Dependencias

        private readonly IMarcaRepository _marcaRepository;

        /// <summary>
        /// The null check guarantees that _marcaRepository is set for every later call. The field
        /// is readonly and assigned only here.
        /// </summary>
        public GestionMarcaService(IMarcaRepository marcaRepository)
        {
            if (marcaRepository == null)
            {
                throw new ArgumentNullException("marcaRepository");
            }
            _marcaRepository = marcaRepository;
        }
        #endregion
     
        #region IGestionMarcaService Members

        public List<Marca> BuscarTodasLasMarcas()
        {
            return _marcaRepository.BuscarMarcas();
        }



        #endregion
    }
}
