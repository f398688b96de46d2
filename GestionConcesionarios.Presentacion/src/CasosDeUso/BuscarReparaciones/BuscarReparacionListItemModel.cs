/*
 * One repair order row in a search result. Both timestamps and IdCliente are nullable, so an order
 * may lack a delivery time or a linked customer.
 */
using System;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarReparaciones
{
    public class BuscarReparacionListItemModel
    {
        public Guid OrdenDeReparacionId { get; set; }
        public string NumeroOrden { get; set; }
        public DateTime? FechaHoraRecepcion { get; set; }
        public DateTime? FechaHoraEntrega { get; set; }
        public string Estado { get; set; }
        public Guid? IdCliente { get; set; }
        public string Cliente { get; set; }
        public string Matricula { get; set; }
    }
}
