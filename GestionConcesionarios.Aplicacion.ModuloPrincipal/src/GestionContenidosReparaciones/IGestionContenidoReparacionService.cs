/*
 * Declares add, change, remove and lookup operations for repair content records. Each mutation
 * comes in an entity form and in a form that takes only the record's Guid.
 */
using System;
using System.Collections.Generic;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionContenidosReparaciones
{
    public interface IGestionContenidoReparacionService
    {
        #region Métodos públicos

        void AddContenidoReparacion(ContenidoReparacion contenidoReparacion);

        /// <summary>
        /// The Guid-only overload receives no other field values, so it carries nothing but the
        /// identifier.
        /// </summary>
        void AddContenidoReparacion(Guid idGuid);

        void ChangeContenidoReparacion(ContenidoReparacion contenidoReparacion);

        void ChangeContenidoReparacion(Guid idGuid);

        void RemoveContenidoReparacion(ContenidoReparacion contenidoReparacion);

        void RemoveContenidoReparacion(Guid idGuid);

        List<ContenidoReparacion> BuscarContenidoReparacionPorId(Guid? id);
        #endregion

    }
}
