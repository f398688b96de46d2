/*
 * Core mediator contract: register a target, getting an IDisposable back, and broadcast named
 * messages with or without a typed parameter.
 */
using System;

namespace GestionConcesionarios.Presentacion.Infraestructura.Mediator
{
    public interface IMediatorBase
    {
        IDisposable Register(object target);
        void NotifyColleagues<T>(string message, T parameter);
        void NotifyColleagues(string message);
    }
}
