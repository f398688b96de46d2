/*
 * One service package row in a search result. Seleccionar is a per-row flag, and the presenter
 * hands over the whole model, so listeners can read it for each row.
 */
using System;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarPaqueteDeServicio
{
    public class BuscarPaqueteDeServicioListItemModel
    {
        public Guid PaqueteDeServicioId { get; set; }
        public string Descripcion { get; set; }
        public decimal Precio { get; set; }
        public bool Seleccionar { get; set; }
        public decimal? DuracionSugerida { get; set; }
    }
}
