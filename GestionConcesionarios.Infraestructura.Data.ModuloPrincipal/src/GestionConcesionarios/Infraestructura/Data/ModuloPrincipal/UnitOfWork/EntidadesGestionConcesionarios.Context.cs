/*
 * An Entity Framework ObjectContext serves as the main module's unit of work. It exposes one
 * entity set per domain type, each created on first access and cached for the life of the context.
 * Initialization turns off proxies and lazy loading and hooks materialization, so every
 * self-tracking entity loaded from the database starts out marked unchanged and has
 * StoreReferenceKeyValues called on it. The commit methods call SaveChanges and then reset every
 * attached self-tracking entity to unchanged. One variant also resolves an optimistic concurrency
 * conflict by keeping client values and saving once more. RollbackChanges reloads modified
 * entities from the store, and the raw SQL helpers pass straight through to the base context.
 */
namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.UnitOfWork
{
    using System.Data;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Collections.Generic;
    using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
    using GestionConcesionarios.Infraestructura.Data.Core;
    using GestionConcesionarios.Dominio.ModuloPrincipal;
    using GestionConcesionarios.Dominio.Core;
    
    /// <summary>
    /// Tells the debugger to treat these members as non-user code, so Just My Code stepping skips
    /// them.
    /// </summary>
    [DebuggerNonUserCode]
    public class EntidadesGestionConcesionarios : ObjectContext, IMainModuleUnitOfWork
    {
        /// <summary>
        /// The "name=" form makes Entity Framework look up the named connection string in the
        /// application configuration. ContainerName must match the entity container in the model.
        /// </summary>
        public const string ConnectionString = "name=EntidadesGestionConcesionarios";
        public const string ContainerName = "EntidadesGestionConcesionarios";
    
        #region Constructors
    
        /// <summary>
        /// All three constructors end with Initialize, so the options and the materialization
        /// handler are set however the connection is supplied.
        /// </summary>
        public EntidadesGestionConcesionarios()
            : base(ConnectionString, ContainerName)
        {
            this.Initialize();
        }
    
        public EntidadesGestionConcesionarios(string connectionString)
            : base(connectionString, ContainerName)
        {
            this.Initialize();
        }
    
        public EntidadesGestionConcesionarios(EntityConnection connection)
            : base(connection, ContainerName)
        {
            this.Initialize();
        }
    
        private void Initialize()
        {
            // With proxies off, queries return plain instances of the generated entity classes and
            // not runtime subclasses.
            this.ContextOptions.ProxyCreationEnabled = false;
            // With lazy loading off, navigation properties are filled only by explicit includes or
            // loads and never by simply reading the property.
            this.ContextOptions.LazyLoadingEnabled = false;
            // The handler is subscribed once per context instance, because Initialize runs only
            // from the constructors.
            ObjectMaterialized += HandleObjectMaterialized;
        }
    
        private void HandleObjectMaterialized(object sender, ObjectMaterializedEventArgs e)
        {
            // Entities that do not implement IObjectWithChangeTracker are left exactly as
            // materialized.
            var entity = e.Entity as IObjectWithChangeTracker;
            if (entity != null)
            {
                // The flag is saved before MarkAsUnchanged and restored in finally. The entity
                // therefore keeps its original tracking setting even if MarkAsUnchanged changes it
                // or throws.
                var wasChangeTrackingEnabled = entity.ChangeTracker.ChangeTrackingEnabled;
                try
                {
                    entity.MarkAsUnchanged();
                }
                finally
                {
                    entity.ChangeTracker.ChangeTrackingEnabled = wasChangeTrackingEnabled;
                }
                // This runs only after MarkAsUnchanged has completed without an exception and the
                // flag has been restored.
                this.StoreReferenceKeyValues(entity);
            }
        }
    
        /// <summary>
        /// Unlike the cached properties below, this builds a new ObjectSet on every call. Entity
        /// Framework resolves the entity set from TEntity alone.
        /// </summary>
        public IObjectSet<TEntity> CreateSet<TEntity>() where TEntity : class, IObjectWithChangeTracker
        {
            return CreateObjectSet<TEntity>();
        }
        #endregion
    
        #region ObjectSet Properties
    
        /// <summary>
        /// Each set property uses the same pattern. The first get creates the set by its model
        /// entity set name and stores it in the backing field, and later gets return that same
        /// instance. The string must match a set name in the model.
        /// </summary>
        public IObjectSet<Articulo> Articulos
        {
            get { return _articulos ?? (_articulos = CreateObjectSet<Articulo>("Articulos")); }
        }
        private ObjectSet<Articulo> _articulos;
    
        public IObjectSet<ArticuloAlmacen> ArticulosAlmacen
        {
            get { return _articulosAlmacen ?? (_articulosAlmacen = CreateObjectSet<ArticuloAlmacen>("ArticulosAlmacen")); }
        }
        private ObjectSet<ArticuloAlmacen> _articulosAlmacen;
    
        public IObjectSet<Cliente> Clientes
        {
            get { return _clientes  ?? (_clientes = CreateObjectSet<Cliente>("Clientes")); }
        }
        private ObjectSet<Cliente> _clientes;
    
        public IObjectSet<CodigoPostal> CodigosPostales
        {
            get { return _codigosPostales  ?? (_codigosPostales = CreateObjectSet<CodigoPostal>("CodigosPostales")); }
        }
        private ObjectSet<CodigoPostal> _codigosPostales;
    
        public IObjectSet<ContenidoReparacion> ContenidoReparaciones
        {
            get { return _contenidoReparaciones  ?? (_contenidoReparaciones = CreateObjectSet<ContenidoReparacion>("ContenidoReparaciones")); }
        }
        private ObjectSet<ContenidoReparacion> _contenidoReparaciones;
    
        public IObjectSet<Empleado> Empleados
        {
            get { return _empleados  ?? (_empleados = CreateObjectSet<Empleado>("Empleados")); }
        }
        private ObjectSet<Empleado> _empleados;
    
        public IObjectSet<LookUp> LookUps
        {
            get { return _lookUps  ?? (_lookUps = CreateObjectSet<LookUp>("LookUps")); }
        }
        private ObjectSet<LookUp> _lookUps;
    
        public IObjectSet<ManoDeObra> ManosDeObras
        {
            get { return _manosDeObras  ?? (_manosDeObras = CreateObjectSet<ManoDeObra>("ManosDeObras")); }
        }
        private ObjectSet<ManoDeObra> _manosDeObras;
    
        public IObjectSet<OrdenReparacion> OrdenesReparacions
        {
            get { return _ordenesReparacions  ?? (_ordenesReparacions = CreateObjectSet<OrdenReparacion>("OrdenesReparacions")); }
        }
        private ObjectSet<OrdenReparacion> _ordenesReparacions;
    
        public IObjectSet<Paquete> Paquetes
        {
            get { return _paquetes  ?? (_paquetes = CreateObjectSet<Paquete>("Paquetes")); }
        }
        private ObjectSet<Paquete> _paquetes;
    
        public IObjectSet<PaqueteDeServicio> PaquetesDeServicios
        {
            get { return _paquetesDeServicios  ?? (_paquetesDeServicios = CreateObjectSet<PaqueteDeServicio>("PaquetesDeServicios")); }
        }
        private ObjectSet<PaqueteDeServicio> _paquetesDeServicios;
    
        public IObjectSet<Poblacion> Poblaciones
        {
            get { return _poblaciones  ?? (_poblaciones = CreateObjectSet<Poblacion>("Poblaciones")); }
        }
        private ObjectSet<Poblacion> _poblaciones;
    
        public IObjectSet<Presupuesto> Presupuestos
        {
            get { return _presupuestos  ?? (_presupuestos = CreateObjectSet<Presupuesto>("Presupuestos")); }
        }
        private ObjectSet<Presupuesto> _presupuestos;
    
        public IObjectSet<Proveedor> Proveedores
        {
            get { return _proveedores  ?? (_proveedores = CreateObjectSet<Proveedor>("Proveedores")); }
        }
        private ObjectSet<Proveedor> _proveedores;
    
        public IObjectSet<Provincia> Provincias
        {
            get { return _provincias  ?? (_provincias = CreateObjectSet<Provincia>("Provincias")); }
        }
        private ObjectSet<Provincia> _provincias;
    
        public IObjectSet<Recepcion> Recepciones
        {
            get { return _recepciones  ?? (_recepciones = CreateObjectSet<Recepcion>("Recepciones")); }
        }
        private ObjectSet<Recepcion> _recepciones;
    
        public IObjectSet<Reparacion> Reparaciones
        {
            get { return _reparaciones  ?? (_reparaciones = CreateObjectSet<Reparacion>("Reparaciones")); }
        }
        private ObjectSet<Reparacion> _reparaciones;
    
        public IObjectSet<Vehiculo> Vehiculos
        {
            get { return _vehiculos  ?? (_vehiculos = CreateObjectSet<Vehiculo>("Vehiculos")); }
        }
        private ObjectSet<Vehiculo> _vehiculos;
    
        public IObjectSet<VehiculoVenta> VehiculosVentas
        {
            get { return _vehiculosVentas  ?? (_vehiculosVentas = CreateObjectSet<VehiculoVenta>("VehiculosVentas")); }
        }
        private ObjectSet<VehiculoVenta> _vehiculosVentas;
    
        public IObjectSet<Venta> Ventas
        {
            get { return _ventas  ?? (_ventas = CreateObjectSet<Venta>("Ventas")); }
        }
        private ObjectSet<Venta> _ventas;
    
        public IObjectSet<CategoriaArticulo> CategoriasArticulo
        {
            get { return _categoriasArticulo  ?? (_categoriasArticulo = CreateObjectSet<CategoriaArticulo>("CategoriasArticulo")); }
        }
        private ObjectSet<CategoriaArticulo> _categoriasArticulo;
    
        public IObjectSet<EstadoOrdenReparacion> EstadosOrdenReparacion
        {
            get { return _estadosOrdenReparacion  ?? (_estadosOrdenReparacion = CreateObjectSet<EstadoOrdenReparacion>("EstadosOrdenReparacion")); }
        }
        private ObjectSet<EstadoOrdenReparacion> _estadosOrdenReparacion;
    
        public IObjectSet<EstadoReparacion> EstadoReparacion
        {
            get { return _estadoReparacion  ?? (_estadoReparacion = CreateObjectSet<EstadoReparacion>("EstadoReparacion")); }
        }
        private ObjectSet<EstadoReparacion> _estadoReparacion;
    
        public IObjectSet<FormaDePago> FormasDePago
        {
            get { return _formasDePago  ?? (_formasDePago = CreateObjectSet<FormaDePago>("FormasDePago")); }
        }
        private ObjectSet<FormaDePago> _formasDePago;
    
        public IObjectSet<Marca> Marcas
        {
            get { return _marcas  ?? (_marcas = CreateObjectSet<Marca>("Marcas")); }
        }
        private ObjectSet<Marca> _marcas;
    
        public IObjectSet<Modelo> Modelos
        {
            get { return _modelos  ?? (_modelos = CreateObjectSet<Modelo>("Modelos")); }
        }
        private ObjectSet<Modelo> _modelos;
    
        public IObjectSet<Taller> Talleres
        {
            get { return _talleres  ?? (_talleres = CreateObjectSet<Taller>("Talleres")); }
        }
        private ObjectSet<Taller> _talleres;
    
        public IObjectSet<TipoCombustible> TiposCombustible
        {
            get { return _tiposCombustible  ?? (_tiposCombustible = CreateObjectSet<TipoCombustible>("TiposCombustible")); }
        }
        private ObjectSet<TipoCombustible> _tiposCombustible;
    
        public IObjectSet<TipoEmpleado> TiposEmpleado
        {
            get { return _tiposEmpleado  ?? (_tiposEmpleado = CreateObjectSet<TipoEmpleado>("TiposEmpleado")); }
        }
        private ObjectSet<TipoEmpleado> _tiposEmpleado;
    
        public IObjectSet<TipoVehiculo> TiposVehiculo
        {
            get { return _tiposVehiculo  ?? (_tiposVehiculo = CreateObjectSet<TipoVehiculo>("TiposVehiculo")); }
        }
        private ObjectSet<TipoVehiculo> _tiposVehiculo;

        #endregion

        #region Contrato IUnitOfWork
        /// <summary>
        /// Apply changes from any single entity to current context. Should used when working in N-layer mode.
        /// </summary>
        public void RegisterChanges<TEntity>(TEntity item) where TEntity : class, IObjectWithChangeTracker
        {
            // A new set for the entity's type is created and the item is passed to ApplyChanges,
            // which applies the entity's recorded changes to this context.
            this.CreateObjectSet<TEntity>().ApplyChanges(item);
        }

        /// <summary>
        /// Save all changes made in this context to the underlying database.
        /// </summary>
        public void CommitAndRefreshChanges()
        {
            try
            {
                // If SaveChanges throws OptimisticConcurrencyException, the reset below is skipped
                // and the catch block saves again.
                this.SaveChanges();
                // ~Detached is the bitwise complement of the Detached flag. It selects entries in
                // all other states: added, deleted, modified and unchanged.
                var customObjectEntrys =
                    ObjectStateManager.GetObjectStateEntries(
                    ~System.Data.EntityState.Detached)
                    .Where(entry => entry.Entity != null && entry.Entity as IObjectWithChangeTracker != null)
                    .Select(entry => entry.Entity as IObjectWithChangeTracker);
                // ToList is needed because ForEach is a List method. It also completes the query
                // over the state manager before any tracker is changed.
                customObjectEntrys.ToList().ForEach((ste) => ste.MarkAsUnchanged());
            }
            catch (OptimisticConcurrencyException ex)
            {
                // ClientWins reloads database values for the conflicting entities as their
                // originals while keeping the client's current values. The second SaveChanges then
                // overwrites the store. A second conflict is not caught and reaches the caller.
                this.Refresh(RefreshMode.ClientWins, ex.StateEntries.Select(se => se.Entity));
                this.SaveChanges();

                // This repeats the reset from the try block so trackers end unchanged after the
                // retry as well.
                var customObjectEntrys =
                    from entry in ObjectStateManager.GetObjectStateEntries(
                    ~System.Data.EntityState.Detached)
                    where entry.Entity != null && entry.Entity as IObjectWithChangeTracker != null
                    select entry.Entity as IObjectWithChangeTracker;
                customObjectEntrys.ToList().ForEach((ste) => ste.MarkAsUnchanged());
            }
        }

        /// <summary>
        /// Commit changes to underlying database.
        /// </summary>
        public void Commit()
        {
            // There is no concurrency handling here. A conflict exception reaches the caller, and
            // no tracker is reset in that case.
            this.SaveChanges();
            var customObjectEntrys =
                  from entry in ObjectStateManager.GetObjectStateEntries(~System.Data.EntityState.Detached)
                  where entry.Entity != null && entry.Entity as IObjectWithChangeTracker != null
                  select entry.Entity as IObjectWithChangeTracker;

            customObjectEntrys.ToList().ForEach((ste) => ste.MarkAsUnchanged());
        }

        public void RollbackChanges()
        {
            // Only Modified entries are refreshed, so Added and Deleted entities keep their
            // pending state. Relationship entries are excluded because they carry no entity to
            // reload.
            var refreshableObjects = from ose in this.ObjectStateManager.GetObjectStateEntries(EntityState.Modified)
                                     where ose.IsRelationship == false && ose.Entity != null select ose.Entity;
            // StoreWins overwrites the current values of these entities with the values now in the
            // database, discarding the local edits.
            this.Refresh(RefreshMode.StoreWins, refreshableObjects);
        }
        #endregion


        public IEnumerable<TEntity> ExecuteQuery<TEntity>(string sqlQuery, params object[] parameters)
        {
            // The SQL and its parameters go unchanged to ExecuteStoreQuery. Result columns are
            // mapped by name to TEntity's properties, and the result can be enumerated only once.
            return ExecuteStoreQuery<TEntity>(sqlQuery, parameters);
        }

        public int ExecuteCommand(string sqlCommand, params object[] parameters)
        {
            // Returns the affected-row count reported by the store for the command.
            return ExecuteStoreCommand(sqlCommand, parameters);
        }
    }
}
