/*
 * Holds a customer record that is serialized as a data contract, reports its own edits to an
 * ObjectChangeTracker, and keeps both ends of its associations in step. Scalar setters store the
 * new value and call OnPropertyChanged, which marks the tracker Modified (unless Added or Deleted)
 * and raises PropertyChanged. The CodigoPostal reference setter and the CollectionChanged handlers
 * of the four collections feed into the Fixup methods. These set the other end
 * (CodigoPostal.Cliente or item.Cliente), keep IdCodigoPostal matching the reference, and record
 * original values or collection additions and removals while tracking is on. The IsDeserializing
 * flag turns fixup off while an instance is being read, and a tracker moving to Deleted clears
 * every navigation property.
 */
namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization;
    /// <summary>
    /// The related types are declared as known so they can be serialized inside a Cliente graph,
    /// and IsReference=true keeps object identity, which the back references set in the fixup
    /// methods (item.Cliente = this) need so the cycle is written as references.
    /// </summary>
    [KnownType(typeof(Presupuesto))]
    [KnownType(typeof(CodigoPostal))]
    [KnownType(typeof(Venta))]
    [KnownType(typeof(Vehiculo))]
    [KnownType(typeof(Recepcion))]
    [DataContract(IsReference=true)]
    public class Cliente : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Private Fields
    
        /// <summary>
        /// Key value; its setter refuses changes once the object is tracked and not Added.
        /// </summary>
        private System.Guid _id;
        private string _nombre;
        private string _primerApellido;
        private string _segundoApellido;
        private string _nifCif;
        private string _observaciones;
        private string _telefonos;
        private string _correoElectronico;
        /// <summary>
        /// Nullable key of the postal code, kept equal to _codigoPostal.Id by FixupCodigoPostal and
        /// cleared with it.
        /// </summary>
        private Nullable<int> _idCodigoPostal;
        private string _direccion;
        private Nullable<int> _formaDePago;
        private string _cuentaBancaria;
        private string _nombreComercial;

        /// <summary>
        /// Navigation reference; assigning it goes through FixupCodigoPostal, which also updates
        /// _idCodigoPostal.
        /// </summary>
        private CodigoPostal _codigoPostal;
        /// <summary>
        /// The collection fields start null and are created on first read by their getters, with
        /// the matching Fixup handler attached.
        /// </summary>
        private TrackableCollection<Presupuesto> _presupuesto;
        private TrackableCollection<Recepcion> _recepcion;
        private TrackableCollection<Venta> _venta;
        private TrackableCollection<Vehiculo> _vehiculos;

        #endregion

        #region Primitive Properties
    
        [DataMember]
        public System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                // Only a different value does anything, so assigning the same key neither throws
                // nor marks the object Modified.
                if (_id != value)
                {
                    // A key change is allowed only with tracking off or in state Added; for
                    // example, after OnDeserializedMethod has enabled tracking, changing Id on an
                    // object not in Added throws.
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
            get
            {
                return _nombre;
            }
            set
            {
                // String != compares text, so assigning equal text raises no event and leaves the
                // tracker state alone; every scalar setter below follows this pattern.
                if (_nombre != value)
                {
                    _nombre = value;
                    OnPropertyChanged("Nombre");
                }
            }
        }
    
        [DataMember]
        public string PrimerApellido
        {
            get
            {
                return _primerApellido;
            }
            set
            {
                if (_primerApellido != value)
                {
                    _primerApellido = value;
                    OnPropertyChanged("PrimerApellido");
                }
            }
        }
    
        [DataMember]
        public string SegundoApellido
        {
            get
            {
                return _segundoApellido;
            }
            set
            {
                if (_segundoApellido != value)
                {
                    _segundoApellido = value;
                    OnPropertyChanged("SegundoApellido");
                }
            }
        }
    
        [DataMember]
        public string NifCif
        {
            get
            {
                return _nifCif;
            }
            set
            {
                if (_nifCif != value)
                {
                    _nifCif = value;
                    OnPropertyChanged("NifCif");
                }
            }
        }
    
        [DataMember]
        public string Observaciones
        {
            get
            {
                return _observaciones;
            }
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
        public string Telefonos
        {
            get
            {
                return _telefonos;
            }
            set
            {
                if (_telefonos != value)
                {
                    _telefonos = value;
                    OnPropertyChanged("Telefonos");
                }
            }
        }
    
        [DataMember]
        public string CorreoElectronico
        {
            get
            {
                return _correoElectronico;
            }
            set
            {
                if (_correoElectronico != value)
                {
                    _correoElectronico = value;
                    OnPropertyChanged("CorreoElectronico");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> IdCodigoPostal
        {
            get
            {
                return _idCodigoPostal;
            }
            set
            {
                if (_idCodigoPostal != value)
                {
                    // The old key is recorded before it is overwritten, with no check on whether
                    // tracking is enabled.
                    ChangeTracker.RecordOriginalValue("IdCodigoPostal", _idCodigoPostal);
                    // While deserializing, the reference and key are restored as stored, so the
                    // mismatch check is skipped.
                    if (!IsDeserializing)
                    {
                        // A loaded reference whose Id differs from the new key is dropped. Trace:
                        // with CodigoPostal.Id 5, setting 7 sets CodigoPostal = null, whose fixup
                        // sets IdCodigoPostal = null (re-entering this setter, field 5 to null),
                        // then execution returns here and stores 7.
                        if (CodigoPostal != null && CodigoPostal.Id != value)
                        {
                            CodigoPostal = null;
                        }
                    }
                    _idCodigoPostal = value;
                    OnPropertyChanged("IdCodigoPostal");
                }
            }
        }
    
        [DataMember]
        public string Direccion
        {
            get
            {
                return _direccion;
            }
            set
            {
                if (_direccion != value)
                {
                    _direccion = value;
                    OnPropertyChanged("Direccion");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> FormaDePago
        {
            get
            {
                return _formaDePago;
            }
            set
            {
                if (_formaDePago != value)
                {
                    _formaDePago = value;
                    OnPropertyChanged("FormaDePago");
                }
            }
        }
    
        [DataMember]
        public string CuentaBancaria
        {
            get
            {
                return _cuentaBancaria;
            }
            set
            {
                if (_cuentaBancaria != value)
                {
                    _cuentaBancaria = value;
                    OnPropertyChanged("CuentaBancaria");
                }
            }
        }
    
        [DataMember]
        public string NombreComercial
        {
            get
            {
                return _nombreComercial;
            }
            set
            {
                if (_nombreComercial != value)
                {
                    _nombreComercial = value;
                    OnPropertyChanged("NombreComercial");
                }
            }
        }

        #endregion

        #region Navigation Properties
    
        [DataMember]
        public CodigoPostal CodigoPostal
        {
            get
            {
                return _codigoPostal;
            }
            set
            {
                // Reference identity, not Equals, decides whether the association changed.
                if (!ReferenceEquals(_codigoPostal, value))
                {
                    // The old reference is kept so FixupCodigoPostal can take this object out of
                    // its Cliente collection.
                    var previousValue = _codigoPostal;
                    _codigoPostal = value;
                    // Fixup runs before the event, so listeners already see the key and the other
                    // end updated.
                    FixupCodigoPostal(previousValue);
                    OnNavigationPropertyChanged("CodigoPostal");
                }
            }
        }
        [DataMember]
        public TrackableCollection<Presupuesto> Presupuesto
        {
            get
            {
                // Lazy creation means the getter never returns null, and the handler is attached
                // at once, so every later Add or Remove goes through FixupPresupuesto.
                if (_presupuesto == null)
                {
                    _presupuesto = new TrackableCollection<Presupuesto>();
                    _presupuesto.CollectionChanged += FixupPresupuesto;
                }
                return _presupuesto;
            }
            set
            {
                if (!ReferenceEquals(_presupuesto, value))
                {
                    // Replacing the whole collection is only allowed while tracking is off; with
                    // tracking on, changes must be made through Add and Remove so they are
                    // recorded.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("No se puede establecer el elemento FixupChangeTrackingCollection cuando se ha habilitado ChangeTracking");
                    }
                    // The handler leaves the old collection so its later changes no longer fix up
                    // this object.
                    if (_presupuesto != null)
                    {
                        _presupuesto.CollectionChanged -= FixupPresupuesto;
                    }
                    _presupuesto = value;
                    if (_presupuesto != null)
                    {
                        _presupuesto.CollectionChanged += FixupPresupuesto;
                    }
                    // Navigation changes do not set the object to Modified; they are recorded by
                    // the fixup methods instead.
                    OnNavigationPropertyChanged("Presupuesto");
                }
            }
        }
    
        [DataMember]
        public TrackableCollection<Recepcion> Recepcion
        {
            get
            {
                // Same lazy creation as Presupuesto, wired to FixupRecepcion.
                if (_recepcion == null)
                {
                    _recepcion = new TrackableCollection<Recepcion>();
                    _recepcion.CollectionChanged += FixupRecepcion;
                }
                return _recepcion;
            }
            set
            {
                if (!ReferenceEquals(_recepcion, value))
                {
                    // Same rule as Presupuesto: replacing the collection throws while tracking is
                    // enabled.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("No se puede establecer el elemento FixupChangeTrackingCollection cuando se ha habilitado ChangeTracking");
                    }
                    if (_recepcion != null)
                    {
                        _recepcion.CollectionChanged -= FixupRecepcion;
                    }
                    _recepcion = value;
                    if (_recepcion != null)
                    {
                        _recepcion.CollectionChanged += FixupRecepcion;
                    }
                    OnNavigationPropertyChanged("Recepcion");
                }
            }
        }
    
        [DataMember]
        public TrackableCollection<Venta> Venta
        {
            get
            {
                // Same lazy creation as Presupuesto, wired to FixupVenta.
                if (_venta == null)
                {
                    _venta = new TrackableCollection<Venta>();
                    _venta.CollectionChanged += FixupVenta;
                }
                return _venta;
            }
            set
            {
                if (!ReferenceEquals(_venta, value))
                {
                    // Same rule as Presupuesto: replacing the collection throws while tracking is
                    // enabled.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("No se puede establecer el elemento FixupChangeTrackingCollection cuando se ha habilitado ChangeTracking");
                    }
                    if (_venta != null)
                    {
                        _venta.CollectionChanged -= FixupVenta;
                    }
                    _venta = value;
                    if (_venta != null)
                    {
                        _venta.CollectionChanged += FixupVenta;
                    }
                    OnNavigationPropertyChanged("Venta");
                }
            }
        }
    
        [DataMember]
        public TrackableCollection<Vehiculo> Vehiculos
        {
            get
            {
                // Same lazy creation as Presupuesto, wired to FixupVehiculos.
                if (_vehiculos == null)
                {
                    _vehiculos = new TrackableCollection<Vehiculo>();
                    _vehiculos.CollectionChanged += FixupVehiculos;
                }
                return _vehiculos;
            }
            set
            {
                if (!ReferenceEquals(_vehiculos, value))
                {
                    // Same rule as Presupuesto: replacing the collection throws while tracking is
                    // enabled.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("No se puede establecer el elemento FixupChangeTrackingCollection cuando se ha habilitado ChangeTracking");
                    }
                    if (_vehiculos != null)
                    {
                        _vehiculos.CollectionChanged -= FixupVehiculos;
                    }
                    _vehiculos = value;
                    if (_vehiculos != null)
                    {
                        _vehiculos.CollectionChanged += FixupVehiculos;
                    }
                    OnNavigationPropertyChanged("Vehiculos");
                }
            }
        }

        #endregion

        #region ChangeTracking
    
        #region Change Tracking Methods
        
        /// <summary>
        /// This method is called when the value of any non-association property changes.
        /// </summary>
        /// <param name="propertyName">The name of the property that has changed.</param>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept because an added object is still new and a deleted one
            // stays deleted; any other state becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
              ChangeTracker.State = ObjectState.Modified;
            // With no subscribers the event field is null, so it is checked before the call.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// This method is called when the value of any property that holds a navigation property changes.
        /// </summary>
        /// <param name="propertyName">The name of the navigation property that has changed.</param>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            // Unlike OnPropertyChanged, this leaves the tracker state as it is.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// The interface event is implemented explicitly, so handlers subscribe through
        /// INotifyPropertyChanged and are stored in the private _propertyChanged event.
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
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        #endregion
            
        /// <summary>
        /// Gets/Sets the ObjectChangeTracker for this object.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Reading the tracker creates one on demand and subscribes HandleObjectStateChanging,
            // so code such as the Id setter can read ChangeTracker without a null check.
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
                // The old tracker is unsubscribed so its state changes no longer clear this
                // object's navigation properties; setting null leaves the field null, and the next
                // read creates a fresh tracker.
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
        /// Only a move to Deleted acts: the object is then detached from its postal code and all
        /// related collections.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; the IdCodigoPostal
        /// setter and every Fixup method test it.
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
            // Tracking is turned on only after the whole object is read, so restoring members
            // records nothing, but later edits are tracked.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        protected virtual void ClearNavigationProperties()
        {
            // Setting the reference to null runs FixupCodigoPostal, which removes this object from
            // the old postal code's Cliente collection and sets IdCodigoPostal to null.
            CodigoPostal = null;
            // Clear on each collection goes through its CollectionChanged handler, the Fixup
            // methods below.
            Presupuesto.Clear();
            Recepcion.Clear();
            Venta.Clear();
            Vehiculos.Clear();
        }
        
        #endregion

        #region Association Fixup
        
        private void FixupCodigoPostal(CodigoPostal previousValue, bool skipKeys = false)
        {
            // While deserializing, both ends are being restored as stored, so no fixup or
            // recording is done.
            if (IsDeserializing)
            {
                return;
            }
            // The Contains check removes this object from the previous postal code only if it is
            // still listed there.
            if (previousValue != null && previousValue.Cliente.Contains(this))
            {
                previousValue.Cliente.Remove(this);
            }
    
            if (CodigoPostal != null)
            {
                // The Contains check stops a duplicate entry if this object is already in the new
                // postal code's Cliente collection.
                if (!CodigoPostal.Cliente.Contains(this))
                { 
                   CodigoPostal.Cliente.Add(this);
                }
                // The key follows the reference; for example, assigning a postal code with Id
                // 28001 sets IdCodigoPostal to 28001, and that setter keeps the reference because
                // the Ids match.
                IdCodigoPostal = CodigoPostal.Id;
            }
            else if (!skipKeys)
            {
                // With the reference removed the key is cleared too, unless skipKeys is true; the
                // calls here all use the default false.
                IdCodigoPostal = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the reference returns to the value recorded as original, the entry is dropped
                // so no change is left recorded. For example, A to B records A, and B back to A
                // finds A and removes it; any other change records the previous reference.
                if (ChangeTracker.OriginalValues.ContainsKey("CodigoPostal")
                    && ChangeTracker.OriginalValues["CodigoPostal"] == CodigoPostal)
                {
                    ChangeTracker.OriginalValues.Remove("CodigoPostal");
                }
                else 
                {
                    ChangeTracker.RecordOriginalValue("CodigoPostal", previousValue);
                }
                // A newly attached postal code is made to track as well, so changes on the other
                // end are recorded too.
                if (CodigoPostal != null && !CodigoPostal.ChangeTracker.ChangeTrackingEnabled)
                {
                    CodigoPostal.StartTracking();
                }
            }
        }
        
        /// <summary>
        /// Handles changes to Presupuesto, linking added items to this object and unlinking removed
        /// ones.
        /// </summary>
        private void FixupPresupuesto(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                // The foreach casts each entry of NewItems to Presupuesto.
                foreach (Presupuesto item in e.NewItems)
                {
                    // Setting the item's Cliente gives the added item this object as its owner, so
                    // both ends agree.
                    item.Cliente = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // An untracked item added to a tracked Cliente is switched on first, then
                        // the addition is recorded under "Presupuesto".
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Presupuesto", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Presupuesto item in e.OldItems)
                {
                    // The item's Cliente is only cleared if it still points here; an item already
                    // moved to another Cliente keeps its new owner.
                    if (ReferenceEquals(item.Cliente, this))
                    {
                        item.Cliente = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Removals are recorded under the same name as the additions, only while
                        // tracking is enabled.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Presupuesto", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupPresupuesto for Recepcion items, recorded under "Recepcion".
        /// </summary>
        private void FixupRecepcion(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Recepcion item in e.NewItems)
                {
                    item.Cliente = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Recepcion", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Recepcion item in e.OldItems)
                {
                    // An item already reassigned to another Cliente keeps its new owner.
                    if (ReferenceEquals(item.Cliente, this))
                    {
                        item.Cliente = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Recepcion", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupPresupuesto for Venta items, recorded under "Venta".
        /// </summary>
        private void FixupVenta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Venta item in e.NewItems)
                {
                    item.Cliente = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Venta", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Venta item in e.OldItems)
                {
                    // An item already reassigned to another Cliente keeps its new owner.
                    if (ReferenceEquals(item.Cliente, this))
                    {
                        item.Cliente = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Venta", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupPresupuesto for Vehiculo items, recorded under "Vehiculos", the
        /// property's name rather than the item type.
        /// </summary>
        private void FixupVehiculos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Vehiculo item in e.NewItems)
                {
                    item.Cliente = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Vehiculos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Vehiculo item in e.OldItems)
                {
                    // An item already reassigned to another Cliente keeps its new owner.
                    if (ReferenceEquals(item.Cliente, this))
                    {
                        item.Cliente = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Vehiculos", item);
                    }
                }
            }
        }

        #endregion
    }
}
