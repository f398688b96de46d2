/*
 * Wires the executable's Autofac container: the main form and user info as single instances, the
 * service, repository and unit-of-work types found by scanning assemblies, the model classes, and
 * the Entity Framework context, connection, metadata and assembly factories. Program.cs hands this
 * module to its bootstrapper, then resolves the named main form from the built container.
 */
using Autofac;
using Autofac.Core;
using GestionConcesionarios.Aplicacion.Core.Container;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionClientes;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Dominio.ModuloPrincipal.Clientes;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Repositorios;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.UnitOfWork;
using GestionConcesionarios.Infraestructura.Helpers;
using GestionConcesionarios.Presentacion.CasosDeUso.FormularioPrincipal;
using GestionConcesionarios.Presentacion.CasosDeUso.Login;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.EntityClient;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace GestionConcesionariosEjecutable.Container
{
    internal class GestionConcesionariosViewModule : Autofac.Module
    {
        protected override void Load(ContainerBuilder builder)
        {
            // The name "FormPrincipal" must match the ResolveNamed call in Program.cs;
            // SingleInstance means every resolve in this container returns the same form.
            builder.RegisterType<FormPrincipal>()
                .SingleInstance()
                .Named<Form>("FormPrincipal");

            builder.RegisterType<InformacionUsuario>().SingleInstance();

            // Each type in the service assembly that passes the IAplicacionService filter can be
            // resolved both by its interfaces and by its concrete type.
            builder.RegisterAssemblyTypes(new[] {typeof (GestionClienteService).Assembly})
                .Where(t => t.ImplementsInterface(typeof(IAplicacionService)))
                .AsImplementedInterfaces()
                .AsSelf();

            // The same repository filter is applied to two assemblies: first the one holding
            // IClienteRepository, then the one holding ClienteRepository.
            builder.RegisterAssemblyTypes(new[] { typeof(IClienteRepository).Assembly })
               .Where(t => t.ImplementsInterface(typeof(IRepository<>)))
               .AsImplementedInterfaces()
               .AsSelf();

            builder.RegisterAssemblyTypes(new[] { typeof(ClienteRepository).Assembly })
               .Where(t => t.ImplementsInterface(typeof(IRepository<>)))
               .AsImplementedInterfaces()
               .AsSelf();


            // Unit-of-work types come from the same assembly as ClienteRepository and are also
            // registered under their interfaces and their concrete type.
            builder.RegisterAssemblyTypes(new[] { typeof(ClienteRepository).Assembly })
               .Where(t => t.ImplementsInterface(typeof(IMainModuleUnitOfWork)))
               .AsImplementedInterfaces()
               .AsSelf();

            // Model types are registered as concrete types with the default per-dependency
            // lifetime, so each resolve creates a new instance.
            builder.RegisterType<Articulo>();
            builder.RegisterType<ArticuloAlmacen>();
            builder.RegisterType<Cliente>();
            builder.RegisterType<CodigoPostal>();
            builder.RegisterType<ContenidoReparacion>();
            builder.RegisterType<Empleado>();
            builder.RegisterType<LookUp>();
            builder.RegisterType<ManoDeObra>();
            builder.RegisterType<OrdenReparacion>();
            builder.RegisterType<Paquete>();
            builder.RegisterType<PaqueteDeServicio>();
            builder.RegisterType<Poblacion>();
            builder.RegisterType<Presupuesto>();
            builder.RegisterType<Proveedor>();
            builder.RegisterType<Provincia>();
            builder.RegisterType<Recepcion>();
            builder.RegisterType<Reparacion>();
            builder.RegisterType<Vehiculo>();
            builder.RegisterType<VehiculoVenta>();
            builder.RegisterType<Venta>();
            builder.RegisterType<CategoriaArticulo>();
            builder.RegisterType<FormaDePago>();
            builder.RegisterType<TipoEmpleado>();
            builder.RegisterType<Marca>();
            builder.RegisterType<Modelo>();
            builder.RegisterType<Taller>();
            builder.RegisterType<EstadoOrdenReparacion>();
            builder.RegisterType<EstadoReparacion>();
            builder.RegisterType<TipoVehiculo>();
            builder.RegisterType<TipoCombustible>();

            // UsingConstructor with no type arguments makes Autofac build this context through its
            // parameterless constructor.
            builder.RegisterType<EntidadesGestionConcesionarios>()
                .AsImplementedInterfaces()
                .UsingConstructor();

            // Two ObjectContext factories exist; Autofac uses the later, string-based one when a
            // single ObjectContext is resolved. InstancePerLifetimeScope gives one context per
            // scope.
            builder.Register(c => new ObjectContext(c.Resolve<EntityConnection>()))
                .InstancePerLifetimeScope();

            builder.Register(c => new ObjectContext(c.Resolve<string>()))
                .InstancePerLifetimeScope();

            // Registers every type in the ClienteRepository assembly as itself, with no filter and
            // the default per-dependency lifetime.
            builder.RegisterAssemblyTypes(typeof(ClienteRepository).Assembly);

            builder.RegisterType<EntityConnection>();

            builder.Register(c => new EntityConnection(c.Resolve<string>()));
            builder.Register(c => new MetadataWorkspace(c.Resolve<IEnumerable<string>>(),
                c.Resolve<IEnumerable<Assembly>>()));

            builder.RegisterType<DbConnection>();

            builder.RegisterType<MetadataWorkspace>();

            builder.RegisterType<Assembly>();

            // Autofac uses the last of these Assembly registrations as the default; resolving
            // IEnumerable<Assembly> returns them all.
            builder.Register(c => Assembly.GetAssembly(c.Resolve<Type>())).As<Assembly>();
            builder.Register(c => Assembly.GetCallingAssembly()).As<Assembly>();
            builder.Register(c => Assembly.GetEntryAssembly()).As<Assembly>();
            builder.Register(c => Assembly.GetExecutingAssembly()).As<Assembly>();
            builder.Register(c => Assembly.Load(c.Resolve<string>())).As<Assembly>();
            builder.Register(c => Assembly.LoadFile(c.Resolve<string>())).As<Assembly>();
            builder.Register(c => Assembly.LoadFrom(c.Resolve<string>())).As<Assembly>();

            builder.RegisterType<string>();
        }
    }
}
