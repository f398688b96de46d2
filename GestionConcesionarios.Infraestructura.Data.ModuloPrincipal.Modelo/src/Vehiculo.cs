/*
 * Vehicle entity that links to one Cliente through the IdCliente key and the Cliente reference,
 * and owns a TrackableCollection of OrdenReparacion. Scalar writes mark its tracker Modified.
 * Writes to Cliente or to the collection run fixup methods that update the other end of each link
 * and keep IdCliente in step. When tracking is on, they also record original values and collection
 * additions or removals and start tracking newly attached entities. Fixup is skipped while
 * IsDeserializing is true, and tracking is switched on only after deserialization ends. A move to
 * Deleted detaches the vehicle from its client and its orders.
 */
namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    /// <summary>
    /// Customer's vehicle, identified by its plate, with the repair orders made on it.
    /// </summary>
    [KnownType(typeof(Cliente))]
    [KnownType(typeof(OrdenReparacion))]
    [DataContract(IsReference=true)]
    public class Vehiculo: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private Guid _id;
        private string _matricula;
        private string _marca;
        private string _modelo;
        private string _color;
        private Nullable<DateTime> _fecha;
        private string _bastidor;
        private Nullable<Guid> _idCliente;

        [DataMember]
        public Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // A tracked vehicle can take a new Guid key only while Added. Otherwise the
                    // key guard throws and _id keeps its value.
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
        public string Matricula
        {
            get { return _matricula; }
            set
            {
                if (_matricula != value)
                {
                    _matricula = value;
                    OnPropertyChanged("Matricula");
                }
            }
        }
    
        [DataMember]
        public string Marca
        {
            get { return _marca; }
            set
            {
                if (_marca != value)
                {
                    _marca = value;
                    OnPropertyChanged("Marca");
                }
            }
        }
    
        [DataMember]
        public string Modelo
        {
            get { return _modelo; }
            set
            {
                if (_modelo != value)
                {
                    _modelo = value;
                    OnPropertyChanged("Modelo");
                }
            }
        }
    
        [DataMember]
        public string Color
        {
            get { return _color; }
            set
            {
                if (_color != value)
                {
                    _color = value;
                    OnPropertyChanged("Color");
                }
            }
        }
    
        [DataMember]
        public Nullable<DateTime> Fecha
        {
            get { return _fecha; }
            set
            {
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
    
        [DataMember]
        public string Bastidor
        {
            get { return _bastidor; }
            set
            {
                if (_bastidor != value)
                {
                    _bastidor = value;
                    OnPropertyChanged("Bastidor");
                }
            }
        }
    
        [DataMember]
        public Nullable<Guid> IdCliente
        {
            get { return _idCliente; }
            set
            {
                if (_idCliente != value)
                {
                    // The previous key is handed to the tracker before anything changes, so the
                    // value from before the edit is what gets recorded.
                    ChangeTracker.RecordOriginalValue("IdCliente", _idCliente);
                    if (!IsDeserializing)
                    {
                        // Keeps the reference consistent with the key. Trace: IdCliente is A and
                        // Cliente.Id is A, and B is assigned. Cliente is set to null, and that
                        // fixup removes this vehicle from A's Vehiculos and re-enters this setter
                        // with null. The outer call then stores B. The result is IdCliente B with
                        // no Cliente loaded. Assigning A again would keep Cliente.
                        if (Cliente != null && Cliente.Id != value)
                        {
                            Cliente = null;
                        }
                    }
                    _idCliente = value;
                    OnPropertyChanged("IdCliente");
                }
            }
        }
    
        private Cliente _cliente;

        [DataMember]
        public Cliente Cliente
        {
            get { return _cliente; }
            set
            {
                // Reference comparison, so assigning the same client instance does nothing, even
                // though a different instance with equal data would still run the fixup.
                if (!ReferenceEquals(_cliente, value))
                {
                    var previousValue = _cliente;
                    _cliente = value;
                    // Fixup runs after _cliente holds the new value, because FixupCliente reads
                    // Cliente as the new side and previousValue as the old one.
                    FixupCliente(previousValue);
                    OnNavigationPropertyChanged("Cliente");
                }
            }
        }

        private TrackableCollection<OrdenReparacion> _ordenReparacion;

        [DataMember]
        public TrackableCollection<OrdenReparacion> OrdenReparacion
        {
            get
            {
                if (_ordenReparacion == null)
                {
                    // Lazily created and subscribed, so items added to the collection from its
                    // first read onward pass through FixupOrdenReparacion.
                    _ordenReparacion = new TrackableCollection<OrdenReparacion>();
                    _ordenReparacion.CollectionChanged += FixupOrdenReparacion;
                }
                return _ordenReparacion;
            }
            set
            {
                if (!ReferenceEquals(_ordenReparacion, value))
                {
                    // Replacing the whole collection is only allowed while tracking is off, such
                    // as while the serializer fills the entity.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("No se puede establecer el elemento FixupChangeTrackingCollection cuando se ha habilitado ChangeTracking");
                    }
                    if (_ordenReparacion != null)
                    {
                        // The fixup handler is moved to the new collection, so the discarded
                        // collection no longer drives this vehicle.
                        _ordenReparacion.CollectionChanged -= FixupOrdenReparacion;
                    }
                    _ordenReparacion = value;
                    if (_ordenReparacion != null)
                    {
                        _ordenReparacion.CollectionChanged += FixupOrdenReparacion;
                    }
                    OnNavigationPropertyChanged("OrdenReparacion");
                }
            }
        }

        #region Implementation of INotifyPropertyChanged

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Only scalar setters reach here; navigation changes use OnNavigationPropertyChanged
            // and affect state only through the IdCliente write in FixupCliente.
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
                // Deleting the vehicle runs ClearNavigationProperties, which unlinks it from its
                // client and empties its order collection through the fixup handlers.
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

        protected virtual void ClearNavigationProperties()
        {
            Cliente = null;
            OrdenReparacion.Clear();
        }
    #endregion

    #region Association Fixup
    
        private void FixupCliente(Cliente previousValue, bool skipKeys = false)
        {
            // While deserializing, the serializer restores both ends of each link and the keys
            // itself, so fixup is skipped.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains checks keep the client's Vehiculos free of duplicates when the fixup
            // re-enters from the other side.
            if (previousValue != null && previousValue.Vehiculos.Contains(this))
            {
                previousValue.Vehiculos.Remove(this);
            }
    
            if (Cliente != null)
            {
                if (!Cliente.Vehiculos.Contains(this))
                {
                    Cliente.Vehiculos.Add(this);
                }
                // With a client, the key follows its Id. Without one, the key is cleared unless
                // skipKeys is true, which keeps IdCliente when only the reference is dropped.
                IdCliente = Cliente.Id;
            }
            else if (!skipKeys)
            {
                IdCliente = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // A change that returns to the recorded original is undone in the tracker. For
                // example, if the original is X and Y is assigned, X is recorded. Assigning X back
                // finds OriginalValues["Cliente"] == X and removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Cliente")
                    && ChangeTracker.OriginalValues["Cliente"] == Cliente)
                {
                    ChangeTracker.OriginalValues.Remove("Cliente");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Cliente", previousValue);
                }
                // A client attached to a tracked vehicle starts tracking too, so its later changes
                // are recorded.
                if (Cliente != null && !Cliente.ChangeTracker.ChangeTrackingEnabled)
                {
                    Cliente.StartTracking();
                }
            }
        }

        private void FixupOrdenReparacion(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Items restored by the serializer are not re-linked or recorded as additions.
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (OrdenReparacion item in e.NewItems)
                {
                    // Each added order is pointed back at this vehicle. With tracking on, an
                    // untracked order starts tracking and the addition is recorded under
                    // OrdenReparacion.
                    item.Vehiculo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("OrdenReparacion", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (OrdenReparacion item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here, so an order
                    // already moved to another vehicle keeps its new owner.
                    if (ReferenceEquals(item.Vehiculo, this))
                    {
                        item.Vehiculo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // With tracking on, the removal is recorded under the collection's name.
                        ChangeTracker.RecordRemovalFromCollectionProperties("OrdenReparacion", item);
                    }
                }
            }
        }

    #endregion

    #endregion
    }
}
