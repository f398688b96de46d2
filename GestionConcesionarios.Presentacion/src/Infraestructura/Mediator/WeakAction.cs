/*
 * Holds a method and its target through a weak reference, so the target can still be collected,
 * and rebuilds a delegate on each request. With no parameter type the delegate is Action,
 * otherwise Action<T> for that type.
 */
using System;
using System.Reflection;

namespace GestionConcesionarios.Presentacion.Infraestructura.Mediator
{
    internal class WeakAction
    {
        readonly MethodInfo _method;
        readonly Type _delegateType;
        readonly WeakReference _weakRef;

        internal WeakAction(object target, MethodInfo method, Type parameterType)
        {
            _weakRef = new WeakReference(target);
            _method = method;

            if (parameterType == null)
            {
                _delegateType = typeof(Action);
                return;
            }

            _delegateType = typeof(Action<>).MakeGenericType(parameterType);
        }

        /// <summary>
        /// Creates the action that this object is a delegate for.
        /// </summary>
        internal Delegate CreateAction()
        {
            object target = _weakRef.Target;

            // Yields null once the target has been collected, so the result must be checked before
            // invoking.
            return target == null ? null : Delegate.CreateDelegate(_delegateType, target, _method);
        }

        public bool IsAlive
        {
            get { return _weakRef.IsAlive && _weakRef.Target != null; }
        }
    }
}
