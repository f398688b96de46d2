/*
 * Message hub shared by forms: Register scans an object for methods marked with
 * MediatorMessageSinkAttribute and stores them in a MessageToActionMap, and NotifyColleagues calls
 * whatever is stored under a message. Each Register call returns its own disposable that removes
 * exactly the actions that call added.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace GestionConcesionarios.Presentacion.Infraestructura.Mediator
{
    public abstract class MediatorBase : IMediatorBase
    {

        #region IMediator Members

        public IDisposable Register(object target)
        {
            if (target == null)
                throw new ArgumentNullException("target");

            var actionsRegistered = new List<KeyValuePair<string, WeakAction>>();

            // Non-public instance methods are scanned too, and inherited attributes count, so
            // marked private handlers are registered.
            foreach (MethodInfo method in target.GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
            {
                // Each attribute on a method adds its own action, so a method with two attributes
                // listens to two messages.
                foreach (MediatorMessageSinkAttribute attribute in method.GetCustomAttributes(typeof(MediatorMessageSinkAttribute), true))
                {
                    if (method.GetParameters().Length > 1)
                        throw new InvalidOperationException("The registered method should less than 2 parameters since the Mediator has a maximum 1 argument to pass");

                    // The parameter type comes from the attribute, not from the method's signature
                    // as in Mediator.Register.
                    actionsRegistered.Add(
                         new KeyValuePair<string, WeakAction>(attribute.Message,
                         InvocationList.AddAction(attribute.Message, target, method, attribute.ParameterType)));
                }
            }

            // Disposing this removes only these pairs, leaving the same target's registrations
            // made by other calls.
            return new MediatorRegistration(InvocationList, actionsRegistered);
        }

        /// <summary>
        /// Every listener of the message is invoked in turn; one whose parameter does not take the
        /// argument is skipped, so the rest still run. An exception thrown by a listener reaches
        /// the sender, wrapped in a TargetInvocationException.
        /// </summary>
        public void NotifyColleagues<T>(string message, T parameter)
        {
            // Null means nothing is registered for the message, and the notification does nothing.
            var list = InvocationList.GetActions(message);
            if (list != null)
                list.ForEach(action =>
                {
                    try
                    {
                        action.DynamicInvoke(parameter);
                    }
                    catch (TargetInvocationException) { throw; }
                    catch (Exception) { }
                });
        }

        /// <summary>
        /// Listeners are called with no argument; one that expects an argument fails and is
        /// skipped, as in the overload above.
        /// </summary>
        public void NotifyColleagues(string message)
        {
            var list = InvocationList.GetActions(message);
            if (list != null)
                list.ForEach(action =>
                {
                    try
                    {
                        action.DynamicInvoke();
                    }
                    catch (TargetInvocationException) { throw; }
                    catch (Exception) { }
                });
        }

        #endregion

        #region Properties


        /// <summary>
        /// One map per mediator instance, shared by registration, notification and every
        /// MediatorRegistration it returns.
        /// </summary>
        MessageToActionMap _invocationList = new MessageToActionMap();
        protected MessageToActionMap InvocationList
        {
            get { return _invocationList; }
        }
        #endregion
    }
}
