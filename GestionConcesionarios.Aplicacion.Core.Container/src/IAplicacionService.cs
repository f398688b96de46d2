namespace GestionConcesionarios.Aplicacion.Core.Container
{
    /// <summary>
    /// Marks the application services that the container registers by scanning.
    /// </summary>
    public interface IAplicacionService
    {
    }
}
