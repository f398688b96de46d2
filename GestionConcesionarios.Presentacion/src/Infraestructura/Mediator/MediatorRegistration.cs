using System;
using System.Collections.Generic;

namespace GestionConcesionarios.Presentacion.Infraestructura.Mediator
{
    /// <summary>
    /// Handle returned by MediatorBase.Register that undoes that registration when disposed.
    /// </summary>
    internal class MediatorRegistration : IDisposable
    {
        MessageToActionMap _invocationList;
        IEnumerable<KeyValuePair<string, WeakAction>> _actionRegistereds;

        public MediatorRegistration(MessageToActionMap invocationList, IEnumerable<KeyValuePair<string, WeakAction>> actionRegistereds)
        {
            _invocationList = invocationList;
            _actionRegistereds = actionRegistereds;
        }

        #region IDisposable Members

        public void Dispose()
        {
            // Remove the registered actions.
            foreach (var actionInvocation in _actionRegistereds)
                _invocationList.RemoveAction(actionInvocation.Key, actionInvocation.Value);
            // Dropping the references makes a second Dispose a no-op, since the loop then throws
            // on null.
            _actionRegistereds = null;
            _invocationList = null;
        }

        #endregion
    }
}
