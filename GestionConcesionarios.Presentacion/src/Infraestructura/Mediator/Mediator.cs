/*
 * Adds registration of a single delegate under a message to the attribute-based registration in
 * MediatorBase.
 */
using System;

namespace GestionConcesionarios.Presentacion.Infraestructura.Mediator
{
    public class Mediator : MediatorBase, IMediator
    {
        public void Register(string message, Delegate callback)
        {
            var parameters = callback.Method.GetParameters();
            // The parameter count is checked before anything is stored, so a rejected delegate
            // leaves the map unchanged.
            if (parameters != null && parameters.Length > 1)
                throw new InvalidOperationException("The registered delegate should only have 0 or 1 parameter since the Mediator has up to 1 argument to pass");

            // Null marks a listener that takes no argument.
            var parameterType = (parameters != null && parameters.Length > 0) ? parameters[0].ParameterType : null;

            InvocationList.AddAction(message, callback.Target, callback.Method, parameterType);
        }

        public void UnRegister(object target)
        {
            // Removes every action of that target, whatever its message.
            InvocationList.RemoveAction(target);
        }
    }
}
