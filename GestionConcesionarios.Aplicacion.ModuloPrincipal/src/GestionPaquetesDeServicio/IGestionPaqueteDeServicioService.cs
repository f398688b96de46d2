/*
 * Declares service package operations. Add, change and remove each work on a whole
 * PaqueteDeServicio or on its Guid and description, and lookups find packages by id or by
 * description.
 */
using System;
using System.Collections.Generic;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionPaquetesDeServicio
{
    public interface IGestionPaqueteDeServicioService
    {
        #region Métodos públicos

        void AddPaqueteDeServicio(PaqueteDeServicio paqueteDeServicio);

        /// <summary>
        /// In this field-based form a service package is described by only an id and a description.
        /// </summary>
        void AddPaqueteDeServicio(Guid idGuid, string descripcion);

        void ChangePaqueteDeServicio(PaqueteDeServicio paqueteDeServicio);

        void ChangePaqueteDeServicio(Guid idGuid, string descripcion);

        void RemovePaqueteDeServicio(PaqueteDeServicio paqueteDeServicio);

        void RemovePaqueteDeServicio(Guid idGuid);

        List<PaqueteDeServicio> BuscarPaqueteDeServicioPorId(Guid? id);

        List<PaqueteDeServicio> BuscarPaqueteDeServicioPorDescripcion(string descripcion);

        #endregion

    }
}
