/*
 * Contract for showing the user a plain message, a warning or an error.
 */
namespace GestionConcesionarios.Presentacion.Infraestructura.MessageService
{
    public interface IShowMessageService
    {
        void ShowMessage(string message);

        void ShowWarning(string message);

        void ShowError(string message);
    }
}
