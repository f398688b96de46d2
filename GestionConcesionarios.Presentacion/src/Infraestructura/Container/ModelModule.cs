/*
 * An Autofac module that scans the given assemblies and registers presentation types by the
 * interface they implement: interceptors, validators, model factories and models. The namespace
 * filter applies to validators, factories and models, while interceptors are taken from any
 * namespace. Models are registered as class proxies wrapped by the property-change and data-error
 * interceptors, which is why the interceptors are registered from the same assemblies.
 */
using System;
using System.Linq;
using System.Reflection;
using Autofac;
using AutofacContrib.DynamicProxy2;
using Castle.DynamicProxy;
using FluentValidation;
using GestionConcesionarios.Infraestructura.Helpers;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.Infraestructura.Interceptors;

namespace GestionConcesionarios.Presentacion.Infraestructura.Container
{
    public class ModelModule : Autofac.Module
    {
        private readonly Assembly[] _assemblies;
        private readonly string[] _namespaces;

        /// <summary>
        /// Matches by substring, not exactly. For example, a filter of "CasosDeUso" accepts
        /// "GestionConcesionarios.Presentacion.CasosDeUso.BuscarCliente". An empty filter array
        /// accepts every namespace. A type with a null namespace is always rejected.
        /// </summary>
        private bool IsNamespaceToScan(string @namespace)
        {
            if (@namespace == null)
            {
                return false;
            }
            return _namespaces.Length == 0 || _namespaces.Any(@namespace.Contains);
        }

        public ModelModule(Assembly[] assemblies, string[] namespaces)
        {
            if (assemblies == null)
            {
                throw new ArgumentNullException("assemblies");
            }
            
            if (namespaces == null)
            {
                throw new ArgumentNullException("namespaces");
            }
            
            // An empty namespaces array is allowed and means "scan all", but an empty assemblies
            // array is rejected.
            if (assemblies.Length == 0)
            {
                throw new ArgumentException("no hay assemblies para escanear", "assemblies");
            }
            _assemblies = assemblies;
            _namespaces = namespaces;
        }
        
        protected override void Load(ContainerBuilder builder)
        {
            if (builder == null)
            {
                throw new ArgumentNullException("builder");
            }

            // One ProxyCreator per lifetime scope, registered once outside the loop.
            builder.RegisterType<ProxyCreator>().InstancePerLifetimeScope();

            // Each assembly gets four scans. Interceptors are registered per lifetime scope.
            // Validators are singletons keyed by class name as IValidator and exposed as all their
            // interfaces, so two validators with the same name in different namespaces share a
            // key. Factories and models are registered per lifetime scope, and models get class
            // interceptors, which reach virtual members only.
            foreach (var assembly in _assemblies)
            {
                //Registro de interceptors
                builder.RegisterAssemblyTypes(assembly)
                    .Where(t => t.ImplementsInterface(typeof(IInterceptor))).InstancePerLifetimeScope();

                //Registro de validadores
                builder.RegisterAssemblyTypes(assembly)
                    .Where(t => IsNamespaceToScan(t.Namespace) && t.ImplementsInterface(typeof(IValidator)))
                    .Keyed<IValidator>(t => t.Name).AsImplementedInterfaces().SingleInstance();

                //Registro de factories
                builder.RegisterAssemblyTypes(assembly)
                    .Where(t => IsNamespaceToScan(t.Namespace) && t.ImplementsInterface(typeof(IModelFactory)))
                    .InstancePerLifetimeScope();

                //Registro de models
                builder.RegisterAssemblyTypes(assembly)                    
                    .Where(t => IsNamespaceToScan(t.Namespace) && t.ImplementsInterface(typeof(IModel))).EnableClassInterceptors()
                    .InstancePerLifetimeScope().InterceptedBy(typeof (NotifyPropertyChangedInterceptor))
                    .InterceptedBy(typeof(DataErrorInfoInterceptor));
            }
        }
    }
}
