/*
 * Extends the base mediator with delegate registration under a message name and unregistration by
 * object.
 */
using System;

namespace GestionConcesionarios.Presentacion.Infraestructura.Mediator
{
    public interface IMediator : IMediatorBase
    {
        void Register(string message, Delegate callback);
        void UnRegister(object obj);
    }
}
