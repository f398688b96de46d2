/*
 * Represents a vehicle model linked to one brand both by a string key, IdMarca, and by the Marca
 * reference, and keeps the two and the brand's Modelo collection in step. Assigning Marca runs
 * FixupMarca, which moves this model from the previous brand's collection to the new one, copies
 * the brand's Id into IdMarca and records the previous brand as an original value. Assigning an
 * IdMarca that differs from the loaded brand's Id drops the reference instead. While the
 * serializer fills the object, IsDeserializing suppresses both kinds of fixup; afterwards tracking
 * is enabled, and a move to Deleted clears the brand link.
 */
namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    /// <summary>
    /// Vehicle model of a brand.
    /// </summary>
    [KnownType(typeof(Marca))]
    [DataContract(IsReference=true)]
    public class Modelo: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private string _id;
        private string _descripcion;
        private string _idMarca;

        [DataMember]
        public string Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Key guard: the Id may change only while tracking is off or the entity is
                    // Added; otherwise InvalidOperationException is thrown.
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
        public string IdMarca
        {
            get { return _idMarca; }
            set
            {
                if (_idMarca != value)
                {
                    // The old key is handed to the tracker before anything else changes, so the
                    // value given is the one from before this assignment.
                    ChangeTracker.RecordOriginalValue("IdMarca", _idMarca);
                    if (!IsDeserializing)
                    {
                        // A loaded brand whose Id no longer matches is dropped. Trace: IdMarca "A"
                        // with Marca.Id "A", set to "B": Marca = null runs FixupMarca, which
                        // removes this model from the brand's Modelo and re-enters this setter
                        // with null, storing null; control then returns here and the assignment
                        // below stores "B".
                        if (Marca != null && Marca.Id != value)
                        {
                            Marca = null;
                        }
                    }
                    _idMarca = value;
                    OnPropertyChanged("IdMarca");
                }
            }
        }
    
        private Marca _marca;

        [DataMember]
        public Marca Marca
        {
            get { return _marca; }
            set
            {
                // Only a different object counts as a change; reassigning the same brand object
                // runs no fixup.
                if (!ReferenceEquals(_marca, value))
                {
                    // The previous brand is kept so FixupMarca can take this model out of its
                    // collection and record it as the original value.
                    var previousValue = _marca;
                    _marca = value;
                    FixupMarca(previousValue);
                    // Navigation changes notify listeners without marking the entity Modified; any
                    // key change made inside FixupMarca does that through OnPropertyChanged.
                    OnNavigationPropertyChanged("Marca");
                }
            }
        }

        #region Implementation of INotifyPropertyChanged

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are left as they are; other states become Modified.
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
                // Created on first read and hooked to HandleObjectStateChanging, so ChangeTracker
                // is never null when read.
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
            // Only a move to Deleted clears the brand link.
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

        protected virtual void ClearNavigationProperties()
        {
            // Goes through the Marca setter, so FixupMarca takes this model out of the brand's
            // Modelo and sets IdMarca to null.
            Marca = null;
        }
    #endregion

    #region Association Fixup
    
        private void FixupMarca(Marca previousValue, bool skipKeys = false)
        {
            // While the serializer is filling the object, no collection is touched and no key or
            // original value is written.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains checks avoid removing or adding this model twice when the brand's
            // collection is already in step.
            if (previousValue != null && previousValue.Modelo.Contains(this))
            {
                previousValue.Modelo.Remove(this);
            }
    
            if (Marca != null)
            {
                if (!Marca.Modelo.Contains(this))
                {
                    Marca.Modelo.Add(this);
                }
                // Goes through the IdMarca setter; since Marca.Id now equals the value, that
                // setter keeps the reference and only stores and reports a changed key.
                IdMarca = Marca.Id;
            }
            else if (!skipKeys)
            {
                // The only call in this class passes no skipKeys, so clearing the brand also
                // clears the key.
                IdMarca = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Returning to the brand recorded as original drops the record instead of adding
                // one: Marca X to Y records X; Y back to X finds X stored and removes it.
                if (ChangeTracker.OriginalValues.ContainsKey("Marca")
                    && ChangeTracker.OriginalValues["Marca"] == Marca)
                {
                    ChangeTracker.OriginalValues.Remove("Marca");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Marca", previousValue);
                }
                // A newly attached brand that is not yet tracked starts tracking, so its own edits
                // are recorded too.
                if (Marca != null && !Marca.ChangeTracker.ChangeTrackingEnabled)
                {
                    Marca.StartTracking();
                }
            }
        }

    #endregion

    #endregion
    }
}
