/*
 * Pairs a typed Codigo value with its display text Descripcion.
 */
namespace GestionConcesionarios.Presentacion.Infraestructura.Helpers
{
    public class LookUpItem<T>
    {
        public T Codigo { get; set; }

        public string Descripcion { get; set; }
    }
}
