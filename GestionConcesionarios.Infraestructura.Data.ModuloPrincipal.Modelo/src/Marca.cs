/*
 * Represents a brand with a string Id, a description and a collection of Modelo items whose Marca
 * reference is kept pointing back at it. The Modelo collection is created lazily, and its
 * CollectionChanged event drives FixupModelo, which sets or clears item.Marca and, while tracking
 * is on, starts tracking new items and records additions and removals in the ChangeTracker. Scalar
 * changes mark the entity Modified through OnPropertyChanged, and replacing the collection object
 * is refused once tracking is enabled. Deserialization suspends fixups and turns tracking on when
 * it ends.
 */
namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    [KnownType(typeof(Modelo))]
    [DataContract(IsReference=true)]
    public class Marca: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private string _id;
        private string _descripcion;

        [DataMember]
        public string Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Same key guard as other entities: Id can change only while untracked or in
                    // the Added state, otherwise the setter throws.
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
    
        private TrackableCollection<Modelo> _modelo;

        [DataMember]
        public TrackableCollection<Modelo> Modelo
        {
            get
            {
    
                // Lazy creation subscribes FixupModelo, so items added to a fresh collection get
                // their Marca set.
                if (_modelo == null)
                {
                    _modelo = new TrackableCollection<Modelo>();
                    _modelo.CollectionChanged += FixupModelo;
                }
                return _modelo;
            }
            set
            {
                if (!ReferenceEquals(_modelo, value))
                {
                    // Swapping the whole collection is rejected while tracking, since additions
                    // and removals are recorded only through the collection's events.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("No se puede establecer el elemento FixupChangeTrackingCollection cuando se ha habilitado ChangeTracking");
                    }
                    // The handler moves from the old collection to the new one; items already
                    // inside the new collection are not fixed up, because assigning it raises no
                    // CollectionChanged.
                    if (_modelo != null)
                    {
                        _modelo.CollectionChanged -= FixupModelo;
                    }
                    _modelo = value;
                    if (_modelo != null)
                    {
                        _modelo.CollectionChanged += FixupModelo;
                    }
                    OnNavigationPropertyChanged("Modelo");
                }
            }
        }

        #region Implementation of INotifyPropertyChanged

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // A scalar change marks an Unchanged or Modified brand as Modified and leaves Added or
            // Deleted as they are.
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

    // Declare the PropertyChanged event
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
                    // Created lazily with the state-change handler attached, so the tracker is
                    // never null when read.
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
            // On a change to Deleted the Modelo collection is cleared.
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
            // Tracking starts once deserialization ends, enabling the Id guard and the collection
            // recording in FixupModelo.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            Modelo.Clear();
        }
    #endregion

    #region Association Fixup
    
        /// <summary>
        /// Runs on each CollectionChanged of Modelo; NewItems and OldItems are handled separately,
        /// so a replace both links the new item and unlinks the old one.
        /// </summary>
        private void FixupModelo(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Modelo item in e.NewItems)
                {
                    item.Marca = this;

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Only while this brand is tracked: an untracked new item has
                        // StartTracking called, then the addition is recorded under "Modelo".
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Modelo", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Modelo item in e.OldItems)
                {
                    // A removed item is unlinked only if it still points here; a model already
                    // moved to another Marca keeps that link.
                    if (ReferenceEquals(item.Marca, this))
                    {
                        item.Marca = null;
                    }

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The removal is recorded only while this brand is tracked, mirroring the
                        // addition above.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Modelo", item);
                    }
                }
            }
        }

    #endregion

    #endregion

    }
}
