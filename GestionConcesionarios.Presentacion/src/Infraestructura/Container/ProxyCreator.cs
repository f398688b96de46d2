using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Autofac;
using Autofac.Core;
using AutofacContrib.DynamicProxy2;
using Castle.DynamicProxy;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.Infraestructura.Container
{
    // The GetInterceptors method does not looking for the Interceptors of the specified instance
    // because the service instance passed as a parameter is not registered in the ILifetimeScope 
    // (it is a new instance, not ResolveKeyed or Resolved from the ILifetimeScope). 
    public class ProxyCreator
    {
        /// <summary>
        /// Metadata key under which Autofac's DynamicProxy2 integration stores a registration's
        /// interceptor services.
        /// </summary>
        private const string InterceptorsPropertyName =
            "AutofacContrib.DynamicProxy2.RegistrationExtensions.InterceptorsPropertyName";

        private readonly ILifetimeScope _lifetimeScope;

        private readonly ProxyGenerator _proxyGen;

        public ProxyCreator(ILifetimeScope lifetimeScope)
        {
            _lifetimeScope = lifetimeScope;
            _proxyGen = new ProxyGenerator();
        }

        /// <summary>
        /// Wraps an existing instance in a class proxy that also implements INotifyPropertyChanged
        /// and IDataErrorInfo, with the interceptors registered for T. T's members must be virtual
        /// to be intercepted.
        /// </summary>
        public T CreateProxyFromInstance<T>(T instance) where T : ModelBase
        {
            IInterceptor[] interceptors = GetInterceptors<T>();
         
            var proxiedService = _proxyGen.CreateClassProxyWithTarget(typeof(T),
                                                           new Type[] { typeof(INotifyPropertyChanged), typeof(IDataErrorInfo) },
                                                           instance,
                                                           interceptors);

            // The proxy subclasses T, so the cast is expected to succeed.
            return proxiedService as T;
        }

        /// <summary>
        /// Matches the registration whose first service description equals T's full name; with no
        /// match, or no interceptor metadata, an empty array is returned and the proxy has no
        /// interceptors.
        /// </summary>
        private IInterceptor[] GetInterceptors<T>()
        {
            // Obtenemos el componentRegistration del servicio base, 
            // que contendrá los interceptores del servicio
            IComponentRegistration componentRegistration = _lifetimeScope.ComponentRegistry.Registrations
                .Where(t => t.Services.FirstOrDefault().Description == typeof(T).FullName)
                .FirstOrDefault();


            var serviceInterceptors = new List<Service>();
            object value;
            if (componentRegistration != null)
            {
                componentRegistration.Metadata.TryGetValue(InterceptorsPropertyName, out value);

                if (value != null)
                {
                    serviceInterceptors.AddRange((IEnumerable<Service>)value);
                }
            }

            // Se van añadiendo los interceptores	
            List<IInterceptor> proxyInterceptors = new List<IInterceptor>();

            foreach (var serviceInterceptor in serviceInterceptors)
            {
                // Each interceptor is resolved fresh from the scope, in registration order.
                proxyInterceptors.Add( _lifetimeScope.ResolveService(serviceInterceptor) as IInterceptor );
            }

            return proxyInterceptors.ToArray();
        }
    }
}
