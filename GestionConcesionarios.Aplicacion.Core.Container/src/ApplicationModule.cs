/*
 * Registers, from each given assembly, every type that implements IAplicacionService and whose
 * namespace contains one of the given strings, exposed as itself and as each interface it
 * implements. The constructor stores both arrays, and Load reads them when the module is
 * registered with a ContainerBuilder.
 */
namespace GestionConcesionarios.Aplicacion.Core.Container
{
    using System;
    using System.Linq;
    using System.Reflection;
    using Autofac;
    using GestionConcesionarios.Infraestructura.Helpers;

    public class ApplicationModule : Autofac.Module
    {
        private readonly string[] _namespacesToScan;
        private readonly Assembly[] _assembliesToScan;

        public ApplicationModule(string[] namespacesToScan, Assembly[] assembliesToScan)
        {
            if (namespacesToScan == null)
            {
                throw new ArgumentNullException("namespacesToScan");
            }

            if (assembliesToScan == null)
            {
                throw new ArgumentNullException("assembliesToScan");
            }

            _namespacesToScan = namespacesToScan;

            _assembliesToScan = assembliesToScan;
        }

        protected override void Load(ContainerBuilder builder)
        {
            foreach (var assembly in _assembliesToScan)
            {
                builder.RegisterAssemblyTypes(assembly)
                    .Where(type => IsNamespaceToScan(type.Namespace) && type.ImplementsInterface(typeof(IAplicacionService)))
                    .AsImplementedInterfaces()
                    .AsSelf();
            }
        }

        private bool IsNamespaceToScan(string @namespace)
        {
            // Matching is by substring, so "Servicios" matches both "App.Servicios" and
            // "App.Servicios.Internos"; global-namespace types have a null Namespace and are
            // skipped.
            return @namespace != null && _namespacesToScan.Any(@namespace.Contains);
        }
    }
}
