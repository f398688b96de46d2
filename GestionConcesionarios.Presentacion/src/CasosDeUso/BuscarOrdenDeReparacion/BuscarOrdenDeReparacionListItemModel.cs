using System;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarOrdenDeReparacion
{
    /// <summary>
    /// One row of the repair-order search grid. Only the Id and the order number are required; the
    /// client and both dates may be null.
    /// </summary>
    public class BuscarOrdenDeReparacionListItemModel
    {      
        /// <summary>
        /// Obtener o establecer el OrdenDeReparacionId
        /// </summary>
        public Guid OrdenDeReparacionId { get; set; }
        /// <summary>
        /// Obtener o establecer el NumeroOrden
        /// </summary>
        public string NumeroOrden { get; set; }
        /// <summary>
        /// Obtener o establecer el IdCliente
        /// </summary>
        public Guid? IdCliente { get; set; }
        /// <summary>
        /// Obtener o establecer el Cliente
        /// </summary>
        public string Cliente { get; set; }
        /// <summary>
        /// Obtener o establecer el Matricula
        /// </summary>
        public string Matricula { get; set; }
        /// <summary>
        /// Obtener o establecer el Estado
        /// </summary>
        public string Estado { get; set; }
        /// <summary>
        /// Obtener o establecer la FechaHoraRecepcion
        /// </summary>
        public DateTime? FechaHoraRecepcion { get; set; }
        /// <summary>
        /// Obtener o establecer la FechaHoraEntrega
        /// </summary>
        public DateTime? FechaHoraEntrega { get; set; }
    }
}
