/*
 * Autofac module that registers the presentation infrastructure and scans the given assemblies for
 * views and view configurators. It registers the message service, the mediator keyed under
 * FormManager, and the form manager as single instances, and the form manager hooks itself into
 * the mediator when it is activated. An open generic FormContext is registered together with a
 * Func that closes it over a form type at run time; this is the factory the main presenter
 * receives. A namespace filter limits which scanned types are registered.
 */
using System;
using System.Linq;
using System.Reflection;
using Autofac;
using GestionConcesionarios.Infraestructura.Helpers;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.Infraestructura;
using GestionConcesionarios.Presentacion.Infraestructura.Mediator;
using GestionConcesionarios.Presentacion.Infraestructura.MessageService;
namespace GestionConcesionarios.Presentacion.Infraestructura.Container
{
    public class ViewModule : Autofac.Module
    {

        private readonly Assembly[] _assemblies;
        private readonly string[] _namespaces;

        /// <summary>
        /// An empty filter list accepts every namespace; otherwise a substring match is enough, so
        /// "CasosDeUso" accepts "GestionConcesionarios.Presentacion.CasosDeUso.Clientes". Types
        /// with no namespace are always skipped.
        /// </summary>
        private bool IsNamespaceToScan(string @namespace)
        {
            if (@namespace == null)
            {
                return false;
            }

            return _namespaces.Length == 0 || _namespaces.Any(@namespace.Contains);
        }

        /// <summary>
        /// At least one assembly is required, while an empty namespace array is allowed and means
        /// no filtering.
        /// </summary>
        public ViewModule(Assembly[] assemblies, string[] namespaces)
        {
            if (assemblies == null)
            {
                throw new ArgumentNullException("assemblies");
            }
            if (namespaces == null)
            {
                throw new ArgumentNullException("namespaces");
            }
            if (assemblies.Length == 0)
            {
                throw new ArgumentException("no assemblies to scan", "assemblies");
            }

            _assemblies = assemblies;
            _namespaces = namespaces;
        }

        protected override void Load(ContainerBuilder builder)
        {
            builder
                .RegisterType<WindowsFormsMessageService>()
                .SingleInstance();

            builder
                .RegisterType<Mediator.Mediator>()
                .Keyed<IMediator>(MediatorEnumerator.FormManager)
                .SingleInstance();

            builder
                .RegisterType<FormManager>()
                .OnActivated(ContainerRegisterHelper.RegisterInMediator)
                .SingleInstance();

            builder.RegisterGeneric(typeof(FormContext<>));

            // The delegate resolves IComponentContext and captures that instead of c, because in
            // Autofac the context passed to a registration callback may not be used after the
            // callback returns. For example, FormClientes is turned into FormContext<FormClientes>
            // and resolved.
            builder.Register<Func<Type, IFormContext>>(c =>
            {
                IComponentContext ctx = c.Resolve<IComponentContext>();
                return type =>
                {
                    Type generic = typeof(FormContext<>).MakeGenericType(type);
                    return (IFormContext)ctx.Resolve(generic);
                };
            });


            foreach (Assembly assembly in _assemblies)
            {
                // Views are registered as their own type with Autofac's default lifetime, one new
                // instance per resolve.
                builder
                    .RegisterAssemblyTypes(assembly)
                    .Where(
                        t =>
                            IsNamespaceToScan(t.Namespace) &&
                            t.ImplementsInterface(typeof(IView)));

                // Each concrete configurator is keyed by the full name of the last generic
                // argument of its base class, so that base class must be generic; configurators
                // are shared within one lifetime scope.
                builder.RegisterAssemblyTypes(assembly)
                    .Where(
                        t =>
                        IsNamespaceToScan(t.Namespace) &&
                            t.ImplementsInterface(typeof(IViewConfigurator)) &&
                            !t.IsAbstract)
                    .Keyed<IViewConfigurator>(t => t.BaseType.GetGenericArguments().LastOrDefault().FullName)
                    .AsImplementedInterfaces()
                    .AsSelf()
                    .InstancePerLifetimeScope();

            }
        }
    }
}
