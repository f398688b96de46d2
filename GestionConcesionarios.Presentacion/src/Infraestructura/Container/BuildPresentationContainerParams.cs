/*
 * Carries the inputs for building the presentation dependency container. These are a callback that
 * registers local modules, the assemblies to scan for presenters, and the namespaces used with
 * that scan. All three are required and cannot be replaced after construction.
 */
using System;
using System.Reflection;
using Autofac;

namespace GestionConcesionarios.Presentacion.Infraestructura.Container
{
    public class BuildPresentationContainerParams
    {
        #region PrivateFields

        private readonly Action<ContainerBuilder> _registerLocalModules;
        private readonly Assembly[] _presenterAssembliesToScan;
        private readonly string[] _namespaces;
        
        #endregion

        #region Constructors

        /// <summary>
        /// Each argument is null-checked, so the container builder can use all three without
        /// checks. Empty arrays are accepted.
        /// </summary>
        public BuildPresentationContainerParams(Action<ContainerBuilder> registerLocalModules,
                                                Assembly[] presenterPresenterAssembliesToScan,
                                                string[] namespaces)
        {
            if (registerLocalModules == null)
            {
                throw new ArgumentNullException("registerLocalModules");
            }

            if (presenterPresenterAssembliesToScan == null)
            {
                throw new ArgumentNullException("presenterPresenterAssembliesToScan");
            }

            if (namespaces == null)
            {
                throw new ArgumentNullException("namespaces");
            }

            _registerLocalModules = registerLocalModules;
            _presenterAssembliesToScan = presenterPresenterAssembliesToScan;
            _namespaces = namespaces;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Not backed by any constructor argument, so every instance returns the same constant
        /// whatever it was built with.
        /// </summary>
        public string ConnectionString
        {
            get { return string.Empty; }
        }

        public Action<ContainerBuilder> RegisterLocalModules
        {
            get { return _registerLocalModules; }
        }

        /// <summary>
        /// The arrays are returned as stored, so a caller that changes their elements changes what
        /// later readers of this object see.
        /// </summary>
        public Assembly[] PresenterAssembliesToScan
        {
            get { return _presenterAssembliesToScan; }
        }

        public string[] Namespaces
        {
            get { return _namespaces; }
        }
        
        #endregion
    }
}
