/*
 * Declares the labour item operations. Add, change and remove each work on a whole ManoDeObra
 * entity or on its Guid, description, duration and hourly price, and lookups find items by id or
 * by description.
 */
using System;
using System.Collections.Generic;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionManosDeObra
{
    public interface IGestionManoDeObraService
    {

        #region Métodos públicos

        void AddManoDeObra(ManoDeObra manoDeObra);

        /// <summary>
        /// Duration and hourly price are nullable decimals, so a labour item can be passed without
        /// either value.
        /// </summary>
        void AddManoDeObra(
                            Guid idGuid,
                            string descripcion,
                            decimal? duracion,
                            decimal? precioPorHora);

        void ChangeManoDeObra(ManoDeObra manoDeObra);

        void ChangeManoDeObra(
                                Guid idGuid,
                                string descripcion,
                                decimal? duracion,
                                decimal? precioPorHora);

        void RemoveManoDeObra(ManoDeObra manoDeObra);

        void RemoveManoDeObra(Guid idGuid);

        List<ManoDeObra> BuscarManoDeObraPorId(Guid? id);

        List<ManoDeObra> BuscarManoDeObraPorDescripcion(string descripcion);
        #endregion
    }
}
