/*
 * Holds one postcode and keeps its scalar values, its town reference and its customer and supplier
 * collections consistent with each other while an ObjectChangeTracker records what changed. Scalar
 * setters go through OnPropertyChanged, which moves the tracker to Modified. The reference and
 * collection setters go through the Fixup methods, which rewrite the foreign key or the other
 * side's back-reference and report original values, additions and removals to the tracker. Fixup
 * is skipped while IsDeserializing is true, OnDeserializedMethod turns tracking on once the object
 * is rebuilt, and a tracker move to Deleted clears the town and both collections.
 */
namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    /// <summary>
    /// Postcode of a town; customers and suppliers point to it.
    /// </summary>
    [KnownType(typeof(Poblacion))]
    [KnownType(typeof(Cliente))]
    [KnownType(typeof(Proveedor))]
    [DataContract(IsReference=true)]
    public class CodigoPostal: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Each setter compares against its backing field first, so assigning the value already
        /// held raises no notification and leaves the tracker state as it was.
        /// </summary>
        private int _id;
        private string _codigo;
        private Nullable<int> _idPoblacion;

        [DataMember]
        public int Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Id is part of the key. Once tracking is on, it may change only while the
                    // object is still Added; in any other state the setter throws before the field
                    // is written.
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
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> IdPoblacion
        {
            get { return _idPoblacion; }
            set
            {
                if (_idPoblacion != value)
                {
                    // The old key goes to RecordOriginalValue before the field changes, and a
                    // loaded Poblacion whose Id no longer matches is dropped. Example: IdPoblacion
                    // is 3, Poblacion.Id is 3, and the key is set to 5. Poblacion = null runs
                    // FixupPoblacion, which sets IdPoblacion to null through this same setter.
                    // This outer call then writes 5, so the key ends at 5 and "IdPoblacion" is
                    // raised twice.
                    ChangeTracker.RecordOriginalValue("IdPoblacion", _idPoblacion);
                    if (!IsDeserializing)
                    {
                        if (Poblacion != null && Poblacion.Id != value)
                        {
                            Poblacion = null;
                        }
                    }
                    _idPoblacion = value;
                    OnPropertyChanged("IdPoblacion");
                }
            }
        }
    
        private Poblacion _poblacion;

        [DataMember]
        public Poblacion Poblacion
        {
            get { return _poblacion; }
            set
            {
                // This is a reference comparison, so a different object with equal values still
                // runs fixup. The field is written before FixupPoblacion so the fixup sees the new
                // town. The navigation notification leaves the tracker state alone; only the key
                // update inside fixup marks Modified, and only when the key really changes.
                if (!ReferenceEquals(_poblacion, value))
                {
                    var previousValue = _poblacion;
                    _poblacion = value;
                    FixupPoblacion(previousValue);
                    OnNavigationPropertyChanged("Poblacion");
                }
            }
        }

        private TrackableCollection<Cliente> _cliente;

        [DataMember]
        public TrackableCollection<Cliente> Cliente
        {
            get
            {
                // The collection is created lazily with FixupCliente already attached, so changes
                // made through this getter reach the fixup.
                if (_cliente == null)
                {
                    _cliente = new TrackableCollection<Cliente>();
                    _cliente.CollectionChanged += FixupCliente;
                }
                return _cliente;
            }
            set
            {
                if (!ReferenceEquals(_cliente, value))
                {
                    // A whole new collection may be assigned only while tracking is off. The
                    // handler moves from the old collection to the new one, but this setter raises
                    // no change event, so items already inside the new collection get no fixup.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("No se puede establecer el elemento FixupChangeTrackingCollection cuando se ha habilitado ChangeTracking");
                    }
                    if (_cliente != null)
                    {
                        _cliente.CollectionChanged -= FixupCliente;
                    }
                    _cliente = value;
                    if (_cliente != null)
                    {
                        _cliente.CollectionChanged += FixupCliente;
                    }
                    OnNavigationPropertyChanged("Cliente");
                }
            }
        }

        private TrackableCollection<Proveedor> _proveedor;

        [DataMember]
        public TrackableCollection<Proveedor> Proveedor
        {
            get
            {
                if (_proveedor == null)
                {
                    _proveedor = new TrackableCollection<Proveedor>();
                    _proveedor.CollectionChanged += FixupProveedor;
                }
                return _proveedor;
            }
            set
            {
                if (!ReferenceEquals(_proveedor, value))
                {
                    // This follows the same rule as Cliente: it throws while tracking is on, and
                    // items already in the assigned collection keep whatever CodigoPostal they
                    // had.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("No se puede establecer el elemento FixupChangeTrackingCollection cuando se ha habilitado ChangeTracking");
                    }
                    if (_proveedor != null)
                    {
                        _proveedor.CollectionChanged -= FixupProveedor;
                    }
                    _proveedor = value;
                    if (_proveedor != null)
                    {
                        _proveedor.CollectionChanged += FixupProveedor;
                    }
                    OnNavigationPropertyChanged("Proveedor");
                }
            }
        }

        #region Implementation of INotifyPropertyChanged

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are kept, so editing a postcode awaiting insertion leaves it Added
            // and editing a deleted one does not revive it; any other state becomes Modified.
            // Reading ChangeTracker here creates a tracker if none exists yet.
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
        /// Unlike OnPropertyChanged, this leaves the tracker state alone; the fixup methods report
        /// reference and collection changes to the tracker instead.
        /// </summary>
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
                // The tracker is created on first read and subscribed to
                // HandleObjectStateChanging. The setter moves that subscription to a replacement
                // tracker, and after the setter assigns null, the next read creates a fresh
                // tracker.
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
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// This is true only between the OnDeserializing and OnDeserialized callbacks. While it is
        /// set, the fixups and the IdPoblacion check leave restored values exactly as they arrive
        /// from the stream.
        /// </summary>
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
            // Every deserialized postcode ends with tracking enabled, whatever the stream carried
            // for its tracker.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            // Nulling Poblacion also nulls IdPoblacion through FixupPoblacion. Clearing the
            // collections runs FixupCliente and FixupProveedor for whatever items the change event
            // reports.
            Poblacion = null;
            Cliente.Clear();
            Proveedor.Clear();
        }
    #endregion

    #region Association Fixup
    
        private void FixupPoblacion(Poblacion previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // This keeps the foreign key in step with the reference: a town copies its Id into
            // IdPoblacion, and a null town clears the key unless skipKeys is passed as true.
            if (Poblacion != null)
            {
                IdPoblacion = Poblacion.Id;
            }
            else if (!skipKeys)
            {
                IdPoblacion = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the reference returns to the value stored as original, the entry is removed
                // because the change has been undone; otherwise the previous town goes to
                // RecordOriginalValue. Example: original A is set to B, so A is recorded; setting
                // A again finds A stored and removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Poblacion")
                    && ChangeTracker.OriginalValues["Poblacion"] == Poblacion)
                {
                    ChangeTracker.OriginalValues.Remove("Poblacion");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Poblacion", previousValue);
                }
                // A town attached while this postcode is tracked has tracking started as well.
                if (Poblacion != null && !Poblacion.ChangeTracker.ChangeTrackingEnabled)
                {
                    Poblacion.StartTracking();
                }
            }
        }

        private void FixupCliente(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Each added customer gets its back-reference pointed here. When this postcode is
            // tracked, an untracked customer starts tracking and the addition is reported under
            // "Cliente".
            if (e.NewItems != null)
            {
                foreach (Cliente item in e.NewItems)
                {
                    item.CodigoPostal = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Cliente", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Cliente item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here, so a customer
                    // already moved to another postcode keeps its new one.
                    if (ReferenceEquals(item.CodigoPostal, this))
                    {
                        item.CodigoPostal = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Cliente", item);
                    }
                }
            }
        }

        /// <summary>
        /// FixupProveedor takes the same steps as FixupCliente for suppliers and reports under
        /// "Proveedor".
        /// </summary>
        private void FixupProveedor(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Proveedor item in e.NewItems)
                {
                    item.CodigoPostal = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Proveedor", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Proveedor item in e.OldItems)
                {
                    if (ReferenceEquals(item.CodigoPostal, this))
                    {
                        item.CodigoPostal = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Proveedor", item);
                    }
                }
            }
        }

    #endregion

    #endregion
    }
}
