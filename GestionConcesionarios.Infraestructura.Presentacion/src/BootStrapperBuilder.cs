/*
 * Collects namespaces, assemblies and a mappings assembly through chained calls, then turns them
 * into a BootStrapper that holds an Autofac container. The builder is converted implicitly to
 * BootStrapper. The conversion first validates the collected settings. It then passes them as
 * arrays to ApplicationContainerBuilderHelper.BuildApplicationContainer and wraps the resulting
 * container.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Autofac;
using GestionConcesionarios.Aplicacion.Core.Container;
using ContainerBuilder = Autofac.ContainerBuilder;

namespace GestionConcesionarios.Infraestructura.Presentacion
{
	public abstract class BootStrapperBuilder
	{
		/// <summary>
		/// Filled through AddTolist, so a namespace added twice is stored once.
		/// </summary>
		protected readonly List<string> _applicationNamespaces = new List<string>();
		protected IEnumerable<Type> _defaultCommandTypesToLoad;
		
		protected Action<ContainerBuilder> _containerRegistrationAction = (a) => {};
		
		protected BootStrapperBuilder()
		{
		}

		public BootStrapperBuilder WithDomainPrefix(string prefix)
		{
			if (prefix == null)
			{
				throw new ArgumentNullException("prefix");
			}
			return this;
		}

		public BootStrapperBuilder WithContainerRegistrationAction(Action<ContainerBuilder> containerRegistrationAction)
		{
			if (containerRegistrationAction == null)
			{
				throw new ArgumentNullException("containerRegistrationAction");
			}
			this._containerRegistrationAction = containerRegistrationAction;
			return this;
		}

		public BootStrapperBuilder AddNamespace(string @namespace)
		{
			return this.AddTolist(@namespace, this._applicationNamespaces);
		}

		/// <summary>
		/// Rejects a null element or list, and appends the element only when Contains reports it
		/// absent. It returns this so calls can chain, which is why derived methods can cast the
		/// result back to their own type.
		/// </summary>
		protected BootStrapperBuilder AddTolist<T>(T element, ICollection<T> list) where T : class
		{
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}
			if (list == null)
			{
				throw new ArgumentNullException("list");
			}
			if (!list.Contains(element))
			{
				list.Add(element);
			}

			return this;
		}
	}
	
	public class ApplicationBootStrapperBuilder : BootStrapperBuilder
	{
		private readonly List<Assembly> _applicationAssemblies = new List<Assembly>();
		private readonly List<Assembly> _domainModelAssemblies = new List<Assembly>();
		
		private readonly List<Assembly> _mappingOverridesAssemblies = new List<Assembly>();
		
		private Assembly _mappingsAssembly;

		/// <summary>
		/// Checks run in this order, so when several settings are missing, only the first failing
		/// check's exception is reported.
		/// </summary>
		private static void Validate(ApplicationBootStrapperBuilder bootStrapperBuilder)
		{
			if (bootStrapperBuilder == null)
			{
				throw new ArgumentNullException("bootStrapperBuilder");
			}
			// Either source of mappings is enough. For example, with no mappings assembly and one
			// domain model assembly, this check passes.
			if (bootStrapperBuilder._mappingsAssembly == null 
                && bootStrapperBuilder._domainModelAssemblies.Count == 0)
			{
				throw new ArgumentException("A mappings assembly or domain model assemblies must be specified");
			}
			if (bootStrapperBuilder._applicationNamespaces.Count == 0)
			{
				throw new ArgumentException("No namespaces specified");
			}
			if (bootStrapperBuilder._applicationAssemblies.Count == 0)
			{
                throw new ArgumentException("No application assemblies specified");
			}
		}

        public ApplicationBootStrapperBuilder AddDomainModelAssembly(Assembly assembly)
		{
			// The cast succeeds because AddTolist returns this, and this is an
			// ApplicationBootStrapperBuilder.
			return (ApplicationBootStrapperBuilder)AddTolist(assembly, this._domainModelAssemblies);
		}

		public ApplicationBootStrapperBuilder AddApplicationAssembly(Assembly assembly)
		{
			return (ApplicationBootStrapperBuilder)AddTolist(assembly, this._applicationAssemblies);
		} 

		/// <summary>
		/// Returns the base type, so a chained call made directly after this one sees only
		/// BootStrapperBuilder members.
		/// </summary>
		public BootStrapperBuilder UseMappingsAssembly(Assembly mappingsAssembly)
		{ 
			if (mappingsAssembly == null)
			{
				throw new ArgumentNullException("mappingsAssembly");
			}
			// A later call replaces the assembly set by an earlier one.
			this._mappingsAssembly = mappingsAssembly;
			return this;
		}

		public BootStrapperBuilder AddMappingsOverridesAssembly(Assembly assembly)
		{
			return this.AddTolist(assembly, this._mappingOverridesAssemblies);
		} 

		/// <summary>
		/// Runs whenever the builder is assigned to a BootStrapper. Missing settings throw before
		/// any container is built. ToArray passes copies of the lists as they are at conversion
		/// time.
		/// </summary>
		public static implicit operator BootStrapper(ApplicationBootStrapperBuilder bootStrapperBuilder)
		{
			Validate(bootStrapperBuilder);

			var container = ApplicationContainerBuilderHelper.BuildApplicationContainer(
                bootStrapperBuilder._mappingsAssembly,
		      	bootStrapperBuilder._applicationNamespaces.ToArray(),
                bootStrapperBuilder._applicationAssemblies.ToArray(),
				bootStrapperBuilder._domainModelAssemblies.ToArray());

			return new BootStrapper(container);
		}
	}

	public class BootStrapper
	{
		private readonly IContainer _container;
		
		public BootStrapper(IContainer container)
		{
			if (container == null)
			{
				throw new ArgumentNullException("container");
			}
			_container = container;
		}

		public IContainer Container
		{
			get { return _container; } 
		}
	}
}
