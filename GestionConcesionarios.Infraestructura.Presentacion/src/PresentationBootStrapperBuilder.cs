/*
 * Builds the application's presentation container from the assemblies and namespaces gathered on
 * the builder. AddPresentationAssembly collects assemblies through the base builder's list helper.
 * The implicit conversion to BootStrapper validates the builder, packs the registration action,
 * assemblies and namespaces into BuildPresentationContainerParams, builds the container and wraps
 * it.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using GestionConcesionarios.Presentacion.Infraestructura.Container;

namespace GestionConcesionarios.Infraestructura.Presentacion
{
	public class PresentationBootStrapperBuilder : BootStrapperBuilder
	{
		private readonly List<Assembly> _presentationAssemblies = new List<Assembly>();
		
		private static void Validate(PresentationBootStrapperBuilder bootStrapperBuilder)
		{
			if (bootStrapperBuilder == null)
			{
				throw new ArgumentNullException("bootStrapperBuilder");
			}
			if (bootStrapperBuilder._applicationNamespaces.Count == 0)
			{
				throw new ArgumentException("No namespaces specified");
			}
			if (bootStrapperBuilder._presentationAssemblies.Count == 0)
			{
                throw new ArgumentException("No presentation assemblies specified");
			}
		}

		public PresentationBootStrapperBuilder AddPresentationAssembly(Assembly assembly)
		{
			// The base helper returns the base type, so the cast keeps the chained calls typed as
			// this builder.
			return (PresentationBootStrapperBuilder)AddTolist(assembly, this._presentationAssemblies);
		}

		public static implicit operator BootStrapper(PresentationBootStrapperBuilder bootStrapperBuilder)
		{
			// Building happens on conversion, so a builder with no namespaces or no presentation
			// assemblies throws at the assignment, before any container is built.
			Validate(bootStrapperBuilder);
			
			var parameters = 
					new BuildPresentationContainerParams(
					bootStrapperBuilder._containerRegistrationAction,
					bootStrapperBuilder._presentationAssemblies.ToArray(),
					bootStrapperBuilder._applicationNamespaces.ToArray()
				);
			
			var container = PresentationContainerBuilderHelper.BuildPresentationContainer(parameters);
					
			return new BootStrapper(container);
		}
	}
}
