/*
 * Builds the presentation container from its parameters in two stages: the caller's local modules
 * are registered first, then the modules found by scanning the given assemblies and namespaces.
 */
using System;
using Autofac;
using AutofacContrib.DynamicProxy2;

namespace GestionConcesionarios.Presentacion.Infraestructura.Container
{
    public static class PresentationContainerBuilderHelper
    {
        #region Methods

        /// <summary>
        /// A null parameter object throws ArgumentNullException before any registration runs. Each
        /// call builds a separate, independent container.
        /// </summary>
        public static IContainer BuildPresentationContainer(BuildPresentationContainerParams buildPresentationContainerParams)
        {
            if (buildPresentationContainerParams == null)
            {
                throw new ArgumentNullException("buildPresentationContainerParams");
            }

            var containerBuilder = new ContainerBuilder();

            // Order matters: in Autofac, a later registration of the same service overrides an
            // earlier one by default. Registrations from the scan therefore win over local ones
            // when both cover the same service.
            buildPresentationContainerParams.RegisterLocalModules(containerBuilder);

            BuildPresentationModulesHelper.Build(containerBuilder, 
                                                buildPresentationContainerParams.PresenterAssembliesToScan, 
                                                buildPresentationContainerParams.Namespaces);

            return containerBuilder.Build();
        }

        #endregion
    }
}
