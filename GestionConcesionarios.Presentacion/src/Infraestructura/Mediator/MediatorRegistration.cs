/*
 * Disposable handle returned by MediatorBase.Register that undoes that one registration by
 * removing its message and action pairs from the shared map.
 */
using System;
using System.Collections.Generic;

namespace GestionConcesionarios.Presentacion.Infraestructura.Mediator
{
    internal class MediatorRegistration : IDisposable
    {
        MessageToActionMap _invocationList;
        IEnumerable<KeyValuePair<string, WeakAction>> _registeredActions;

        public MediatorRegistration(MessageToActionMap invocationList, IEnumerable<KeyValuePair<string, WeakAction>> registeredActions)
        {
            _invocationList = invocationList;
            _registeredActions = registeredActions;
        }

        #region IDisposable Members

        /// <summary>
        /// Each pair is removed by both message and action, so other actions of the same target
        /// under the same message stay registered.
        /// </summary>
        public void Dispose()
        {
            // Remove the registered actions.
            foreach (var actionInvocation in _registeredActions)
                _invocationList.RemoveAction(actionInvocation.Key, actionInvocation.Value);
            // The references are dropped, so a second Dispose throws on the null list.
            _registeredActions = null;
            _invocationList = null;
        }

        #endregion
    }
}
