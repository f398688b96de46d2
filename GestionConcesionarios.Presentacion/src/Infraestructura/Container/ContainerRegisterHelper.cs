/*
 * Autofac activation handler: after an instance is activated, it resolves the mediator manager
 * from the activation context and registers the instance if its type or a base type carries
 * RegisterInMediatorAttribute.
 */
using System;
using Autofac;
using Autofac.Core;
using GestionConcesionarios.Presentacion.Infraestructura.Mediator;

namespace GestionConcesionarios.Presentacion.Infraestructura.Container
{
    public static class ContainerRegisterHelper
    {
        public static void RegisterInMediator(IActivatedEventArgs<object> obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            var type = obj.Instance.GetType();
            // Inherited attributes count too, because the inherit argument is true.
            var attributes = type.GetCustomAttributes(typeof(RegisterInMediatorAttribute), true);
            // Registration runs once per attribute found; with none, nothing is registered.
            foreach (var attr in attributes)
            {
                var attrReal = (RegisterInMediatorAttribute) attr;

                // buscamos el mediator y registramos el objeto
                var mediatorManager = obj.Context.Resolve<IMediatorManager>();
                mediatorManager.Register(obj.Instance);
            }
        }
    }
}
