/*
 * Checks the arguments for building an Autofac container, then builds one from ApplicationModule,
 * which scans the application assemblies for service types in the given namespaces.
 */
namespace GestionConcesionarios.Aplicacion.Core.Container
{
    using System;
    using System.Reflection;
    using Autofac;

    public static class ApplicationContainerBuilderHelper
    {
        public static IContainer BuildApplicationContainer(Assembly assemblyMappings, string[] namespaces, Assembly[] applicationAssemblies, Assembly[] modelAssemblies)
        {
            if (modelAssemblies == null)
            {
                throw new ArgumentNullException("modelAssemblies");
            }

            // A null assemblyMappings is accepted only if modelAssemblies has entries;
            // modelAssemblies was null-checked above, so reading Length cannot throw.
            if (assemblyMappings == null && modelAssemblies.Length == 0)
            {
                throw new ArgumentException("assemblyMappings or modelAssemblies must be specified");
            }

            if (namespaces == null)
            {
                throw new ArgumentNullException("namespaces");
            }

            if (applicationAssemblies == null)
            {
                throw new ArgumentNullException("applicationAssemblies");
            }

            // With no namespaces, the module's filter matches no type and the container would hold
            // no services.
            if (namespaces.Length == 0)
            {
                throw new ArgumentException("No namespaces to scan", "namespaces");
            }

            var builder = new ContainerBuilder();
            builder.RegisterModule(new ApplicationModule(namespaces, applicationAssemblies));

            return builder.Build();
        }
    }
}
