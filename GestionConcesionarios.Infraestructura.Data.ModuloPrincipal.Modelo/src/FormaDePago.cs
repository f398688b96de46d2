/*
 * Holds a payment method as an integer key and a description, and lets a self-tracking change
 * tracker follow its edits. Each property setter compares the new value with the stored one,
 * stores it and calls OnPropertyChanged, which marks the tracker Modified unless the entity is
 * Added or Deleted and then raises PropertyChanged. The tracker is created on first access and
 * switched on after deserialization, so from then on key edits are refused unless the state is
 * Added. Deletion reaches ClearNavigationProperties through the tracker's state-changing event.
 */
namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    /// <summary>
    /// Catalogue of payment methods (Cliente.FormaDePago and Venta.FormaDePago hold its Id).
    /// </summary>
    [DataContract(IsReference=true)]
    public class FormaDePago: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private int _id;
        private string _descripcion;

        [DataMember]
        public int Id
        {
            get { return _id; }
            set
            {
                // Equal values return early, so assigning the current Id neither marks the entity
                // Modified nor raises an event.
                if (_id != value)
                {
                    // Key guard: with tracking off (a fresh object) or in Added state the key may
                    // change; a tracked entity in any other state throws
                    // InvalidOperationException, e.g. one just deserialized, since
                    // OnDeserializedMethod turns tracking on.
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
    
        #region Implementation of INotifyPropertyChanged

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are kept as they are, so editing a new or deleted entity does not
            // turn it into Modified; any other state becomes Modified.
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
        /// Raises PropertyChanged without touching the tracker state.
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
        /// Explicit implementation: handlers attached through an INotifyPropertyChanged reference
        /// are stored on the private _propertyChanged event.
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
                // Created lazily on first read and hooked to HandleObjectStateChanging, so reading
                // ChangeTracker never returns null.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Replacing the tracker unhooks the old one first, so a discarded tracker's state
                // changes no longer reach this entity; assigning null leaves the field null until
                // the next read creates a fresh tracker.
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
            // Only a move to Deleted reacts; this class has no navigation properties, so
            // ClearNavigationProperties has nothing to clear.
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
            // A deserialized entity leaves this method with tracking on, so a later Id change
            // throws unless its state is Added.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
        }
    #endregion
    #endregion
    }
}
