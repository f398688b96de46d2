/*
 * Carries the repair search filters and exposes Hay* flags that tell whether the plate or the
 * order id has been set.
 */
using System;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarReparaciones
{
    public class CriteriosBusquedaReparacion
    {
        public string Matricula { get; set; }
        public Guid IdOrdenDeReparacion { get; set; }
        public Guid? IdEmpleado { get; set; }
        
        /// <summary>
        /// Whitespace counts as absent, so " " gives false. For the order id, an unset Guid
        /// (Guid.Empty) gives false.
        /// </summary>
        public bool HayMatricula { get { return !string.IsNullOrWhiteSpace(Matricula); } }
        public bool HayOrdenDeReparacion { get { return IdOrdenDeReparacion != Guid.Empty; } }
    }
}
