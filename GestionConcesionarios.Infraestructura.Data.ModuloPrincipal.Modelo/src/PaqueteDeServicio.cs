/*
 * Represents a service package with a Guid key, description, price and optional suggested
 * duration, plus two child collections: Paquete lines and ContenidoReparacion lines. Each
 * collection is created on first read and wired to a fixup handler that points added items back at
 * this package, starts tracking them and records the addition, and for leaving items clears that
 * pointer and records the removal. Every child also hooks its HandleCascadeDelete to this
 * package's tracker while it is in a collection. A removed Paquete line is marked deleted, a
 * removed ContenidoReparacion line only detached. Deserialization suspends the fixups; afterwards
 * tracking is enabled and the collections can no longer be replaced.
 */
namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    /// <summary>
    /// Service package: a priced set of articles and labour (its Paquete lines) that repair lines may
    /// use; deleting it deletes both kinds of lines.
    /// </summary>
    [KnownType(typeof(Paquete))]
    [KnownType(typeof(ContenidoReparacion))]
    [DataContract(IsReference=true)]
    public class PaqueteDeServicio: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private Guid _id;
        private string _descripcion;
        private decimal _precio;
        private Nullable<decimal> _duracionSugerida;

        [DataMember]
        public Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Key guard: a tracked package in any state other than Added rejects a new Id
                    // with InvalidOperationException.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("La propiedad 'Id' forma parte de la clave del objeto y no se puede modificar. Solo se pueden realizar cambios en las propiedades de clave cuando no se realiza un seguimiento del objeto o su estado es Agregado.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
    
        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
    
        [DataMember]
        public decimal Precio
        {
            get { return _precio; }
            set
            {
                // Decimal comparison is by value, so 10.0 and 10.00 count as equal and assigning
                // either over the other raises nothing.
                if (_precio != value)
                {
                    _precio = value;
                    OnPropertyChanged("Precio");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DuracionSugerida
        {
            get { return _duracionSugerida; }
            set
            {
                // Lifted comparison: null over null is no change, while 0 over null or null over 0
                // marks the package Modified and notifies.
                if (_duracionSugerida != value)
                {
                    _duracionSugerida = value;
                    OnPropertyChanged("DuracionSugerida");
                }
            }
        }
    
        private TrackableCollection<Paquete> _paquete;

        [DataMember]
        public TrackableCollection<Paquete> Paquete
        {
            get
            {
                // Created on first read with FixupPaquete attached, so items added to a fresh
                // collection are fixed up at once.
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
                    // Replacing the whole collection is allowed only while tracking is off; once
                    // tracking is on, callers must add and remove items instead, or an
                    // InvalidOperationException is thrown.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("No se puede establecer el elemento FixupChangeTrackingCollection cuando se ha habilitado ChangeTracking");
                    }
                    // Unhooking the old collection's handler and its items' HandleCascadeDelete
                    // stops a discarded collection from reacting to this package's state changes.
                    if (_paquete != null)
                    {
                        _paquete.CollectionChanged -= FixupPaquete;
                        foreach (var item in _paquete)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _paquete = value;
                    if (_paquete != null)
                    {
                        _paquete.CollectionChanged += FixupPaquete;
                        // Items already in the new collection do not pass through FixupPaquete, so
                        // their HandleCascadeDelete is hooked here; no back-reference or tracking
                        // record is made for them.
                        foreach (var item in _paquete)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    // The collection swap notifies listeners but leaves the tracker state as it
                    // is.
                    OnNavigationPropertyChanged("Paquete");
                }
            }
        }

        private TrackableCollection<ContenidoReparacion> _contenidoReparacion;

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
                if (!ReferenceEquals(_contenidoReparacion, value))
                {
                    // Same rule as for Paquete: replacing this collection while tracking is on
                    // throws.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("No se puede establecer el elemento FixupChangeTrackingCollection cuando se ha habilitado ChangeTracking");
                    }
                    if (_contenidoReparacion != null)
                    {
                        _contenidoReparacion.CollectionChanged -= FixupContenidoReparacion;
                        foreach (var item in _contenidoReparacion)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _contenidoReparacion = value;
                    if (_contenidoReparacion != null)
                    {
                        _contenidoReparacion.CollectionChanged += FixupContenidoReparacion;
                        // Items already present are not seen by FixupContenidoReparacion, so only
                        // their cascade handler is hooked here.
                        foreach (var item in _contenidoReparacion)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("ContenidoReparacion");
                }
            }
        }

        #region Implementation of INotifyPropertyChanged

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted stay as they are; other states become Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private event PropertyChangedEventHandler _propertyChanged;

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }

        #endregion

        #region ChangeTracking

        #region Change Tracking Setup / Teardown
    
        private ObjectChangeTracker _changeTracker;

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created lazily with HandleObjectStateChanging attached; the children's
                // HandleCascadeDelete handlers hook onto this same tracker as they join the
                // collections.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // A move to Deleted empties both child collections.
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
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Runs from HandleObjectStateChanging on a move to Deleted and empties Paquete and then
        /// ContenidoReparacion.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Paquete.Clear();
            ContenidoReparacion.Clear();
        }
    #endregion

    #region Association Fixup
    
        private void FixupPaquete(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While the serializer fills the collection, items are neither re-pointed, recorded
            // nor hooked to cascade delete.
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                // Each added line is pointed back at this package first, so the child side agrees
                // with the collection before anything is recorded.
                foreach (Paquete item in e.NewItems)
                {
                    item.PaqueteDeServicio = this;
                    // With tracking on, an untracked line starts tracking before its addition is
                    // recorded, so its later edits are seen; with tracking off nothing is
                    // recorded.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Paquete", item);
                    }
                    // Hooked whether or not tracking is on, so every line in the collection hears
                    // this package's state changes.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Paquete item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here; a line already
                    // moved to another package keeps its new owner.
                    if (ReferenceEquals(item.PaqueteDeServicio, this))
                    {
                        item.PaqueteDeServicio = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The removal is recorded first; then a line in any state other than Added
                        // is marked deleted, while an Added line is only dropped from the
                        // collection.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Paquete", item);
                        // The line's key includes this entity's: without it the line cannot exist.
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }
                    }
                    // Unhooked in every case, so a removed line no longer follows this package's
                    // state.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        private void FixupContenidoReparacion(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Same deserialization guard as FixupPaquete.
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (ContenidoReparacion item in e.NewItems)
                {
                    // Added repair lines point back at this package and, with tracking on, start
                    // tracking and have the addition recorded.
                    item.PaqueteDeServicio = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("ContenidoReparacion", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (ContenidoReparacion item in e.OldItems)
                {
                    // As with Paquete lines, only a back-reference still pointing here is cleared.
                    if (ReferenceEquals(item.PaqueteDeServicio, this))
                    {
                        item.PaqueteDeServicio = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Unlike a Paquete line, a removed repair line is only recorded as removed
                        // and is not marked deleted.
                        ChangeTracker.RecordRemovalFromCollectionProperties("ContenidoReparacion", item);
                    }
                    // Unhooked whether or not tracking is on, matching the unconditional hook on
                    // addition.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

    #endregion

    #endregion
    }
}
