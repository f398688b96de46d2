using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
 
namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo
{
    /// <summary>
    /// Entity for a labour item (description, duration, hourly price) with two child collections,
    /// ContenidoReparacion and Paquete, whose membership is kept in step with each child's
    /// ManoDeObra back reference. The KnownType attributes let the data contract serializer resolve
    /// both child types inside the graph. IsReference=true makes the serializer keep object
    /// identity, so a child pointing back at this instance is written once and reconnected on read
    /// rather than duplicated. The entity carries its own ObjectChangeTracker, and assigning to its
    /// properties moves it towards the Modified state.
    /// </summary>
    [KnownType(typeof(Paquete))]
    [KnownType(typeof(ContenidoReparacion))]
    [DataContract(IsReference=true)]
    public class ManoDeObra: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Key property. Once tracking is enabled it may change only while the entity is Added; any
        /// other tracked state throws. Assigning the value it already holds skips the whole block,
        /// so re-setting the same Guid on a tracked, unchanged entity neither throws nor marks it
        /// Modified.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                        throw new InvalidOperationException("La propiedad 'Id' forma parte de la clave del objeto y no se puede modificar. Solo se pueden realizar cambios en las propiedades de clave cuando no se realiza un seguimiento del objeto o su estado es Agregado.");
                    _id = value;
                    // Besides raising PropertyChanged, OnPropertyChanged moves an Unchanged or
                    // Modified entity to Modified.
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                // String != compares by value, so setting equal text leaves the entity's state
                // untouched.
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;
    
        [DataMember]
        public Nullable<decimal> Duracion
        {
            get { return _duracion; }
            set
            {
                // Lifted comparison on Nullable<decimal>: null against null counts as equal, but
                // null against 0 differs. Clearing a 0 duration to null is therefore recorded as a
                // change.
                if (_duracion != value)
                {
                    _duracion = value;
                    OnPropertyChanged("Duracion");
                }
            }
        }
        private Nullable<decimal> _duracion;
    
        [DataMember]
        public Nullable<decimal> PrecioPorHora
        {
            get { return _precioPorHora; }
            set
            {
                if (_precioPorHora != value)
                {
                    _precioPorHora = value;
                    OnPropertyChanged("PrecioPorHora");
                }
            }
        }
        private Nullable<decimal> _precioPorHora;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// The getter creates the collection lazily and hooks FixupContenidoReparacion on that
        /// first read. Items added through it are therefore synchronised even if the collection was
        /// never assigned. Replacing the whole collection is only allowed while tracking is
        /// disabled, which holds during deserialization because OnDeserializedMethod enables
        /// tracking only afterwards.
        /// </summary>
        [DataMember]
        public TrackableCollection<ContenidoReparacion> ContenidoReparacion
        {
            get
            {
                if (_contenidoReparacion == null)
                {
                    _contenidoReparacion = new TrackableCollection<ContenidoReparacion>();
                    _contenidoReparacion.CollectionChanged += FixupContenidoReparacion;
                }
                return _contenidoReparacion;
            }
            set 
            { 
                // Assigning the same instance is a no-op. Otherwise the fixup handler and every
                // item's cascade handler are moved from the old collection to the new one, so
                // subscriptions always match the current contents.
                if (!ReferenceEquals(_contenidoReparacion, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("No se puede establecer el elemento FixupChangeTrackingCollection cuando se ha habilitado ChangeTracking");
                    }
 
                    if (_contenidoReparacion != null)
                    {
                        _contenidoReparacion.CollectionChanged -= FixupContenidoReparacion;
                        // This is the principal end in an association that performs cascade deletes.
                        // Remove the cascade delete event handler for any entities in the current collection.
                        foreach (ContenidoReparacion item in _contenidoReparacion)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    // Replacing the collection does not run FixupContenidoReparacion for the items
                    // it holds, so their ManoDeObra back references are not set by this
                    // assignment.
                    _contenidoReparacion = value;
                    if (_contenidoReparacion != null)
                    {
                        _contenidoReparacion.CollectionChanged += FixupContenidoReparacion;
                        // This is the principal end in an association that performs cascade deletes.
                        // Add the cascade delete event handler for any entities that are already in the new collection.
                        foreach (ContenidoReparacion item in _contenidoReparacion)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    // Navigation changes go through OnNavigationPropertyChanged, which raises
                    // PropertyChanged without touching ChangeTracker.State.
                    OnNavigationPropertyChanged("ContenidoReparacion");
                }
            }
        }
        private TrackableCollection<ContenidoReparacion> _contenidoReparacion;
    
        /// <summary>
        /// Same lazy-create and swap rules as ContenidoReparacion, but routed through FixupPaquete,
        /// which also marks removed packages as deleted.
        /// </summary>
        [DataMember]
        public TrackableCollection<Paquete> Paquete
        {
            get
            {
                if (_paquete == null)
                {
                    _paquete = new TrackableCollection<Paquete>();
                    _paquete.CollectionChanged += FixupPaquete;
                }
                return _paquete;
            }
            set 
            { 
                if (!ReferenceEquals(_paquete, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("No se puede establecer el elemento FixupChangeTrackingCollection cuando se ha habilitado ChangeTracking");
                    }
 
                    if (_paquete != null)
                    {
                        _paquete.CollectionChanged -= FixupPaquete;
                        // This is the principal end in an association that performs cascade deletes.
                        // Remove the cascade delete event handler for any entities in the current collection.
                        foreach (Paquete item in _paquete)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    // Once assigned, the new collection is wired to FixupPaquete before the change
                    // is announced, so later adds and removes on it are synchronised.
                    _paquete = value;
                    if (_paquete != null)
                    {
                        _paquete.CollectionChanged += FixupPaquete;
                        // This is the principal end in an association that performs cascade deletes.
                        // Add the cascade delete event handler for any entities that are already in the new collection.
                        foreach (Paquete item in _paquete)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Paquete");
                }
            }
        }
        private TrackableCollection<Paquete> _paquete;

        #endregion

        #region ChangeTracking

        #region INotifyPropertyChanged
        /// <summary>
        /// An Added entity stays Added so it is still inserted rather than updated. A Deleted
        /// entity stays Deleted, so an edit made after deletion cannot bring it back as Modified.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
 
        /// <summary>
        /// Unlike OnPropertyChanged, this leaves the state alone; reference changes are recorded by
        /// the fixup methods through the tracker's collection and original-value records.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Implemented explicitly, so callers must see the entity as INotifyPropertyChanged to
        /// subscribe; handlers are stored in the private _propertyChanged event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// The tracker is a DataMember, so its state travels with the entity when serialized. It is
        /// created on first access, and the setter moves the HandleObjectStateChanging subscription
        /// so that only the current tracker drives this entity's delete handling.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribing from the old tracker first keeps a replaced tracker from still
                // clearing this entity's collections when it later reports a deletion.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
 
        /// <summary>
        /// Runs while the state is about to change. Moving to Deleted empties both child
        /// collections, and each removal passes through the fixup handlers, which detach the
        /// children.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Guards every fixup handler. Collections filled by the serializer then keep their items
        /// without back references being reassigned or additions being recorded as new changes.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before any member is read, so collection fills that happen while the graph is
            // being rebuilt are ignored by the fixup handlers.
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on only after the whole object has been read. From this point
            // the collection setters throw, and fixup records additions and removals.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Called when the entity is being deleted. It is virtual so a derived type can clear
        /// further references; the override should still clear these two collections.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            ContenidoReparacion.Clear();
            Paquete.Clear();
        }
        #endregion
        #region Association Fixup
        
        #region ContenidoReparacion
    
        /// <summary>
        /// For each added item: point its ManoDeObra at this entity; when this entity is tracked,
        /// start tracking the item if needed and record the addition; subscribe the item to cascade
        /// delete. For each removed item the steps run in reverse. Unlike FixupPaquete, a removed
        /// ContenidoReparacion is not marked deleted.
        /// </summary>
        private void FixupContenidoReparacion(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Returns early so the serializer's own population of the collection does not
            // overwrite back references or produce change records.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (ContenidoReparacion item in e.NewItems)
                {
                    item.ManoDeObra = this;
                    // Recording only happens when this entity is tracked; untracked items are put
                    // under tracking first so both sides of the relationship are followed.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("ContenidoReparacion", item);
                    }
                    // This entity type is the dependent end in at least one association that performs cascade deletes.
                    // This event handler will process notifications that occur when the principal end is deleted.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (ContenidoReparacion item in e.OldItems)
                {
                    // The back reference is cleared only if it still points here. An item already
                    // moved to another ManoDeObra keeps its new parent when the old collection
                    // reports the removal.
                    if (ReferenceEquals(item.ManoDeObra, this))
                    {
                        item.ManoDeObra = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("ContenidoReparacion", item);
                    }
                    // This entity type is the dependent end in at least one association that performs cascade deletes.
                    // This event handler will process notifications that occur when the principal end is deleted.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        #endregion

        #region Paquete
    
        /// <summary>
        /// Same steps as FixupContenidoReparacion for the Paquete collection. The difference is
        /// that a package removed while this entity is tracked is also marked deleted, unless it is
        /// still Added.
        /// </summary>
        private void FixupPaquete(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Paquete item in e.NewItems)
                {
                    // Gives the new package this entity as its parent, whichever ManoDeObra it
                    // pointed at before.
                    item.ManoDeObra = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Paquete", item);
                    }
                    // This entity type is the dependent end in at least one association that performs cascade deletes.
                    // This event handler will process notifications that occur when the principal end is deleted.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Paquete item in e.OldItems)
                {
                    if (ReferenceEquals(item.ManoDeObra, this))
                    {
                        item.ManoDeObra = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Paquete", item);
                        // A package still in the Added state is only recorded as removed. Every
                        // other package removed from a tracked ManoDeObra goes through
                        // MarkAsDeleted.
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }
                    }
                    // This entity type is the dependent end in at least one association that performs cascade deletes.
                    // This event handler will process notifications that occur when the principal end is deleted.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        #endregion
        #endregion
    }
     
    /// <summary>
    /// Entity for a repair order. It has three many-to-one references (Empleado, Recepcion,
    /// Vehiculo), each paired with a nullable Guid key, a Reparacion child collection, and the
    /// computed IdEstado. Setting a key drops a loaded reference whose Id disagrees with it, and
    /// setting a reference copies its Id into the key. The fixup methods also keep this order
    /// present in the parent's OrdenReparacion collection, so both directions stay consistent.
    /// </summary>
    [KnownType(typeof(Recepcion))]
    [KnownType(typeof(Reparacion))]
    [KnownType(typeof(Empleado))]
    [KnownType(typeof(Vehiculo))]
    [DataContract(IsReference=true)]
    public class OrdenReparacion: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Same key rule as ManoDeObra.Id: changes are rejected once the entity is tracked and not
        /// Added.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                        throw new InvalidOperationException("La propiedad 'Id' forma parte de la clave del objeto y no se puede modificar. Solo se pueden realizar cambios en las propiedades de clave cuando no se realiza un seguimiento del objeto o su estado es Agregado.");
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        [DataMember]
        public string NumeroOrden
        {
            get { return _numeroOrden; }
            set
            {
                if (_numeroOrden != value)
                {
                    _numeroOrden = value;
                    OnPropertyChanged("NumeroOrden");
                }
            }
        }
        private string _numeroOrden;
    
        [DataMember]
        public Nullable<System.DateTime> FechaHoraEntrega
        {
            get { return _fechaHoraEntrega; }
            set
            {
                if (_fechaHoraEntrega != value)
                {
                    _fechaHoraEntrega = value;
                    OnPropertyChanged("FechaHoraEntrega");
                }
            }
        }
        private Nullable<System.DateTime> _fechaHoraEntrega;
    
        /// <summary>
        /// Raw status value, returned by IdEstado except when the repairs justify reporting 2.
        /// </summary>
        [DataMember]
        public Nullable<int> Estado
        {
            get { return _estado; }
            set
            {
                if (_estado != value)
                {
                    _estado = value;
                    OnPropertyChanged("Estado");
                }
            }
        }
        private Nullable<int> _estado;
    
        /// <summary>
        /// Foreign key for Empleado. The old key is passed to RecordOriginalValue before anything
        /// else. A loaded Empleado with a different Id is dropped, which is skipped during
        /// deserialization. Trace: Empleado.Id is A and the key is set to B. Empleado = null runs
        /// FixupEmpleado, which re-enters this setter with null. That inner call records A and
        /// writes null, then the outer call writes B. The key ends as B with no reference.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> IdPersonalAsignado
        {
            get { return _idPersonalAsignado; }
            set
            {
                if (_idPersonalAsignado != value)
                {
                    ChangeTracker.RecordOriginalValue("IdPersonalAsignado", _idPersonalAsignado);
                    if (!IsDeserializing)
                    {
                        // Setting the key to the Id of the Empleado already loaded keeps the
                        // reference, so no fixup runs.
                        if (Empleado != null && Empleado.Id != value)
                        {
                            Empleado = null;
                        }
                    }
                    _idPersonalAsignado = value;
                    OnPropertyChanged("IdPersonalAsignado");
                }
            }
        }
        private Nullable<System.Guid> _idPersonalAsignado;
    
        [DataMember]
        public Nullable<decimal> SubTotal
        {
            get { return _subTotal; }
            set
            {
                if (_subTotal != value)
                {
                    _subTotal = value;
                    OnPropertyChanged("SubTotal");
                }
            }
        }
        private Nullable<decimal> _subTotal;
    
        [DataMember]
        public Nullable<decimal> ImporteIva
        {
            get { return _importeIva; }
            set
            {
                if (_importeIva != value)
                {
                    _importeIva = value;
                    OnPropertyChanged("ImporteIva");
                }
            }
        }
        private Nullable<decimal> _importeIva;
    
        [DataMember]
        public string Diagnostico
        {
            get { return _diagnostico; }
            set
            {
                if (_diagnostico != value)
                {
                    _diagnostico = value;
                    OnPropertyChanged("Diagnostico");
                }
            }
        }
        private string _diagnostico;
    
        [DataMember]
        public Nullable<System.Guid> IdRecepcion
        {
            get { return _idRecepcion; }
            set
            {
                // Same pattern as IdPersonalAsignado: the old key is recorded, and a loaded
                // Recepcion whose Id differs from the new key is dropped.
                if (_idRecepcion != value)
                {
                    ChangeTracker.RecordOriginalValue("IdRecepcion", _idRecepcion);
                    if (!IsDeserializing)
                    {
                        if (Recepcion != null && Recepcion.Id != value)
                        {
                            Recepcion = null;
                        }
                    }
                    _idRecepcion = value;
                    OnPropertyChanged("IdRecepcion");
                }
            }
        }
        private Nullable<System.Guid> _idRecepcion;
    
        [DataMember]
        public Nullable<System.Guid> IdVehiculo
        {
            get { return _idVehiculo; }
            set
            {
                // Same pattern for Vehiculo: the old key is recorded, and a mismatched loaded
                // Vehiculo is set to null before the new key is stored.
                if (_idVehiculo != value)
                {
                    ChangeTracker.RecordOriginalValue("IdVehiculo", _idVehiculo);
                    if (!IsDeserializing)
                    {
                        if (Vehiculo != null && Vehiculo.Id != value)
                        {
                            Vehiculo = null;
                        }
                    }
                    _idVehiculo = value;
                    OnPropertyChanged("IdVehiculo");
                }
            }
        }
        private Nullable<System.Guid> _idVehiculo;
    
        [DataMember]
        public string CodigoTaller
        {
            get { return _codigoTaller; }
            set
            {
                if (_codigoTaller != value)
                {
                    _codigoTaller = value;
                    OnPropertyChanged("CodigoTaller");
                }
            }
        }
        private string _codigoTaller;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// The field is written before FixupEmpleado runs, so the fixup reads the new employee
        /// through the property and gets the old one as previousValue. Reassigning the same
        /// instance does nothing.
        /// </summary>
        [DataMember]
        public Empleado Empleado
        {
            get { return _empleado; }
            set
            {
                if (!ReferenceEquals(_empleado, value))
                {
                    var previousValue = _empleado;
                    _empleado = value;
                    FixupEmpleado(previousValue);
                    OnNavigationPropertyChanged("Empleado");
                }
            }
        }
        private Empleado _empleado;
    
        [DataMember]
        public Recepcion Recepcion
        {
            get { return _recepcion; }
            set
            {
                // Same store-then-fixup order as Empleado; the fixup keeps
                // Recepcion.OrdenReparacion and IdRecepcion in step with the new reference.
                if (!ReferenceEquals(_recepcion, value))
                {
                    var previousValue = _recepcion;
                    _recepcion = value;
                    FixupRecepcion(previousValue);
                    OnNavigationPropertyChanged("Recepcion");
                }
            }
        }
        private Recepcion _recepcion;
    
        [DataMember]
        public Vehiculo Vehiculo
        {
            get { return _vehiculo; }
            set
            {
                // Same store-then-fixup order; FixupVehiculo moves this order between the
                // vehicles' OrdenReparacion collections and copies the key.
                if (!ReferenceEquals(_vehiculo, value))
                {
                    var previousValue = _vehiculo;
                    _vehiculo = value;
                    FixupVehiculo(previousValue);
                    OnNavigationPropertyChanged("Vehiculo");
                }
            }
        }
        private Vehiculo _vehiculo;
    
        /// <summary>
        /// Lazily created like the ManoDeObra collections and replaceable only while tracking is
        /// off. Reparacion items get no cascade delete handlers here, and swapping the collection
        /// rewires only FixupReparacion.
        /// </summary>
        [DataMember]
        public TrackableCollection<Reparacion> Reparacion
        {
            get
            {
                if (_reparacion == null)
                {
                    _reparacion = new TrackableCollection<Reparacion>();
                    _reparacion.CollectionChanged += FixupReparacion;
                }
                return _reparacion;
            }
            set 
            { 
                if (!ReferenceEquals(_reparacion, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("No se puede establecer el elemento FixupChangeTrackingCollection cuando se ha habilitado ChangeTracking");
                    }
 
                    if (_reparacion != null)
                    {
                        _reparacion.CollectionChanged -= FixupReparacion;
                    }
                    _reparacion = value;
                    if (_reparacion != null)
                    {
                        _reparacion.CollectionChanged += FixupReparacion;
                    }
                    OnNavigationPropertyChanged("Reparacion");
                }
            }
        }
        private TrackableCollection<Reparacion> _reparacion;

        #endregion

        #region ChangeTracking

        #region INotifyPropertyChanged
        /// <summary>
        /// Same state rule as ManoDeObra: Added and Deleted are kept, and any other state becomes
        /// Modified.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
 
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Serialized with the order. The setter moves the delete subscription to the new tracker,
        /// so a replaced tracker no longer clears this order's references.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
 
        /// <summary>
        /// When the order is about to become Deleted, all its references and repairs are cleared
        /// through ClearNavigationProperties.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Tracking starts only after the whole order has been read, so fixup done while the
            // graph was rebuilt is not recorded.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Each null assignment goes through its fixup, which removes this order from that parent's
        /// OrdenReparacion collection and, with skipKeys false, sets the matching key to null.
        /// Clearing Reparacion detaches the repairs through FixupReparacion.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Empleado = null;
            Recepcion = null;
            Vehiculo = null;
            Reparacion.Clear();
        }
        #endregion
        #region Association Fixup
    
        /// <summary>
        /// Removes this order from the previous employee's collection and adds it to the new one;
        /// the Contains checks prevent duplicates. Then it copies the new Id into
        /// IdPersonalAsignado, or nulls the key when the reference was cleared and skipKeys is
        /// false. Finally it updates the original-value record and starts tracking the new
        /// employee.
        /// </summary>
        private void FixupEmpleado(Empleado previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.OrdenReparacion.Contains(this))
            {
                previousValue.OrdenReparacion.Remove(this);
            }
    
            if (Empleado != null)
            {
                if (!Empleado.OrdenReparacion.Contains(this))
                {
                    Empleado.OrdenReparacion.Add(this);
                }
                // This assignment goes through the key setter. Because Empleado.Id equals the new
                // value there, the setter does not drop the reference just set.
                IdPersonalAsignado = Empleado.Id;
            }
            else if(!skipKeys)
            {
                IdPersonalAsignado = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Setting the reference back to the recorded original removes the entry, so the
                // relationship no longer counts as changed. Example: original E1, changed to E2,
                // then back to E1 leaves no "Empleado" entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Empleado")
                    && ChangeTracker.OriginalValues["Empleado"] == Empleado)
                {
                    ChangeTracker.OriginalValues.Remove("Empleado");
                }
                else
                {
                    // Any other change records the previous employee through RecordOriginalValue.
                    ChangeTracker.RecordOriginalValue("Empleado", previousValue);
                }
                if (Empleado != null && !Empleado.ChangeTracker.ChangeTrackingEnabled)
                {
                    Empleado.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupEmpleado for Recepcion: it moves this order between reception
        /// collections, syncs IdRecepcion, keeps the original-value record and starts tracking.
        /// </summary>
        private void FixupRecepcion(Recepcion previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.OrdenReparacion.Contains(this))
            {
                previousValue.OrdenReparacion.Remove(this);
            }
    
            if (Recepcion != null)
            {
                if (!Recepcion.OrdenReparacion.Contains(this))
                {
                    Recepcion.OrdenReparacion.Add(this);
                }
                IdRecepcion = Recepcion.Id;
            }
            else if(!skipKeys)
            {
                IdRecepcion = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Recepcion")
                    && ChangeTracker.OriginalValues["Recepcion"] == Recepcion)
                {
                    ChangeTracker.OriginalValues.Remove("Recepcion");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Recepcion", previousValue);
                }
                if (Recepcion != null && !Recepcion.ChangeTracker.ChangeTrackingEnabled)
                {
                    Recepcion.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupEmpleado for Vehiculo: it moves this order between vehicle
        /// collections, syncs IdVehiculo, keeps the original-value record and starts tracking.
        /// </summary>
        private void FixupVehiculo(Vehiculo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.OrdenReparacion.Contains(this))
            {
                previousValue.OrdenReparacion.Remove(this);
            }
    
            if (Vehiculo != null)
            {
                if (!Vehiculo.OrdenReparacion.Contains(this))
                {
                    Vehiculo.OrdenReparacion.Add(this);
                }
                IdVehiculo = Vehiculo.Id;
            }
            else if(!skipKeys)
            {
                IdVehiculo = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Vehiculo")
                    && ChangeTracker.OriginalValues["Vehiculo"] == Vehiculo)
                {
                    ChangeTracker.OriginalValues.Remove("Vehiculo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Vehiculo", previousValue);
                }
                if (Vehiculo != null && !Vehiculo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Vehiculo.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Sets or clears each repair's OrdenReparacion back reference and, when tracked, records
        /// additions and removals. No cascade handlers are involved, and removed repairs are not
        /// marked deleted.
        /// </summary>
        private void FixupReparacion(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Reparacion item in e.NewItems)
                {
                    item.OrdenReparacion = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Reparacion", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Reparacion item in e.OldItems)
                {
                    // Clears the back reference only when it still points at this order, so a
                    // repair already moved elsewhere keeps its new order.
                    if (ReferenceEquals(item.OrdenReparacion, this))
                    {
                        item.OrdenReparacion = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Reparacion", item);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Computed status with no DataMember, so it is not serialized. It returns 2 when Estado is
        /// 0 or 1 and no repair in state 0 has any content line with a ManoDeObra; otherwise it
        /// returns Estado. Example: Estado 1 with repairs R1 (Estado 1, content with labour) and R2
        /// (Estado 0, no content) gives 2. If R2 also had content with labour, it gives 1.
        /// </summary>
        public Nullable<int> IdEstado { 
        	
        	get { 
                // With no repairs there is nothing to check, so the stored status is returned.
                if (this.Reparacion.Count == 0) {
                    return this.Estado; 
                }
                // A null Estado fails the lifted <= comparison and falls through to return null;
                // any status above 1 is returned as stored.
                if (this.Estado <= 1){
                    // Both tests sit inside the inner Any. A repair is counted only if it is in
                    // state 0 and has at least one content line with a ManoDeObra, and a repair
                    // with empty ContenidoReparacion never counts.
                    if (!Reparacion.Any(reparacion =>
                    reparacion.ContenidoReparacion.Any(contenidoReparacion =>
                        contenidoReparacion.ManoDeObra != null
                        && reparacion.Estado == 0
                    ))
                    )
                        return 2;
                    else
                        return this.Estado;    
                }
                return this.Estado;  
            }
        }
    }
}
