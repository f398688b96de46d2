/*
 * Castle DynamicProxy interceptor that gives proxied models property change notification. It
 * handles PropertyChanged subscriptions itself instead of passing them to the target. After each
 * property setter runs, it raises PropertyChanged and asks the model to track the change. It then
 * revalidates the model with a validator looked up by type name. Finally it passes the validity to
 * a view configurator registered under the type's full name. Subscribers are held by the
 * interceptor instance, so any proxies sharing one instance also share subscribers.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Autofac;
using Autofac.Features.Indexed;
using Castle.DynamicProxy;
using FluentValidation;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.Infraestructura.Interceptors
{
    public class NotifyPropertyChangedInterceptor : IInterceptor
    {
        private readonly IIndex<string, IValidator> _validatorIndex;
        private readonly IIndex<string, IViewConfigurator> _viewConfiguratorIndex;

        public NotifyPropertyChangedInterceptor(IIndex<string, IValidator> validatorIndex,
                                                IIndex<string, IViewConfigurator> viewConfiguratorIndex)
        {
            if (validatorIndex == null) throw new ArgumentNullException("validatorIndex");
            if (viewConfiguratorIndex == null) throw new ArgumentNullException("viewConfiguratorIndex");

            // INYECCIÓN DE DEPENDENCIAS POR AUTOFAC utilizando un Index
            _validatorIndex = validatorIndex;
            _viewConfiguratorIndex = viewConfiguratorIndex;
        }

        /// <summary>
        /// Starts as a no-op handler so calling it never meets null, even after every real
        /// subscriber has been removed.
        /// </summary>
        private PropertyChangedEventHandler _subscribers = (c, e) => { };

        public void Intercept(IInvocation invocation)
        {
            // Add and remove calls are not passed to the target, so the target's own event never
            // gets subscribers; notifications come only from this interceptor.
            if (invocation.Method.Name.StartsWith("add_PropertyChanged"))
            {
                var subscriber = (PropertyChangedEventHandler) invocation.Arguments[0];
                _subscribers += subscriber;
                return;
            }

            if (invocation.Method.Name.StartsWith("remove_PropertyChanged"))
            {
                var subscriber = (PropertyChangedEventHandler) invocation.Arguments[0];
                _subscribers -= subscriber;
                return;
            }

            // The setter runs before notification, so subscribers and validation read the new
            // value.
            invocation.Proceed();

            // PROPIEDADES SET
            if (invocation.Method.Name.StartsWith("set_"))
            {
                // Strips the "set_" prefix; for example, set_Nombre gives "Nombre". The
                // notification fires on every set, even when the value does not change.
                var propertyName = invocation.Method.Name.Substring(4);

                // The sender is the intercepted target object, not the proxy.
                _subscribers(invocation.InvocationTarget, new PropertyChangedEventArgs(propertyName));
                TrackPropertyChange(invocation, propertyName);
                ConfigureView(invocation);
            }
        }

        /// <summary>
        /// Returns true when no validator is found or the target is not a ModelBase. Otherwise it
        /// stores the outcome in the model's IsValid and returns it.
        /// </summary>
        private bool IsObjectValid(IInvocation invocation)
        {
            if (invocation == null) throw new ArgumentNullException("invocation");

            var validator = GetValidator(invocation);
            if (validator == null) return true;

            var model = invocation.InvocationTarget as ModelBase;
            if (model == null) return true;

            var validationResult = validator.Validate(new ValidationContext<object>(invocation.InvocationTarget));

            model.IsValid = !validationResult.Errors.Any();

            Console.WriteLine("Validando {0} : resulado {1}", model.GetType().Name, model.IsValid.ToString());

            return model.IsValid;
        }

        private IValidator GetValidator(IInvocation invocation)
        {
            if (invocation == null) throw new ArgumentNullException("invocation");

            IValidator validator;

            _validatorIndex.TryGetValue(GetValidatorServiceKey(invocation), out validator);

            return validator;
        }

        private static string GetValidatorServiceKey(IInvocation invocation)
        {
            // For example, a target type ArticuloViewModel gives the key
            // "ArticuloViewModelValidator"; validators are keyed by short type name.
            return invocation.TargetType.Name + "Validator";
        }


        private IViewConfigurator GetViewConfigurator(IInvocation invocation)
        {
            IViewConfigurator viewConfigurator;

            // Unlike validators, view configurators are keyed by the full type name, namespace
            // included.
            _viewConfiguratorIndex.TryGetValue(invocation.TargetType.FullName, out viewConfigurator);

            return viewConfigurator;
        }

        /// <summary>
        /// Runs on every property set: validation always happens, and the configurator, if one is
        /// registered, refreshes all properties with the result.
        /// </summary>
        private void ConfigureView(IInvocation invocation)
        {
            if (invocation == null) throw new ArgumentNullException("invocation");

            var isObjectValid = IsObjectValid(invocation);

            var viewConfigurator = GetViewConfigurator(invocation);
            if (viewConfigurator != null)
            {
                Console.WriteLine("Firing all properties changed {0}", viewConfigurator.GetType().Name);
                viewConfigurator.FireAllPropertiesChanged(isObjectValid);
            }
        }

        /// <summary>
        /// Targets that are not IModel get notified but no change tracking.
        /// </summary>
        private void TrackPropertyChange(IInvocation invocation, string propertyName)
        {
            var model = invocation.InvocationTarget as IModel;
            if (model != null)
            {
                model.TrackPropertyChange(propertyName);
            }
        }
    }
}
