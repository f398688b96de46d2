/*
 * Registers presenters and mediator infrastructure with Autofac. The scan covers the given
 * assemblies, filtered by namespace and by IPresenter. Each presenter is registered per lifetime
 * scope. On activation it logs its type to the console and is registered with the shared mediator
 * manager. A helper also gathers the distinct mediators named by RegisterInMediator attributes on
 * those presenters.
 */
using System;
using System.Linq;
using System.Reflection;
using Autofac;
using GestionConcesionarios.Infraestructura.Helpers;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.Infraestructura.Mediator;

namespace GestionConcesionarios.Presentacion.Infraestructura.Container
{
    public class PresenterModule : Autofac.Module
    {
        private readonly Assembly[] _presenterAssemblies;

        private readonly string[] _namespaces;

        private readonly string _domainPrefix;

        /// <summary>
        /// At least one assembly is required; an empty namespaces array is allowed and means every
        /// namespace is scanned.
        /// </summary>
        public PresenterModule(Assembly[] presenterAssemblies, string[] namespaces)
        {
            if (presenterAssemblies == null)
                throw new ArgumentNullException("presenterAssemblies");

            if (namespaces == null)
                throw new ArgumentNullException("namespaces");

            if (presenterAssemblies.Length == 0)
                throw new ArgumentException("no presenterAssemblies to scan", "presenterAssemblies");

            _presenterAssemblies = presenterAssemblies;
            _namespaces = namespaces;
        }

        /// <summary>
        /// Matching is by substring: a filter "CasosDeUso" accepts
        /// "GestionConcesionarios.Presentacion.CasosDeUso.BuscarVenta". Types with no namespace are
        /// always skipped.
        /// </summary>
        private bool IsNamespaceToScan(string @namespace)
        {
            if (@namespace == null)
                return false;

            return _namespaces.Length == 0 || _namespaces.Any(@namespace.Contains);
        }

        /// <summary>
        /// Uses the same namespace and IPresenter filter as Load, so it sees exactly the presenters
        /// that Load registers.
        /// </summary>
        private System.Collections.Generic.IEnumerable<MediatorEnumerator> MediatorsUsedByPresentersInAssemblies()
        {
            var mediators = new System.Collections.Generic.List<MediatorEnumerator>();

            foreach (var assembly in _presenterAssemblies)
            {
                // GetTypes throws ReflectionTypeLoadException if any type in the assembly cannot
                // be loaded.
                var typesInAssembly = assembly.GetTypes();

                foreach (var type in typesInAssembly.Where(t => IsNamespaceToScan(t.Namespace) && t.ImplementsInterface(typeof (IPresenter))))
                {
                    // Passing true also picks up attributes inherited from base classes.
                    var registerInMediatorsAttributes =
                        type.GetCustomAttributes(typeof(RegisterInMediatorAttribute), true).Cast
                            <RegisterInMediatorAttribute>();
                    
                    mediators.AddRange(registerInMediatorsAttributes.Select(a => a.Mediator));
                }
            }
            
            // A mediator named by several presenters, or twice on one, appears once in the result.
            return mediators.Distinct();
        }

        protected override void Load(ContainerBuilder builder)
        {
            // A new Mediator is created for each resolution of IMediator.
            builder.RegisterType<Mediator.Mediator>()
                .As<IMediator>().InstancePerDependency();

            // One manager for the whole container, so every presenter registers with, and reads
            // mediators from, the same instance.
            builder.RegisterType<MediatorManager>()
                .As<IMediatorManager>().SingleInstance();

            foreach (var presenterAssembly in _presenterAssemblies)
            {
                // Registration is per lifetime scope, so each presenter is built, logged and
                // registered with the manager once per scope, not once per resolve.
                builder.RegisterAssemblyTypes(presenterAssembly)
                        .Where(t => IsNamespaceToScan(t.Namespace) && t.ImplementsInterface(typeof(IPresenter)))
                        .InstancePerLifetimeScope()
                        .OnActivated(obj =>
                        {
                            Console.WriteLine("Activating: {0}", obj.Instance.GetType());
                        })
                        .OnActivated(e =>
                        {
                            // Runs after the constructor has finished, so the presenter is fully
                            // built when the manager receives it.
                            var mediatorManager = e.Context.Resolve<IMediatorManager>();
                            mediatorManager.Register(e.Instance);
                        })
                        .AsSelf()
                        .AsImplementedInterfaces();
            }
          }
    }
}
