/*
 * Returns one mediator per MediatorEnumerator value and registers or unregisters targets with
 * them.
 */
namespace GestionConcesionarios.Presentacion.Infraestructura.Mediator
{
    public interface IMediatorManager
    {
        IMediator this[MediatorEnumerator index] { get; }
        void Unregister(object target);
        void Register(object target);
    }
}
