/*
 * Holds one employee and keeps its scalar data, its one-to-one Reparacion and its OrdenReparacion
 * collection in step with an ObjectChangeTracker. Scalar setters mark the tracker Modified through
 * OnPropertyChanged. The reference goes through FixupReparacion, which sets the repair's Empleado
 * and hooks that repair's HandleCascadeDelete to this tracker's ObjectStateChanging. The
 * collection goes through FixupOrdenReparacion. Fixup is skipped while deserializing, tracking is
 * enabled once deserialization ends, and a move to Deleted clears both associations.
 */
namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    /// <summary>
    /// Employee of a workshop: the login code, the user type, the repair orders assigned to him and the
    /// repair that shares his key (deleting the employee deletes that repair).
    /// </summary>
    [KnownType(typeof(OrdenReparacion))]
    [KnownType(typeof(Reparacion))]
    [DataContract(IsReference=true)]
    public class Empleado: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Each scalar setter writes and notifies only when the value differs, so reassigning the
        /// same value keeps the tracker state.
        /// </summary>
        private Guid _id;
        private string _nombre;
        private string _codigo;
        private string _codigoTaller;
        private Nullable<int> _tipo;

        [DataMember]
        public Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // The Guid key may change, once tracking is on, only while the state is Added;
                    // otherwise the setter throws before writing.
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
    
        [DataMember]
        public Nullable<int> Tipo
        {
            get { return _tipo; }
            set
            {
                if (_tipo != value)
                {
                    _tipo = value;
                    OnPropertyChanged("Tipo");
                }
            }
        }
    
        private Reparacion _reparacion;

        [DataMember]
        public Reparacion Reparacion
        {
            get { return _reparacion; }
            set
            {
                // This is a reference comparison. The new repair is stored before FixupReparacion
                // runs, and the fixup receives the old one so it can unhook it. No key property on
                // this side is updated; only the back-reference, the cascade hook and the tracker
                // records change.
                if (!ReferenceEquals(_reparacion, value))
                {
                    var previousValue = _reparacion;
                    _reparacion = value;
                    FixupReparacion(previousValue);
                    OnNavigationPropertyChanged("Reparacion");
                }
            }
        }

        private TrackableCollection<OrdenReparacion> _ordenReparacion;

        [DataMember]
        public TrackableCollection<OrdenReparacion> OrdenReparacion
        {
            get
            {
                // The collection is created lazily with FixupOrdenReparacion attached, so changes
                // made through this getter reach the fixup.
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
                    // Replacing the collection is allowed only while tracking is off. Items
                    // already inside the assigned collection get no fixup, because this setter
                    // raises no change event for them.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("No se puede establecer el elemento FixupChangeTrackingCollection cuando se ha habilitado ChangeTracking");
                    }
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
            // Added and Deleted are kept, so an employee awaiting insertion stays Added and a
            // deleted one is not revived; any other state becomes Modified. Reading ChangeTracker
            // here creates a tracker if needed.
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
        /// This only notifies listeners; the fixup methods report association changes to the
        /// tracker.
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
                // The tracker is created on first read with HandleObjectStateChanging attached,
                // and the setter moves that subscription to any replacement tracker.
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
            // On Deleted, nulling Reparacion runs FixupReparacion, which unhooks that repair's
            // cascade handler; the order collection is then emptied.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// This is true only between the two serialization callbacks, so the fixups leave restored
        /// values as they arrive.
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
            // Every deserialized employee ends with tracking enabled, regardless of the tracker
            // state it carried.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            Reparacion = null;
            OrdenReparacion.Clear();
        }
    #endregion

    #region Association Fixup
    
        /// <summary>
        /// Principal end of the one-to-one association: the Reparacion takes this entity's key through
        /// its own fixup, and is deleted with it.
        /// </summary>
        private void FixupReparacion(Reparacion previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The previous repair stops listening to this employee's state changes. It loses its
            // back-reference only if that still points here, so a repair already given to another
            // employee keeps it.
            if (previousValue != null)
            {
                ChangeTracker.ObjectStateChanging -= previousValue.HandleCascadeDelete;
                if (ReferenceEquals(previousValue.Empleado, this))
                {
                    previousValue.Empleado = null;
                }
            }

            // The new repair points back here, and its HandleCascadeDelete is subscribed to this
            // tracker; that subscription is how this employee's state changes reach the repair.
            if (Reparacion != null)
            {
                Reparacion.Empleado = this;
                ChangeTracker.ObjectStateChanging += Reparacion.HandleCascadeDelete;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Setting the reference back to the stored original removes the entry, since the
                // change has been undone; otherwise the previous repair is handed to
                // RecordOriginalValue. Example: original R1 is set to R2, so R1 is recorded;
                // setting R1 again removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Reparacion")
                    && ChangeTracker.OriginalValues["Reparacion"] == Reparacion)
                {
                    ChangeTracker.OriginalValues.Remove("Reparacion");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Reparacion", previousValue);
                }
                // A repair attached while this employee is tracked has tracking started too.
                if (Reparacion != null && !Reparacion.ChangeTracker.ChangeTrackingEnabled)
                {
                    Reparacion.StartTracking();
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
                // Each added order gets its Empleado pointed here. When tracked, an untracked
                // order starts tracking and the addition is reported under "OrdenReparacion".
                foreach (OrdenReparacion item in e.NewItems)
                {
                    item.Empleado = this;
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
                    // reassigned to another employee keeps that employee.
                    if (ReferenceEquals(item.Empleado, this))
                    {
                        item.Empleado = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("OrdenReparacion", item);
                    }
                }
            }
        }

    #endregion

    #endregion
    }
}
