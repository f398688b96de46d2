/*
 * One row of a labour search result. Duracion and PrecioPorHora are nullable, so a row may lack
 * either value.
 */
using System;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarManoDeObra
{
    public class BuscarManoDeObraListItemModel
    {
        public Guid ManoDeObraId { get; set; }
        public string Descripcion { get; set; }
        public decimal? Duracion { get; set; }
        public decimal? PrecioPorHora { get; set; }
    }
}
