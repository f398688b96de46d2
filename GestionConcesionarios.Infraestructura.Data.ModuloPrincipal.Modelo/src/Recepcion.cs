/*
 * Holds a vehicle reception and keeps its links to a Cliente, a Vehiculo, an Empleado and a
 * collection of OrdenReparacion items consistent with the IdCliente, IdVehiculo and IdEmpleado
 * keys. Each scalar setter notifies listeners and marks the object Modified through its
 * ObjectChangeTracker. Each reference setter stores the new object, runs its fixup to sync the
 * key, any back reference and the tracker's original values, and then notifies. Only the customer
 * link and the order collection maintain the other side: the customer's Recepcion list and each
 * order's Recepcion reference. Fixups are skipped during DataContract deserialization, tracking
 * starts once it ends, and a move to Deleted clears all four links.
 */
namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    /// <summary>
    /// Reception of a customer's vehicle at a workshop; the repair orders opened for it hang from it.
    /// </summary>
    [KnownType(typeof(Cliente))]
    [KnownType(typeof(Vehiculo))]
    [KnownType(typeof(Empleado))]
    [KnownType(typeof(OrdenReparacion))]
    [DataContract(IsReference=true)]
    public class Recepcion: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private Guid _id;
        private Nullable<DateTime> _fechaHoraRecepcion;
        private string _observacionesSobreElCliente;
        private string _nombreContactoAdicional;
        private string _telefonoContactoAdicional;
        private Nullable<decimal> _subTotal;
        private Nullable<decimal> _importeIva;
        private Nullable<decimal> _kilometraje;
        private string _prediagnostico;
        private string _contenidoAdicional;
        private Nullable<int> _combustible;
        private Nullable<DateTime> _fechaHoraEntrega;
        private string _observaciones;
        /// <summary>
        /// Foreign keys paired with the Cliente, Vehiculo and Empleado references. A reference
        /// setter writes its Id here, and setting a key that differs from the loaded reference's Id
        /// drops that reference.
        /// </summary>
        private Nullable<Guid> _idCliente;
        private Nullable<Guid> _idVehiculo;
        private Nullable<Guid> _idEmpleado;
        private string _codigoTaller;

        [DataMember]
        public Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Key guard: a tracked reception that is not Added throws when given a new Id.
                    // For example, one loaded and tracked as Unchanged cannot be re-keyed, while a
                    // new Added one can.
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
        public Nullable<DateTime> FechaHoraRecepcion
        {
            get { return _fechaHoraRecepcion; }
            set
            {
                // Nullable comparison: null to a value, a value to null, or one value to another
                // each count as a change. Assigning the same value raises nothing and leaves the
                // state alone.
                if (_fechaHoraRecepcion != value)
                {
                    _fechaHoraRecepcion = value;
                    OnPropertyChanged("FechaHoraRecepcion");
                }
            }
        }
    
        [DataMember]
        public string ObservacionesSobreElCliente
        {
            get { return _observacionesSobreElCliente; }
            set
            {
                if (_observacionesSobreElCliente != value)
                {
                    _observacionesSobreElCliente = value;
                    OnPropertyChanged("ObservacionesSobreElCliente");
                }
            }
        }
    
        [DataMember]
        public string NombreContactoAdicional
        {
            get { return _nombreContactoAdicional; }
            set
            {
                if (_nombreContactoAdicional != value)
                {
                    _nombreContactoAdicional = value;
                    OnPropertyChanged("NombreContactoAdicional");
                }
            }
        }
    
        [DataMember]
        public string TelefonoContactoAdicional
        {
            get { return _telefonoContactoAdicional; }
            set
            {
                if (_telefonoContactoAdicional != value)
                {
                    _telefonoContactoAdicional = value;
                    OnPropertyChanged("TelefonoContactoAdicional");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> SubTotal
        {
            get { return _subTotal; }
            set
            {
                // SubTotal and ImporteIva are stored as given. Nothing in this class derives one
                // from the other or from the orders.
                if (_subTotal != value)
                {
                    _subTotal = value;
                    OnPropertyChanged("SubTotal");
                }
            }
        }
    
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
    
        [DataMember]
        public Nullable<decimal> Kilometraje
        {
            get { return _kilometraje; }
            set
            {
                if (_kilometraje != value)
                {
                    _kilometraje = value;
                    OnPropertyChanged("Kilometraje");
                }
            }
        }
    
        [DataMember]
        public string Prediagnostico
        {
            get { return _prediagnostico; }
            set
            {
                if (_prediagnostico != value)
                {
                    _prediagnostico = value;
                    OnPropertyChanged("Prediagnostico");
                }
            }
        }
    
        [DataMember]
        public string ContenidoAdicional
        {
            get { return _contenidoAdicional; }
            set
            {
                if (_contenidoAdicional != value)
                {
                    _contenidoAdicional = value;
                    OnPropertyChanged("ContenidoAdicional");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> Combustible
        {
            get { return _combustible; }
            set
            {
                if (_combustible != value)
                {
                    _combustible = value;
                    OnPropertyChanged("Combustible");
                }
            }
        }
    
        [DataMember]
        public Nullable<DateTime> FechaHoraEntrega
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
    
        [DataMember]
        public string Observaciones
        {
            get { return _observaciones; }
            set
            {
                if (_observaciones != value)
                {
                    _observaciones = value;
                    OnPropertyChanged("Observaciones");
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
                    // The previous key goes to the tracker before anything else changes, including
                    // the reference drop below.
                    ChangeTracker.RecordOriginalValue("IdCliente", _idCliente);
                    // While deserializing, the reference may not be read yet, so the key is stored
                    // without checking it against Cliente.
                    if (!IsDeserializing)
                    {
                        // Example: Cliente.Id is Y and IdCliente is set to X. Cliente = null runs
                        // FixupCliente, which removes this reception from Y's Recepcion list and
                        // sets IdCliente to null through this setter. The outer call then stores
                        // X, leaving key X and no Cliente.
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
        public Nullable<Guid> IdVehiculo
        {
            get { return _idVehiculo; }
            set
            {
                if (_idVehiculo != value)
                {
                    ChangeTracker.RecordOriginalValue("IdVehiculo", _idVehiculo);
                    if (!IsDeserializing)
                    {
                        // The same rule applies to the vehicle: a Vehiculo whose Id differs from
                        // the new key is released, and the new key is kept.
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
    
        [DataMember]
        public Nullable<Guid> IdEmpleado
        {
            get { return _idEmpleado; }
            set
            {
                if (_idEmpleado != value)
                {
                    ChangeTracker.RecordOriginalValue("IdEmpleado", _idEmpleado);
                    if (!IsDeserializing)
                    {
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
                // The comparison is by reference, so only a different instance triggers the fixup
                // and the notification.
                if (!ReferenceEquals(_cliente, value))
                {
                    var previousValue = _cliente;
                    // The field is set before the fixup so FixupCliente sees the new customer; the
                    // event follows so listeners see the synced key.
                    _cliente = value;
                    FixupCliente(previousValue);
                    OnNavigationPropertyChanged("Cliente");
                }
            }
        }

        private Vehiculo _vehiculo;

        [DataMember]
        public Vehiculo Vehiculo
        {
            get { return _vehiculo; }
            set
            {
                if (!ReferenceEquals(_vehiculo, value))
                {
                    var previousValue = _vehiculo;
                    _vehiculo = value;
                    // FixupVehiculo runs with the new vehicle already stored and the previous one
                    // passed in for the original-value record.
                    FixupVehiculo(previousValue);
                    OnNavigationPropertyChanged("Vehiculo");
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

        private TrackableCollection<OrdenReparacion> _ordenReparacion;

        [DataMember]
        public TrackableCollection<OrdenReparacion> OrdenReparacion
        {
            get
            {
                // Created on first read with FixupOrdenReparacion attached, so orders added
                // through the getter are always fixed up.
                if (_ordenReparacion == null)
                {
                    _ordenReparacion = new TrackableCollection<OrdenReparacion>();
                    _ordenReparacion.CollectionChanged += FixupOrdenReparacion;
                }
                return _ordenReparacion;
            }
            set
            {
                if (!ReferenceEquals(_ordenReparacion, value))
                {
                    // The whole collection can be replaced only while tracking is off. Once
                    // tracking is on, orders must be added or removed one by one.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("No se puede establecer el elemento FixupChangeTrackingCollection cuando se ha habilitado ChangeTracking");
                    }
                    // Only the CollectionChanged handler moves to the new collection. Orders
                    // already in it are not fixed up, so their Recepcion reference stays as it
                    // was.
                    if (_ordenReparacion != null)
                    {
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
            // Reading ChangeTracker creates one if needed. Unchanged and Modified objects end up
            // Modified; Added and Deleted objects are left as they are.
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
            // Link changes raise the event without touching the state. Their tracking goes through
            // the key setters and the fixups' tracker records.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Explicit implementation: subscribers must go through an INotifyPropertyChanged
        /// reference.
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
                // Created lazily and hooked to HandleObjectStateChanging so the reception reacts
                // to its own deletion.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // A replacement tracker, for example one assigned during deserialization, takes
                // over the deletion handler; the old tracker loses it.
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
            // Only a move to Deleted clears the links; other state changes are ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // While set, the key setters skip the reference checks and the fixups return at once,
            // so members arrive as stored.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is turned on after loading, so loaded values are not recorded as changes.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            // Each link is cleared through its setter, so the reception leaves its customer's
            // list, all three keys become null, and the tracker records the old references.
            Cliente = null;
            Vehiculo = null;
            Empleado = null;
            OrdenReparacion.Clear();
        }
    #endregion

    #region Association Fixup
    
        private void FixupCliente(Cliente previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Removes the reception from the previous customer's list if it is still there.
            if (previousValue != null && previousValue.Recepcion.Contains(this))
            {
                previousValue.Recepcion.Remove(this);
            }
    
            if (Cliente != null)
            {
                // The Contains check keeps the reception from being listed twice under the same
                // customer.
                if (!Cliente.Recepcion.Contains(this))
                {
                    Cliente.Recepcion.Add(this);
                }
                // Syncing the key here passes the IdCliente setter's check, since the new key
                // equals Cliente.Id and the reference is kept.
                IdCliente = Cliente.Id;
            }
            else if (!skipKeys)
            {
                // With skipKeys false, as in every shown call, clearing the customer also clears
                // IdCliente.
                IdCliente = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Setting the customer back to the recorded original removes the record. Example:
                // going from A to B records A, and then going from B to A finds A and removes the
                // entry.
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
                    // A newly linked customer that is not tracked yet is started, so its own
                    // changes are recorded.
                    Cliente.StartTracking();
                }
            }
        }

        private void FixupVehiculo(Vehiculo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Only the key and the tracker records change. No collection on the Vehiculo side is
            // updated.
            if (Vehiculo != null)
            {
                IdVehiculo = Vehiculo.Id;
            }
            else if (!skipKeys)
            {
                IdVehiculo = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Same undo rule as for the customer: returning to the recorded original vehicle
                // removes the record; otherwise the previous vehicle is recorded.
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

        private void FixupEmpleado(Empleado previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The employee link syncs only IdEmpleado and the tracker records, with no back
            // reference on the Empleado.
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

        private void FixupOrdenReparacion(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (OrdenReparacion item in e.NewItems)
                {
                    // The back reference is set even when tracking is off, so each added order
                    // points to this reception before tracking starts.
                    item.Recepcion = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The addition is recorded only while tracking is on; an order that is not
                        // yet tracked is started first.
                        ChangeTracker.RecordAdditionToCollectionProperties("OrdenReparacion", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (OrdenReparacion item in e.OldItems)
                {
                    // A removed order's back reference is cleared only if it still points here, so
                    // an order that has already moved to another reception keeps its new owner.
                    if (ReferenceEquals(item.Recepcion, this))
                    {
                        item.Recepcion = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The removal is recorded only while tracking is on, so removals made
                        // before tracking starts leave no record.
                        ChangeTracker.RecordRemovalFromCollectionProperties("OrdenReparacion", item);
                    }
                }
            }
        }

    #endregion

    #endregion
    }
}
