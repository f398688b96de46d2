using System;
using System.Collections.Generic;
using GestionConcesionarios.Aplicacion.Core.Container;
using GestionConcesionarios.Dominio.ModuloPrincipal.TiposDeCombustible;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionTiposCombustible
{
    /// <summary>
    /// Servicio para la gestión de tipos de combustible
    /// </summary>
    public class GestionTipoCombustibleService : IAplicacionService, IGestionTipoCombustibleService
    {
        /// <summary>
        /// Read-only service; only lists fuel types.
        /// </summary>
        private readonly ITipoCombustibleRepository _tipoCombustibleRepository;
        /// <summary>
        /// Constructor de la clase para la gestión de tipos de combustible
        /// </summary>
        /// <param name="tipoCombustibleRepository">Repositorio necesario</param>
        public GestionTipoCombustibleService(ITipoCombustibleRepository tipoCombustibleRepository)
        {
            // A null repository is rejected here so the lookup below never has to check it.
            if (tipoCombustibleRepository == null)
            {
                throw new ArgumentNullException("tipoCombustibleRepository");
            }

            this._tipoCombustibleRepository = tipoCombustibleRepository;
        }
        /// <summary>
        /// Método para obtener la colección de todos los tipos de combustible
        /// </summary>
        /// <returns>Lista de tipos de combustible</returns>
        public List<TipoCombustible> BuscarTodosLosTiposDeCombustible()
        {
            // The result comes straight from the repository, unfiltered and in its order.
            return this._tipoCombustibleRepository.BuscarTipoCombustible();
        }
    }
}
