/*
 * Holds one article's columns and its links to a supplier, repair lines and packages, and keeps
 * both ends of each link and the change tracker in step. Scalar setters store the value and call
 * OnPropertyChanged, which turns an unchanged entity into Modified. Navigation setters and
 * collection events go through the Fixup methods, which set the reverse reference, copy the
 * supplier's Id into IdProveedor and record originals, additions and removals on the tracker. A
 * tracker is made on first use and is enabled after deserialization, and while IsDeserializing is
 * set the fixups do nothing. When the tracker is about to move to Deleted,
 * ClearNavigationProperties drops all three links.
 */
namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    /// <summary>
    /// Article sold or fitted in repairs: it has a supplier and may appear in repair lines and in service
    /// packages; both collections cascade a delete to their lines.
    /// </summary>
    [KnownType(typeof(Proveedor))]
    [KnownType(typeof(ContenidoReparacion))]
    [KnownType(typeof(Paquete))]
    [DataContract(IsReference=true)]
    public class Articulo: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private Guid _id;
        private string _nombre;
        private string _descripcion;
        /// <summary>
        /// Foreign key kept in step with Proveedor: FixupProveedor writes the supplier's Id here,
        /// and the IdProveedor setter drops a Proveedor whose Id no longer matches.
        /// </summary>
        private Nullable<Guid> _idProveedor;
        private string _idCategoria;
        private Nullable<decimal> _costeActual;
        private Nullable<decimal> _costeAnterior;

        [DataMember]
        public Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // The key may change only while the entity is untracked or still Added; once
                    // it is tracked in any other state, the setter throws instead of storing the
                    // value.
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
        public string Nombre
        {
            get { return _nombre; }
            set
            {
                if (_nombre != value)
                {
                    _nombre = value;
                    OnPropertyChanged("Nombre");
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
        public Nullable<Guid> IdProveedor
        {
            get { return _idProveedor; }
            set
            {
                if (_idProveedor != value)
                {
                    // The old key is recorded before anything else changes, so the tracker still
                    // sees the value the entity had before this assignment.
                    ChangeTracker.RecordOriginalValue("IdProveedor", _idProveedor);
                    if (!IsDeserializing)
                    {
                        // Worked trace: with Proveedor.Id = A and value = B, setting Proveedor to
                        // null runs FixupProveedor, which removes this article from A's list and,
                        // with skipKeys false, sets IdProveedor to null through this same setter.
                        // Control then returns here and the next line overwrites that null with B.
                        // When value equals Proveedor.Id, for example when FixupProveedor itself
                        // assigns the key, the reference is kept and nothing recurses.
                        if (Proveedor != null && Proveedor.Id != value)
                        {
                            Proveedor = null;
                        }
                    }
                    _idProveedor = value;
                    OnPropertyChanged("IdProveedor");
                }
            }
        }
    
        [DataMember]
        public string IdCategoria
        {
            get { return _idCategoria; }
            set
            {
                if (_idCategoria != value)
                {
                    _idCategoria = value;
                    OnPropertyChanged("IdCategoria");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> CosteActual
        {
            get { return _costeActual; }
            set
            {
                if (_costeActual != value)
                {
                    _costeActual = value;
                    OnPropertyChanged("CosteActual");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> CosteAnterior
        {
            get { return _costeAnterior; }
            set
            {
                if (_costeAnterior != value)
                {
                    _costeAnterior = value;
                    OnPropertyChanged("CosteAnterior");
                }
            }
        }
    
        private Proveedor _proveedor;

        [DataMember]
        public Proveedor Proveedor
        {
            get { return _proveedor; }
            set
            {
                // Compares by reference, so assigning the same supplier again runs no fixup and
                // raises no event.
                if (!ReferenceEquals(_proveedor, value))
                {
                    var previousValue = _proveedor;
                    _proveedor = value;
                    // The previous supplier is passed so that FixupProveedor can take this article
                    // out of its Articulo list and record it as the original value.
                    FixupProveedor(previousValue);
                    OnNavigationPropertyChanged("Proveedor");
                }
            }
        }

        private TrackableCollection<ContenidoReparacion> _contenidoReparacion;

        [DataMember]
        public TrackableCollection<ContenidoReparacion> ContenidoReparacion
        {
            get
            {
                // Created on first read and subscribed at once, so items added through the getter
                // always reach FixupContenidoReparacion.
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
                    // The whole collection can be replaced only before tracking starts. Once
                    // tracking is on, changes must go through Add and Remove so that they are
                    // recorded.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("No se puede establecer el elemento FixupChangeTrackingCollection cuando se ha habilitado ChangeTracking");
                    }
                    // The handlers move from the old collection to the new one, so that the
                    // replaced collection and its items stop reacting to this article.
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
                        foreach (var item in _contenidoReparacion)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("ContenidoReparacion");
                }
            }
        }

        private TrackableCollection<Paquete> _paquete;

        [DataMember]
        public TrackableCollection<Paquete> Paquete
        {
            get
            {
                if (_paquete == null)
                {
                    // Made on first read and subscribed to FixupPaquete, like ContenidoReparacion.
                    _paquete = new TrackableCollection<Paquete>();
                    _paquete.CollectionChanged += FixupPaquete;
                }
                return _paquete;
            }
            set
            {
                if (!ReferenceEquals(_paquete, value))
                {
                    // Replacing the collection follows the same rule and handler moves as
                    // ContenidoReparacion: this throws once tracking is enabled.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("No se puede establecer el elemento FixupChangeTrackingCollection cuando se ha habilitado ChangeTracking");
                    }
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
                        foreach (var item in _paquete)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Paquete");
                }
            }
        }

        #region Implementation of INotifyPropertyChanged

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Only Unchanged or Modified entities become Modified. Added stays Added so it is
            // still inserted, and Deleted stays Deleted.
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
        /// Navigation changes raise the event without touching State; they are recorded through the
        /// Fixup methods instead.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Backing delegate behind the explicit INotifyPropertyChanged event, so listeners
        /// subscribe only through the interface.
        /// </summary>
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
    
        /// <summary>
        /// Lazily created and also a data member, so it travels with the entity when serialized and
        /// its recorded changes come along with it.
        /// </summary>
        private ObjectChangeTracker _changeTracker;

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
            // The handler moves from the old tracker to the new one, so that a replaced tracker
            // can no longer make this entity clear its links.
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

        /// <summary>
        /// Reacts only to a change to Deleted, dropping the supplier and emptying both collections;
        /// any other state change leaves the links alone.
        /// </summary>
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Set before the serializer fills the members, so that the setters' fixups skip links that
        /// the serializer restores on both ends.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Every article that arrives by deserialization starts with tracking on; later edits
            // are recorded and its collections can no longer be replaced.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            // Setting Proveedor to null runs FixupProveedor, which also takes this article out of
            // the supplier's list and sets IdProveedor to null.
            Proveedor = null;
            ContenidoReparacion.Clear();
            Paquete.Clear();
        }
    #endregion

    #region Association Fixup
    
        private void FixupProveedor(Proveedor previousValue, bool skipKeys = false)
        {
            // While deserializing, the serializer sets both ends and the key itself, so nothing is
            // linked or recorded here.
            if (IsDeserializing)
            {
                return;
            }
    
            // Contains is checked first, so this method stays harmless when the supplier's list no
            // longer holds this article.
            if (previousValue != null && previousValue.Articulo.Contains(this))
            {
                previousValue.Articulo.Remove(this);
            }
    
            if (Proveedor != null)
            {
                if (!Proveedor.Articulo.Contains(this))
                {
                    Proveedor.Articulo.Add(this);
                }
                // Assigning the key with a matching supplier leaves Proveedor in place, because
                // the IdProveedor setter only drops a supplier whose Id differs.
                IdProveedor = Proveedor.Id;
            }
            else if (!skipKeys)
            {
                // With skipKeys true, a null supplier leaves IdProveedor as it is; the property
                // setter always passes false, so its key is cleared.
                IdProveedor = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Setting the supplier back to its recorded original removes the record, so the
                // entity no longer carries the change. Any other change records the previous
                // supplier.
                if (ChangeTracker.OriginalValues.ContainsKey("Proveedor")
                    && ChangeTracker.OriginalValues["Proveedor"] == Proveedor)
                {
                    ChangeTracker.OriginalValues.Remove("Proveedor");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Proveedor", previousValue);
                }
                // A newly linked supplier starts being tracked too, so its later changes are
                // recorded as well.
                if (Proveedor != null && !Proveedor.ChangeTracker.ChangeTrackingEnabled)
                {
                    Proveedor.StartTracking();
                }
            }
        }

        private void FixupContenidoReparacion(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (ContenidoReparacion item in e.NewItems)
                {
                    // Sets the reverse link, so that each added repair line points back to this
                    // article.
                    item.Articulo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Lines join tracking only when this article is tracked, and the addition
                        // is recorded for the save.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("ContenidoReparacion", item);
                    }
                    // Subscribed for every added line, tracked or not, so that deleting this
                    // article reaches the line.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (ContenidoReparacion item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here, so a line
                    // already given another article keeps it.
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("ContenidoReparacion", item);
                    }
                    // Unsubscribed so that a later deletion of this article no longer reaches a
                    // line it has let go.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        private void FixupPaquete(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Paquete item in e.NewItems)
                {
                    // Same pairing as FixupContenidoReparacion: each added package points back
                    // here and, if this article is tracked, starts tracking and is recorded as an
                    // addition.
                    item.Articulo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Paquete", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Paquete item in e.OldItems)
                {
                    // As with repair lines, the back-reference is cleared only if the package
                    // still points at this article.
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Paquete", item);
                        // The line's key includes this entity's: without it the line cannot exist.
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }
                    }
                    // Removed packages no longer receive this article's cascade delete.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

    #endregion

    #endregion
    }
}
