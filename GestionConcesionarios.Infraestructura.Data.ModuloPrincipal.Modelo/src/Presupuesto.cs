/*
 * Holds a quote's data and keeps its links to a Cliente, an Empleado and a collection of
 * VehiculoVenta items in step with the matching foreign keys and, for the customer and the
 * vehicles, with the other side of the link. Property setters raise change notifications and feed
 * an ObjectChangeTracker that holds the object's state and original values. After each reference
 * or collection change, a Fixup method syncs the key, the back reference and the tracker records.
 * While a DataContract deserialization is in progress the fixups are skipped, tracking is switched
 * on once it ends, and a move to Deleted clears all three links through the same setters.
 */
namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    /// <summary>
    /// Quote for a customer, made by an employee, with the vehicles on sale it offers; deleting it
    /// deletes those vehicles.
    /// </summary>
    [KnownType(typeof(Cliente))]
    [KnownType(typeof(Empleado))]
    [KnownType(typeof(VehiculoVenta))]
    [DataContract(IsReference=true)]
    public class Presupuesto: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private Guid _id;
        private string _numero;
        private Nullable<DateTime> _fecha;
        private Nullable<decimal> _baseImponible;
        private Nullable<decimal> _porcentajeIva;
        /// <summary>
        /// Foreign keys paired with the Empleado and Cliente references below. The fixup methods
        /// write a reference's Id here, and the key setters drop a loaded reference whose Id no
        /// longer matches.
        /// </summary>
        private Nullable<Guid> _idEmpleado;
        private Nullable<Guid> _idCliente;
        private string _codigoTaller;

        [DataMember]
        public Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Key guard: with tracking on, only an Added object may take a new Id. A
                    // tracked Unchanged or Modified quote throws here, while an untracked quote or
                    // a newly Added one accepts the Guid and goes on to OnPropertyChanged.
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
        public string Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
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
        public Nullable<decimal> BaseImponible
        {
            get { return _baseImponible; }
            set
            {
                if (_baseImponible != value)
                {
                    _baseImponible = value;
                    OnPropertyChanged("BaseImponible");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> PorcentajeIva
        {
            get { return _porcentajeIva; }
            set
            {
                if (_porcentajeIva != value)
                {
                    _porcentajeIva = value;
                    OnPropertyChanged("PorcentajeIva");
                }
            }
        }
    
        [DataMember]
        public Nullable<Guid> IdEmpleado
        {
            get { return _idEmpleado; }
            set
            {
                if (_idEmpleado != value)
                {
                    // The old key is handed to the tracker before the field changes, so the
                    // tracker sees the value the quote had before this assignment.
                    ChangeTracker.RecordOriginalValue("IdEmpleado", _idEmpleado);
                    // While deserializing, the Empleado reference may not have been read yet, so
                    // the mismatch check is skipped and the key is stored as it arrives.
                    if (!IsDeserializing)
                    {
                        // A loaded Empleado whose Id differs from the new key is dropped. Example:
                        // Empleado.Id is Y and IdEmpleado is set to X. Empleado = null runs
                        // FixupEmpleado, which sets IdEmpleado to null through this same setter.
                        // The outer call then stores X, so the result is key X with no Empleado
                        // reference.
                        if (Empleado != null && Empleado.Id != value)
                        {
                            Empleado = null;
                        }
                    }
                    _idEmpleado = value;
                    OnPropertyChanged("IdEmpleado");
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
                    ChangeTracker.RecordOriginalValue("IdCliente", _idCliente);
                    if (!IsDeserializing)
                    {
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
    
        private Cliente _cliente;

        [DataMember]
        public Cliente Cliente
        {
            get { return _cliente; }
            set
            {
                // The comparison is by reference. Assigning a different object with the same Id
                // still runs the fixup, while reassigning the same instance does nothing.
                if (!ReferenceEquals(_cliente, value))
                {
                    var previousValue = _cliente;
                    // The field is written before FixupCliente so the fixup reads the new customer
                    // through the property. The notification is raised after the fixup, so
                    // listeners already see the updated IdCliente.
                    _cliente = value;
                    FixupCliente(previousValue);
                    OnNavigationPropertyChanged("Cliente");
                }
            }
        }

        private Empleado _empleado;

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

        private TrackableCollection<VehiculoVenta> _vehiculoVenta;

        [DataMember]
        public TrackableCollection<VehiculoVenta> VehiculoVenta
        {
            get
            {
                // Created on first read and wired to FixupVehiculoVenta, so items added to it are
                // fixed up from the start. Reading the property never returns null.
                if (_vehiculoVenta == null)
                {
                    _vehiculoVenta = new TrackableCollection<VehiculoVenta>();
                    _vehiculoVenta.CollectionChanged += FixupVehiculoVenta;
                }
                return _vehiculoVenta;
            }
            set
            {
                if (!ReferenceEquals(_vehiculoVenta, value))
                {
                    // Replacing the whole collection is allowed only while tracking is off, for
                    // example on a new quote before tracking starts. Once tracking is on, items
                    // must be added to or removed from the existing collection.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("No se puede establecer el elemento FixupChangeTrackingCollection cuando se ha habilitado ChangeTracking");
                    }
                    // The collection handler and each item's HandleCascadeDelete subscription move
                    // from the old collection to the new one. Items already in the assigned
                    // collection do not pass through FixupVehiculoVenta, so their Presupuesto
                    // reference is left as it was.
                    if (_vehiculoVenta != null)
                    {
                        _vehiculoVenta.CollectionChanged -= FixupVehiculoVenta;
                        foreach (var item in _vehiculoVenta)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _vehiculoVenta = value;
                    if (_vehiculoVenta != null)
                    {
                        _vehiculoVenta.CollectionChanged += FixupVehiculoVenta;
                        foreach (var item in _vehiculoVenta)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("VehiculoVenta");
                }
            }
        }

        #region Implementation of INotifyPropertyChanged

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Reading ChangeTracker creates a tracker if there is none. Unchanged and Modified
            // objects become Modified; Added and Deleted objects keep their state.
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
        /// Reference and collection changes only raise the event and leave the tracker state alone.
        /// The fixups record these changes through the key properties and the tracker's own
        /// records.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// The event is implemented explicitly, so handlers can attach only through an
        /// INotifyPropertyChanged reference, not through a variable typed Presupuesto.
        /// </summary>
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
                // Created lazily and hooked to HandleObjectStateChanging, so the quote reacts when
                // its own state changes.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Swapping trackers, for example when the serializer assigns this DataMember,
                // moves the deletion handler from the old tracker to the new one. Setting null
                // leaves no tracker until the next read creates a fresh one.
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
            // Only a move to Deleted matters here. The links are cleared, so the quote leaves its
            // customer's Presupuesto list and lets go of its VehiculoVenta items.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // While this flag is set, the key setters and fixups store the members the serializer
            // assigns without running the linking logic.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking starts only once the serializer has finished with this object, so the
            // values just loaded are not recorded as edits.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Each assignment goes through its setter and fixup, so the foreign keys are nulled and
        /// tracker records are made just as for a change made by hand.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Cliente = null;
            Empleado = null;
            VehiculoVenta.Clear();
        }
    #endregion

    #region Association Fixup
    
        private void FixupCliente(Cliente previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The quote is taken out of the old customer's list. The Contains check skips a
            // customer that no longer lists it.
            if (previousValue != null && previousValue.Presupuesto.Contains(this))
            {
                previousValue.Presupuesto.Remove(this);
            }
    
            if (Cliente != null)
            {
                // The Contains check keeps the quote from appearing twice in the customer's
                // Presupuesto collection.
                if (!Cliente.Presupuesto.Contains(this))
                {
                    Cliente.Presupuesto.Add(this);
                }
                // Syncs the foreign key. Because Cliente.Id now equals the new key, the IdCliente
                // setter keeps the reference instead of dropping it.
                IdCliente = Cliente.Id;
            }
            else if (!skipKeys)
            {
                // Clearing the reference also clears the key unless skipKeys is set. The shown
                // callers leave skipKeys false.
                IdCliente = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the new customer is the one already recorded as original, the change counts
                // as undone and the record is removed; otherwise the previous customer is
                // recorded. Example: going from A to B records A, and setting A again finds A
                // stored and removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Cliente")
                    && ChangeTracker.OriginalValues["Cliente"] == Cliente)
                {
                    ChangeTracker.OriginalValues.Remove("Cliente");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Cliente", previousValue);
                }
                if (Cliente != null && !Cliente.ChangeTracker.ChangeTrackingEnabled)
                {
                    // A newly linked customer that is not yet tracked is started, so later changes
                    // made through it are recorded too.
                    Cliente.StartTracking();
                }
            }
        }

        private void FixupEmpleado(Empleado previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Only the key and the tracker records are updated. No collection on the Empleado side
            // is touched.
            if (Empleado != null)
            {
                IdEmpleado = Empleado.Id;
            }
            else if (!skipKeys)
            {
                IdEmpleado = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Empleado")
                    && ChangeTracker.OriginalValues["Empleado"] == Empleado)
                {
                    ChangeTracker.OriginalValues.Remove("Empleado");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Empleado", previousValue);
                }
                if (Empleado != null && !Empleado.ChangeTracker.ChangeTrackingEnabled)
                {
                    Empleado.StartTracking();
                }
            }
        }

        private void FixupVehiculoVenta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The back reference is set even with tracking off, so both sides agree before
            // tracking starts. Tracking, the addition record and the state-change subscription
            // follow for each added vehicle.
            if (e.NewItems != null)
            {
                foreach (VehiculoVenta item in e.NewItems)
                {
                    item.Presupuesto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("VehiculoVenta", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (VehiculoVenta item in e.OldItems)
                {
                    // A removed vehicle's back reference is cleared only if it still points here.
                    // A vehicle that has already moved to another quote keeps its new owner.
                    if (ReferenceEquals(item.Presupuesto, this))
                    {
                        item.Presupuesto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("VehiculoVenta", item);
                    }
                    // After unsubscribing, a removed vehicle no longer reacts to this quote's
                    // later state changes.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

    #endregion

    #endregion
    }
}
