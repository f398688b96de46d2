/*
 * Keeps, for each message key, the handlers registered for it, wrapped as WeakAction objects that
 * report through IsAlive whether they can still run. Adding, reading and removing by message all
 * lock the dictionary. Reading also prunes dead handlers and drops a key whose list has emptied.
 * Removal by target sweeps every key for that target or for dead handlers.
 */
using System;
using System.Reflection;

using System.Collections.Generic;

namespace GestionConcesionarios.Presentacion.Infraestructura.Mediator
{
    public class MessageToActionMap
    {
        // A mapping from a message key to a list of WeakActions.
        private readonly Dictionary<string, List<WeakAction>> _map =
                                new Dictionary<string, List<WeakAction>>();

        /// <summary>
        /// Adds a new Action for a specified message to the map.
        /// </summary>
        internal WeakAction AddAction(string message, object target, MethodInfo method, Type actionType)
        {
            if (message == null)
            {
                throw new ArgumentNullException("message");
            }

            if (method == null)
            {
                throw new ArgumentNullException("method");
            }

            WeakAction result;

            lock (_map)
            {
                // The first registration for a message creates its list and later ones append, so
                // the same target and method added twice are kept twice.
                if (!_map.ContainsKey(message))
                {
                    _map[message] = new List<WeakAction>();
                }

                result = new WeakAction(target, method, actionType);
                _map[message].Add(result);
            }

            return result;
        }

        /// <summary>
        /// Gets all Actions that correspond to a specified message.
        /// </summary>
        internal List<Delegate> GetActions(string message)
        {
            if (message == null)
            {
                throw new ArgumentNullException("message");
            }

            // Stays null when the message has no entry, so callers get null rather than an empty
            // list for unknown messages.
            List<Delegate> actionList = null;

            lock (_map)
            {
                if (_map.ContainsKey(message))
                {
                    var weakActions = _map[message];
                    actionList = GetWeakActionList(weakActions);

                    // If no weak actions remain, remove the Message from the dictionary.
                    if (weakActions.Count == 0)
                    {
                        _map.Remove(message);
                    }
                }
            }

            return actionList;
        }

        private List<Delegate> GetWeakActionList(List<WeakAction> weakActions)
        {
            var actionList = new List<Delegate>();

            // Walks backwards so that RemoveAt on a dead entry does not shift the entries still to
            // visit. The result is therefore in reverse registration order: handlers added A, B, C
            // come back C, B, A.
            for (var i = weakActions.Count - 1; i >= 0; i--)
            {
                var weakAction = weakActions[i];

                if (!weakAction.IsAlive)
                {
                    weakActions.RemoveAt(i);
                    continue;
                }

                actionList.Add(weakAction.CreateAction());
            }

            return actionList;
        }

        /// <summary>
        /// Removes a specified Action from a specified message.
        /// </summary>
        internal void RemoveAction(string message, WeakAction actionToRemove)
        {
            lock (_map)
            {
                if (_map.ContainsKey(message))
                {
                    var weakActions = _map[message];

                    for (var i = 0; i < weakActions.Count; i++)
                    {
                        // Compares by reference and removes only the first match, so a duplicate
                        // registration keeps one copy.
                        if (weakActions[i] == actionToRemove)
                        {
                            weakActions.RemoveAt(i);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes all Actions that correspond to a specified target, and those whose target is gone.
        /// </summary>
        internal void RemoveAction(object target)
        {
            lock (_map)
            {
                foreach (var message in _map.Keys)
                {
                    var weakActions = _map[message];

                    for (var i = 0; i < weakActions.Count; i++)
                    {
                        var action = weakActions[i];
                        // Dead handlers are removed before CreateAction is called on them. After
                        // Remove, i is stepped back so the element that slid into slot i is not
                        // skipped.
                        if (!action.IsAlive || action.CreateAction().Target.Equals(target))
                        {
                            weakActions.Remove(action);
                            i--;
                        }
                    }
                }
            }
        }

        internal void Clear()
        {
            _map.Clear();
        }
    }
}
