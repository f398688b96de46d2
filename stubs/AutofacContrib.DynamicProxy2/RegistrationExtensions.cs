// A small working replacement of the Autofac extension for class interception through Castle
// DynamicProxy, which is not served: only the two calls of the dealership screens' model module. Each scanned type is
// built as a DynamicProxy subclass whose virtual members go through the interceptors named by
// InterceptedBy; those are kept in the registration's metadata, where the dealership screens' ProxyCreator reads them.
using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using Autofac.Builder;
using Autofac.Core;
using Autofac.Features.Scanning;
using Castle.DynamicProxy;

namespace AutofacContrib.DynamicProxy2
{
    public static class RegistrationExtensions
    {
        public const string InterceptorsPropertyName = "AutofacContrib.DynamicProxy2.RegistrationExtensions.InterceptorsPropertyName";

        private static readonly ProxyGenerator Generator = new ProxyGenerator();

        /// <summary>
        /// Each type the scan registers is replaced by its class proxy, constructed with the
        /// interceptors first and then the type's own constructor arguments.
        /// </summary>
        public static IRegistrationBuilder<TLimit, ScanningActivatorData, TRegistrationStyle> EnableClassInterceptors<TLimit, TRegistrationStyle>(
            this IRegistrationBuilder<TLimit, ScanningActivatorData, TRegistrationStyle> registration)
        {
            registration.ActivatorData.ConfigurationActions.Add((type, builder) =>
            {
                builder.ActivatorData.ImplementationType = Generator.ProxyBuilder.CreateClassProxyType(type, new Type[0], ProxyGenerationOptions.Default);
                builder.OnPreparing(e =>
                {
                    var interceptors = InterceptorServices(e.Component).Select(s => (IInterceptor)e.Context.ResolveService(s)).ToArray();
                    e.Parameters = new Parameter[] { new PositionalParameter(0, interceptors) }.Concat(e.Parameters);
                });
            });
            return registration;
        }

        public static IRegistrationBuilder<TLimit, TActivatorData, TStyle> InterceptedBy<TLimit, TActivatorData, TStyle>(
            this IRegistrationBuilder<TLimit, TActivatorData, TStyle> builder, params Type[] interceptorServiceTypes)
        {
            object existing;
            var services = builder.RegistrationData.Metadata.TryGetValue(InterceptorsPropertyName, out existing)
                ? ((IEnumerable<Service>)existing).ToList()
                : new List<Service>();
            services.AddRange(interceptorServiceTypes.Select(t => (Service)new TypedService(t)));
            builder.RegistrationData.Metadata[InterceptorsPropertyName] = services;
            return builder;
        }

        private static IEnumerable<Service> InterceptorServices(IComponentRegistration registration)
        {
            object services;
            return registration.Metadata.TryGetValue(InterceptorsPropertyName, out services)
                ? (IEnumerable<Service>)services
                : Enumerable.Empty<Service>();
        }
    }
}
