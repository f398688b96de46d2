/*
 * Holds one row of a customer search result as plain settable properties keyed by ClienteId.
 * BuscarClientePresenter passes a row of this type on when a customer is chosen.
 */
using System;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarCliente
{
    public class BuscarClienteListItemModel
    {
        public Guid ClienteId { get; set; }
        public string Nombre { get; set; }
        public string PrimerApellido { get; set; }
        public string SegundoApellido { get; set; }
        public string Observaciones { get; set; }
        public string Telefonos { get; set; }
        public string CorreoElectronico { get; set; }
        public string Direccion { get; set; }
    }
}
