/*
 * Represents one content line of a repair that can point to a Reparacion, an Articulo, a
 * ManoDeObra and a PaqueteDeServicio, and keeps each nullable Guid key in step with its navigation
 * object. Setting a navigation property stores it, then its Fixup method removes this instance
 * from the old target's ContenidoReparacion collection, adds it to the new one and copies the
 * target's Id into the matching key. Setting a key to a different Guid drops a navigation object
 * whose Id no longer matches. Scalar changes go through OnPropertyChanged, which marks the shared
 * ChangeTracker Modified, while navigation changes only raise PropertyChanged. During
 * data-contract deserialization the IsDeserializing flag suspends fixups and key checks, and
 * tracking is switched on once it ends.
 */
namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    /// <summary>
    /// The KnownType list lets the data-contract serializer accept the four related types on the
    /// navigation properties; IsReference keeps a single instance when the same object appears more
    /// than once in the graph, which the two-way links between this class and its targets produce.
    /// </summary>
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Reparacion))]
    [KnownType(typeof(ManoDeObra))]
    [KnownType(typeof(PaqueteDeServicio))]
    [DataContract(IsReference=true)]
    public class ContenidoReparacion: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private Guid _id;
        /// <summary>
        /// Each nullable key backs one optional link; null means the line has no target of that
        /// kind.
        /// </summary>
        private Nullable<Guid> _idReparacion;
        private Nullable<Guid> _idArticulo;
        private Nullable<Guid> _idManoDeObra;
        private Nullable<Guid> _idPaquete;
        private Nullable<decimal> _cantidad;

        [DataMember]
        public Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Key guard: once tracking is on, Id may change only while the state is Added;
                    // for any other tracked state the setter throws before anything is stored.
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
        public Nullable<Guid> IdReparacion
        {
            get { return _idReparacion; }
            set
            {
                if (_idReparacion != value)
                {
                    // The old key is handed to the tracker before the new value is stored, so it
                    // receives the value from before this change.
                    ChangeTracker.RecordOriginalValue("IdReparacion", _idReparacion);
                    if (!IsDeserializing)
                    {
                        // A linked Reparacion whose Id differs from the new key is cleared so key
                        // and object never disagree. Clearing runs FixupReparacion, which sets
                        // IdReparacion to null, then this setter resumes and stores value.
                        // Example: object Id A, key set to B gives Reparacion null and
                        // IdReparacion B. The check is skipped while deserializing.
                        if (Reparacion != null && Reparacion.Id != value)
                        {
                            Reparacion = null;
                        }
                    }
                    _idReparacion = value;
                    OnPropertyChanged("IdReparacion");
                }
            }
        }
    
        [DataMember]
        public Nullable<Guid> IdArticulo
        {
            get { return _idArticulo; }
            set
            {
                if (_idArticulo != value)
                {
                    ChangeTracker.RecordOriginalValue("IdArticulo", _idArticulo);
                    if (!IsDeserializing)
                    {
                        // Same key and object agreement as IdReparacion: a linked Articulo with
                        // another Id is dropped.
                        if (Articulo != null && Articulo.Id != value)
                        {
                            Articulo = null;
                        }
                    }
                    _idArticulo = value;
                    OnPropertyChanged("IdArticulo");
                }
            }
        }
    
        [DataMember]
        public Nullable<Guid> IdManoDeObra
        {
            get { return _idManoDeObra; }
            set
            {
                if (_idManoDeObra != value)
                {
                    ChangeTracker.RecordOriginalValue("IdManoDeObra", _idManoDeObra);
                    if (!IsDeserializing)
                    {
                        // Same key and object agreement as IdReparacion, for ManoDeObra.
                        if (ManoDeObra != null && ManoDeObra.Id != value)
                        {
                            ManoDeObra = null;
                        }
                    }
                    _idManoDeObra = value;
                    OnPropertyChanged("IdManoDeObra");
                }
            }
        }
    
        [DataMember]
        public Nullable<Guid> IdPaquete
        {
            get { return _idPaquete; }
            set
            {
                if (_idPaquete != value)
                {
                    ChangeTracker.RecordOriginalValue("IdPaquete", _idPaquete);
                    if (!IsDeserializing)
                    {
                        // Same key and object agreement as IdReparacion, for PaqueteDeServicio.
                        if (PaqueteDeServicio != null && PaqueteDeServicio.Id != value)
                        {
                            PaqueteDeServicio = null;
                        }
                    }
                    _idPaquete = value;
                    OnPropertyChanged("IdPaquete");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Cantidad
        {
            get { return _cantidad; }
            set
            {
                // Cantidad is not a key, so no original value is recorded; the change still marks
                // the entity Modified through OnPropertyChanged.
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
    
        private Articulo _articulo;

        [DataMember]
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
                // Reference comparison: assigning the same instance does nothing, while a
                // different instance with equal content still runs the fixup.
                if (!ReferenceEquals(_articulo, value))
                {
                    var previousValue = _articulo;
                    _articulo = value;
                    // The field is set before FixupArticulo runs, because the fixup reads Articulo
                    // for the new target and receives only the old one as argument.
                    FixupArticulo(previousValue);
                    // Navigation changes raise PropertyChanged without marking this entity
                    // Modified; the key setter called during the fixup does that.
                    OnNavigationPropertyChanged("Articulo");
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
                if (!ReferenceEquals(_reparacion, value))
                {
                    var previousValue = _reparacion;
                    _reparacion = value;
                    // Same order as Articulo: store first, then fix up both sides and the key.
                    FixupReparacion(previousValue);
                    OnNavigationPropertyChanged("Reparacion");
                }
            }
        }

        private ManoDeObra _manoDeObra;

        [DataMember]
        public ManoDeObra ManoDeObra
        {
            get { return _manoDeObra; }
            set
            {
                if (!ReferenceEquals(_manoDeObra, value))
                {
                    var previousValue = _manoDeObra;
                    _manoDeObra = value;
                    FixupManoDeObra(previousValue);
                    OnNavigationPropertyChanged("ManoDeObra");
                }
            }
        }

        private PaqueteDeServicio _paqueteDeServicio;

        [DataMember]
        public PaqueteDeServicio PaqueteDeServicio
        {
            get { return _paqueteDeServicio; }
            set
            {
                if (!ReferenceEquals(_paqueteDeServicio, value))
                {
                    var previousValue = _paqueteDeServicio;
                    _paqueteDeServicio = value;
                    FixupPaqueteDeServicio(previousValue);
                    OnNavigationPropertyChanged("PaqueteDeServicio");
                }
            }
        }

        #region Implementation of INotifyPropertyChanged

        /// <summary>
        /// A scalar change moves an Unchanged or Modified entity to Modified; Added and Deleted are
        /// kept so a pending insert or delete is not turned into an update.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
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

        /// <summary>
        /// Explicit interface implementation: subscribers attach to the private event only through
        /// INotifyPropertyChanged.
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
                // Created lazily and hooked to HandleObjectStateChanging, so reading ChangeTracker
                // never returns null.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Replacing the tracker moves the state-change handler from the old instance to
                // the new one, so only the current tracker can clear this entity's links.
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
            // When the entity is about to become Deleted all four links are cleared, which through
            // the fixups removes it from the targets' collections and nulls the keys.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        // This entity type is the dependent end in at least one association that performs cascading deletes.
        // This event handler will process notifications that occur when the principal end is deleted.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // When the sender reports a new state of Deleted, this line calls MarkAsDeleted on
            // itself.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    
        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod; the key setters and
        /// every Fixup method check it.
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
            // Tracking is enabled after deserialization, so from then on the Id guard applies and
            // original values are recorded.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Each assignment runs its fixup, so this entity leaves every target's collection and
        /// every key becomes null.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Articulo = null;
            Reparacion = null;
            ManoDeObra = null;
            PaqueteDeServicio = null;
        }
    #endregion

    #region Association Fixup
    
        /// <summary>
        /// Keeps both sides of the Articulo link consistent. skipKeys, false when called from the
        /// property setter, would leave IdArticulo unchanged when the link is cleared.
        /// </summary>
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Detaching from the previous Articulo first keeps the line from being listed under
            // two articles at once.
            if (previousValue != null && previousValue.ContenidoReparacion.Contains(this))
            {
                previousValue.ContenidoReparacion.Remove(this);
            }
    
            if (Articulo != null)
            {
                // Contains prevents a duplicate entry when the link is being set from the
                // collection side.
                if (!Articulo.ContenidoReparacion.Contains(this))
                {
                    Articulo.ContenidoReparacion.Add(this);
                }
                // This goes through the key setter; since Articulo.Id now equals the new key, that
                // setter does not clear Articulo again.
                IdArticulo = Articulo.Id;
            } 
            else if (!skipKeys)
            {
                IdArticulo = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the stored original equals the current Articulo, the link is back where it
                // started and the entry is removed; otherwise previousValue is recorded. Example:
                // with X stored, setting the link back to X removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && ChangeTracker.OriginalValues["Articulo"] == Articulo)
                {
                    ChangeTracker.OriginalValues.Remove("Articulo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo", previousValue);
                }
                // While this entity is tracked, a newly linked Articulo that is not yet tracked
                // has StartTracking called on it.
                if (Articulo != null && !Articulo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps as FixupArticulo, applied to the Reparacion link, its ContenidoReparacion
        /// collection and IdReparacion.
        /// </summary>
        private void FixupReparacion(Reparacion previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.ContenidoReparacion.Contains(this))
            {
                previousValue.ContenidoReparacion.Remove(this);
            }
    
            if (Reparacion != null)
            {
                if (!Reparacion.ContenidoReparacion.Contains(this))
                {
                    Reparacion.ContenidoReparacion.Add(this);
                }
                IdReparacion = Reparacion.Id;
            } 
            else if (!skipKeys)
            {
                IdReparacion = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Reparacion")
                    && ChangeTracker.OriginalValues["Reparacion"] == Reparacion)
                {
                    ChangeTracker.OriginalValues.Remove("Reparacion");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Reparacion", previousValue);
                }
                if (Reparacion != null && !Reparacion.ChangeTracker.ChangeTrackingEnabled)
                {
                    Reparacion.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps as FixupArticulo, applied to the ManoDeObra link and IdManoDeObra.
        /// </summary>
        private void FixupManoDeObra(ManoDeObra previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.ContenidoReparacion.Contains(this))
            {
                previousValue.ContenidoReparacion.Remove(this);
            }
    
            if (ManoDeObra != null)
            {
                if (!ManoDeObra.ContenidoReparacion.Contains(this))
                {
                    ManoDeObra.ContenidoReparacion.Add(this);
                }
                IdManoDeObra = ManoDeObra.Id;
            } 
            else if (!skipKeys)
            {
                IdManoDeObra = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("ManoDeObra")
                    && ChangeTracker.OriginalValues["ManoDeObra"] == ManoDeObra)
                {
                    ChangeTracker.OriginalValues.Remove("ManoDeObra");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ManoDeObra", previousValue);
                }
                if (ManoDeObra != null && !ManoDeObra.ChangeTracker.ChangeTrackingEnabled)
                {
                    ManoDeObra.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps as FixupArticulo, applied to the PaqueteDeServicio link and IdPaquete.
        /// </summary>
        private void FixupPaqueteDeServicio(PaqueteDeServicio previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.ContenidoReparacion.Contains(this))
            {
                previousValue.ContenidoReparacion.Remove(this);
            }
    
            if (PaqueteDeServicio != null)
            {
                if (!PaqueteDeServicio.ContenidoReparacion.Contains(this))
                {
                    PaqueteDeServicio.ContenidoReparacion.Add(this);
                }
                IdPaquete = PaqueteDeServicio.Id;
            } 
            else if (!skipKeys)
            {
                IdPaquete = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("PaqueteDeServicio")
                    && ChangeTracker.OriginalValues["PaqueteDeServicio"] == PaqueteDeServicio)
                {
                    ChangeTracker.OriginalValues.Remove("PaqueteDeServicio");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("PaqueteDeServicio", previousValue);
                }
                if (PaqueteDeServicio != null && !PaqueteDeServicio.ChangeTracker.ChangeTrackingEnabled)
                {
                    PaqueteDeServicio.StartTracking();
                }
            }
        }

    #endregion

    #endregion

    }
}
