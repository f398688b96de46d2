/*
 * Contract for posing a yes/no question with a caption and getting a bool answer.
 */
namespace GestionConcesionarios.Presentacion.Infraestructura.MessageService
{
    public interface IAskService
    {
        bool AskYesNoQuestion(string question, string caption);
    }
}
