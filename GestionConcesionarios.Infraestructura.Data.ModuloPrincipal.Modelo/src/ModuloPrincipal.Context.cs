using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;

namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo
{
    #region Entidades
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContractAttribute(IsReference=true)]
    [KnownType(typeof(PaqueteDeServicio))]
    [KnownType(typeof(ManoDeObra))]
    [KnownType(typeof(Articulo))]
    public class Paquete : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Guid IdPaqueteDeServicio
        {
            get
            {
                return _idPaqueteDeServicio;
            }
            set
            {
                if (_idPaqueteDeServicio != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        // Once the entity is tracked, the key parts of a package line may change
                        // only while its state is Added; after it has been saved, changing the
                        // package, article or labour ids would break its identity, so the setter
                        // throws.
                        throw new InvalidOperationException("La propiedad 'IdPaqueteDeServicio' forma parte de la clave del objeto y no se puede modificar. Solo se pueden realizar cambios en las propiedades de clave cuando no se realiza un seguimiento del objeto o su estado es Agregado.");
                    }
                    // If the loaded package no longer matches the new id, it is detached first so
                    // that reference and key never disagree. This is skipped during
                    // deserialization, where fields arrive in any order and a mismatch is only
                    // temporary.
                    if (!IsDeserializing && PaqueteDeServicio != null && PaqueteDeServicio.Id != value)
                    {
                        PaqueteDeServicio = null;
                    }
                    _idPaqueteDeServicio = value;
                    OnPropertyChanged("IdPaqueteDeServicio");
                }
            }
        }
        private global::System.Guid _idPaqueteDeServicio;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Guid IdArticulo
        {
            get
            {
                return _idArticulo;
            }
            set
            {
                if (_idArticulo != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("La propiedad 'IdArticulo' forma parte de la clave del objeto y no se puede modificar. Solo se pueden realizar cambios en las propiedades de clave cuando no se realiza un seguimiento del objeto o su estado es Agregado.");
                    }
                    // A new article id that differs from the loaded article drops the reference.
                    // That keeps IdArticulo as the single source of truth until a matching article
                    // is assigned again.
                    if (!IsDeserializing && Articulo != null && Articulo.Id != value)
                    {
                        Articulo = null;
                    }
                    _idArticulo = value;
                    OnPropertyChanged("IdArticulo");
                }
            }
        }
        private global::System.Guid _idArticulo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Guid IdManoDeObra
        {
            get
            {
                return _idManoDeObra;
            }
            set
            {
                if (_idManoDeObra != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("La propiedad 'IdManoDeObra' forma parte de la clave del objeto y no se puede modificar. Solo se pueden realizar cambios en las propiedades de clave cuando no se realiza un seguimiento del objeto o su estado es Agregado.");
                    }
                    // The labour reference is cleared when it no longer matches the key. The guard
                    // on IsDeserializing stops a half-restored object from losing a reference that
                    // a later field would have confirmed.
                    if (!IsDeserializing && ManoDeObra != null && ManoDeObra.Id != value)
                    {
                        ManoDeObra = null;
                    }
                    _idManoDeObra = value;
                    OnPropertyChanged("IdManoDeObra");
                }
            }
        }
        private global::System.Guid _idManoDeObra;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Cantidad
        {
            get
            {
                return _cantidad;
            }
            set
            {
                // A quantity is nullable. Assigning the same value, including null to null,
                // neither raises PropertyChanged nor marks the entity as Modified.
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private Nullable<global::System.Decimal> _cantidad;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Articulo Articulo
        {
            get
            {
                return _articulo;
            }
            set
            {
                // The check compares references, not ids. Assigning a different instance with the
                // same Id still runs fixup, which moves this line from the old article's
                // collection to the new one.
                if (!ReferenceEquals(_articulo, value))
                {
                    // The article is part of the identifying relationship. Once the line is
                    // tracked and no longer Added, only an article with the same Id may be set.
                    // Null is always allowed because it is how Deleted clears the links.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added && value != null && IdArticulo != value.Id)
                    {
                        throw new InvalidOperationException("El extremo principal de una relación de identificación solo se puede modificar cuando el extremo dependiente se encuentra en el estado de agregado.");
                    }
                    // The old value is captured before the field is overwritten. Fixup needs it to
                    // remove this line from the previous article's Paquete collection.
                    var previousValue = _articulo;
                    _articulo = value;
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        private Articulo _articulo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public ManoDeObra ManoDeObra
        {
            get
            {
                return _manoDeObra;
            }
            set
            {
                if (!ReferenceEquals(_manoDeObra, value))
                {
                    // The same identifying-relationship rule applies to labour: a tracked,
                    // non-added line cannot be pointed at labour with a different Id.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added && value != null && IdManoDeObra != value.Id)
                    {
                        throw new InvalidOperationException("El extremo principal de una relación de identificación solo se puede modificar cuando el extremo dependiente se encuentra en el estado de agregado.");
                    }
                    var previousValue = _manoDeObra;
                    _manoDeObra = value;
                    FixupManoDeObra(previousValue);
                    OnNavigationPropertyChanged("ManoDeObra");
                }
            }
        }
        private ManoDeObra _manoDeObra;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public PaqueteDeServicio PaqueteDeServicio
        {
            get
            {
                return _paqueteDeServicio;
            }
            set
            {
                if (!ReferenceEquals(_paqueteDeServicio, value))
                {
                    // The same rule applies to the service package: once the line has been saved,
                    // only a package whose Id equals IdPaqueteDeServicio may be assigned.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added && value != null && IdPaqueteDeServicio != value.Id)
                    {
                        throw new InvalidOperationException("El extremo principal de una relación de identificación solo se puede modificar cuando el extremo dependiente se encuentra en el estado de agregado.");
                    }
                    var previousValue = _paqueteDeServicio;
                    _paqueteDeServicio = value;
                    FixupPaqueteDeServicio(previousValue);
                    OnNavigationPropertyChanged("PaqueteDeServicio");
                }
            }
        }
        private PaqueteDeServicio _paqueteDeServicio;

        #endregion

        #region ChangeTracking
        
        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that changed.</param>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Any scalar change on an Unchanged entity moves it to Modified. Added and Deleted are
            // kept as they are, so a new or removed row is not downgraded to an update.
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
        /// Raises the PropertyChanged event for a navigation property.
        /// </summary>
        /// <param name="propertyName">Name of the property that changed.</param>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            // Navigation changes only raise the event and never set Modified. Relationship changes
            // are recorded through OriginalValues and collection records instead.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Occurs when a change is made to the value of a property.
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
        
        /// <summary>
        /// Gets or sets the change tracker for this object.
        /// </summary>
        [DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created lazily and subscribed at once. Because of this, any
                // access to ChangeTracker, including the one in OnPropertyChanged, guarantees the
                // Deleted handler is attached.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // When the tracker is replaced, for example by deserialization, the handler is
                // moved from the old tracker to the new one. This avoids a stale subscription and
                // ensures Deleted still clears the links.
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
        private ObjectChangeTracker _changeTracker;
        
        /// <summary>
        /// Handles the ObjectStateChanging event of the ChangeTracker.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ObjectStateChangingEventArgs"/> instance containing the event data.</param>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // On delete, every navigation property is nulled. Through fixup, that removes this
            // line from its article, labour and package collections, so the graph no longer
            // reaches a deleted row.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        
        /// <summary>
        /// Handles the cascade delete operation.
        /// </summary>
        /// <param name="sender">The object on which the delete operation was called.</param>
        /// <param name="e">The <see cref="ObjectStateChangingEventArgs"/> instance containing the event data.</param>
        internal void HandleCascadeDelete(Object sender, ObjectStateChangingEventArgs e)
        {
            // This handler is subscribed by a principal's tracker. When the principal turns
            // Deleted, this dependent is deleted as well.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// Gets a bool value indicating whether the object is currently being deserialized.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Method that is called when the object begins to be deserialized.
        /// </summary>
        /// <param name="context">Serialization context.</param>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        /// <summary>
        /// Method that is called after the object is deserialized.
        /// </summary>
        /// <param name="context">Serialization context.</param>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Tracking is switched on after every deserialization. Entities that arrive from
            // another tier therefore record changes without an explicit StartTracking call.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        /// <summary>
        /// When overridden in a derived class, clears all navigation properties of the object.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Articulo = null;
            ManoDeObra = null;
            PaqueteDeServicio = null;
        }

        #endregion
        #region Association Fixup
    
        /// <param name="previousValue">The previous value of the referenced entity.</param>
        /// <remarks>
        /// This method is called when an unidirectional reference is set on the entity This
        /// allows both ends of the relationship to be set when only one end is specified.
        /// </remarks>
        private void FixupArticulo(Articulo previousValue)
        {
            // During deserialization both ends are restored by the serializer. Running fixup here
            // would add duplicate collection entries and record changes that never happened.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check stops removal from recursing forever. The collection's own fixup
            // sets this back-reference to null, which calls this method again with nothing left to
            // remove.
            if (previousValue != null && previousValue.Paquete.Contains(this))
            {
                previousValue.Paquete.Remove(this);
            }
    
            if (Articulo != null)
            {
                if (!Articulo.Paquete.Contains(this))
                {
                    Articulo.Paquete.Add(this);
                }
                // Assigning the key after the reference is in place means the IdArticulo setter
                // sees a matching Articulo.Id and does not null the reference it was just given.
                IdArticulo = Articulo.Id;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the reference is set back to the value that was recorded as original, the
                // entry is dropped so the relationship is no longer reported as changed. Otherwise
                // the previous value is kept as the original.
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo") && ChangeTracker.OriginalValues["Articulo"] == Articulo)
                {
                    ChangeTracker.OriginalValues.Remove("Articulo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo", previousValue);
                }
                // A related entity joined to a tracked graph starts tracking too, so that its own
                // later changes are recorded.
                if (Articulo != null && !Articulo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo.StartTracking();
                }
            }
        }
    
        /// <param name="previousValue">The previous value of the referenced entity.</param>
        /// <remarks>
        /// This method is called when an unidirectional reference is set on the entity This
        /// allows both ends of the relationship to be set when only one end is specified.
        /// </remarks>
        private void FixupManoDeObra(ManoDeObra previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The labour side follows the same rule: unhook from the old labour's collection, with
            // the Contains guard preventing re-entry.
            if (previousValue != null && previousValue.Paquete.Contains(this))
            {
                previousValue.Paquete.Remove(this);
            }
    
            if (ManoDeObra != null)
            {
                if (!ManoDeObra.Paquete.Contains(this))
                {
                    ManoDeObra.Paquete.Add(this);
                }
                // IdManoDeObra is synchronised after the collection update. Setting it to the same
                // Id leaves the reference intact.
                IdManoDeObra = ManoDeObra.Id;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("ManoDeObra") && ChangeTracker.OriginalValues["ManoDeObra"] == ManoDeObra)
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
    
        /// <param name="previousValue">The previous value of the referenced entity.</param>
        /// <remarks>
        /// This method is called when an unidirectional reference is set on the entity This
        /// allows both ends of the relationship to be set when only one end is specified.
        /// </remarks>
        private void FixupPaqueteDeServicio(PaqueteDeServicio previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The service package side follows the same rule: the line is removed from the
            // previous package before joining the new one.
            if (previousValue != null && previousValue.Paquete.Contains(this))
            {
                previousValue.Paquete.Remove(this);
            }
    
            if (PaqueteDeServicio != null)
            {
                if (!PaqueteDeServicio.Paquete.Contains(this))
                {
                    PaqueteDeServicio.Paquete.Add(this);
                }
                // The key is copied from the package, so the composite key of the line always
                // follows whichever package it belongs to.
                IdPaqueteDeServicio = PaqueteDeServicio.Id;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("PaqueteDeServicio") && ChangeTracker.OriginalValues["PaqueteDeServicio"] == PaqueteDeServicio)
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
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContractAttribute(IsReference=true)]
    [KnownType(typeof(Empleado))]
    [KnownType(typeof(ContenidoReparacion))]
    [KnownType(typeof(OrdenReparacion))]
    public class Reparacion : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    // Id is the key of a repair and cannot change after the repair has been saved.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("La propiedad 'Id' forma parte de la clave del objeto y no se puede modificar. Solo se pueden realizar cambios en las propiedades de clave cuando no se realiza un seguimiento del objeto o su estado es Agregado.");
                    }
                    // Id doubles as the link to the employee, so a different Id detaches an
                    // employee whose Id no longer matches.
                    if (!IsDeserializing && Empleado != null && Empleado.Id != value)
                    {
                        Empleado = null;
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> DuracionSugerida
        {
            get
            {
                return _duracionSugerida;
            }
            set
            {
                if (_duracionSugerida != value)
                {
                    _duracionSugerida = value;
                    OnPropertyChanged("DuracionSugerida");
                }
            }
        }
        private Nullable<global::System.Decimal> _duracionSugerida;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> DuracionReal
        {
            get
            {
                return _duracionReal;
            }
            set
            {
                if (_duracionReal != value)
                {
                    _duracionReal = value;
                    OnPropertyChanged("DuracionReal");
                }
            }
        }
        private Nullable<global::System.Decimal> _duracionReal;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Estado
        {
            get
            {
                return _estado;
            }
            set
            {
                if (_estado != value)
                {
                    _estado = value;
                    OnPropertyChanged("Estado");
                }
            }
        }
        private Nullable<global::System.Int32> _estado;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> IdEmpleado
        {
            get
            {
                return _idEmpleado;
            }
            set
            {
                // IdEmpleado has no reference check and no original-value record. Setting it never
                // changes the Empleado reference.
                if (_idEmpleado != value)
                {
                    _idEmpleado = value;
                    OnPropertyChanged("IdEmpleado");
                }
            }
        }
        private Nullable<global::System.Guid> _idEmpleado;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> IdOrdenReparacion
        {
            get
            {
                return _idOrdenReparacion;
            }
            set
            {
                if (_idOrdenReparacion != value)
                {
                    // The old order id is recorded before it changes, so the previous foreign key
                    // is available when the changes are applied.
                    ChangeTracker.RecordOriginalValue("IdOrdenReparacion", _idOrdenReparacion);
                    if (!IsDeserializing && OrdenReparacion != null)
                    {
                        var query = this.OrdenReparacion.Id;
                        // The reference is dropped when the id is cleared to null or points to
                        // another order. A matching id leaves the loaded order in place.
                        if (!value.HasValue || query != value.Value)
                            this.OrdenReparacion = null;
                    }
                    _idOrdenReparacion = value;
                    OnPropertyChanged("IdOrdenReparacion");
                }
            }
        }
        private Nullable<global::System.Guid> _idOrdenReparacion;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public TrackableCollection<ContenidoReparacion> ContenidoReparacion
        {
            get
            {
                if (_contenidoReparacion == null)
                {
                    _contenidoReparacion = new TrackableCollection<ContenidoReparacion>();
                    _contenidoReparacion.CollectionChanged += FixupContenidoReparacion;
                }
                return _contenidoReparacion;
            }
            set
            {
                // Only a different collection instance is handled. Reassigning the same instance
                // does nothing.
                if (!ReferenceEquals(_contenidoReparacion, value))
                {
                    // While tracking is on, the collection cannot be swapped, because its history
                    // of additions and removals would be lost. Add and remove items instead.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("No se puede establecer el elemento FixupChangeTrackingCollection cuando se ha habilitado ChangeTracking");
                    }
                    // Handlers are moved from the old collection to the new one so that only the
                    // current items cascade-delete with this repair.
                    if (_contenidoReparacion != null)
                    {
                        _contenidoReparacion.CollectionChanged -= FixupContenidoReparacion;
                        foreach (var item in _contenidoReparacion)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _contenidoReparacion = value;
                    if (_contenidoReparacion != null)
                    {
                        _contenidoReparacion.CollectionChanged += FixupContenidoReparacion;
                        foreach (var item in _contenidoReparacion)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("ContenidoReparacion");
                }
            }
        }
        private TrackableCollection<ContenidoReparacion> _contenidoReparacion;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Empleado Empleado
        {
            get
            {
                return _empleado;
            }
            set
            {
                if (!ReferenceEquals(_empleado, value))
                {
                    // Employee and repair share the same key. While tracked, an employee may be
                    // set only if its Id equals this repair's Id, unless the repair is still
                    // Added.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added && value != null && Id != value.Id)
                    {
                        throw new InvalidOperationException("El extremo principal de una relación de identificación solo se puede modificar cuando el extremo dependiente se encuentra en el estado de agregado.");
                    }
                    var previousValue = _empleado;
                    _empleado = value;
                    FixupEmpleado(previousValue);
                    OnNavigationPropertyChanged("Empleado");
                }
            }
        }
        private Empleado _empleado;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public OrdenReparacion OrdenReparacion
        {
            get
            {
                return _ordenReparacion;
            }
            set
            {
                // OrdenReparacion is optional and not part of the key, so any order may be
                // assigned at any time.
                if (!ReferenceEquals(_ordenReparacion, value))
                {
                    var previousValue = _ordenReparacion;
                    _ordenReparacion = value;
                    FixupOrdenReparacion(previousValue);
                    OnNavigationPropertyChanged("OrdenReparacion");
                }
            }
        }
        private OrdenReparacion _ordenReparacion;

        #endregion

        #region ChangeTracking
        
        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that changed.</param>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Only scalar changes on an Unchanged repair mark it Modified. Added and Deleted are
            // left alone.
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
        /// Raises the PropertyChanged event for a navigation property.
        /// </summary>
        /// <param name="propertyName">Name of the property that changed.</param>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Occurs when a change is made to the value of a property.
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
        
        /// <summary>
        /// Gets or sets the change tracker for this object.
        /// </summary>
        [DataMemberAttribute()]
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
        private ObjectChangeTracker _changeTracker;
        
        /// <summary>
        /// Handles the ObjectStateChanging event of the ChangeTracker.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ObjectStateChangingEventArgs"/> instance containing the event data.</param>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // When a repair is deleted, its contents are cleared and its employee and order are
            // detached.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        
        /// <summary>
        /// Handles the cascade delete operation.
        /// </summary>
        /// <param name="sender">The object on which the delete operation was called.</param>
        /// <param name="e">The <see cref="ObjectStateChangingEventArgs"/> instance containing the event data.</param>
        internal void HandleCascadeDelete(Object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// Gets a bool value indicating whether the object is currently being deserialized.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Method that is called when the object begins to be deserialized.
        /// </summary>
        /// <param name="context">Serialization context.</param>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        /// <summary>
        /// Method that is called after the object is deserialized.
        /// </summary>
        /// <param name="context">Serialization context.</param>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        /// <summary>
        /// When overridden in a derived class, clears all navigation properties of the object.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            // Clearing the contents raises OldItems fixup for each item. That nulls their
            // back-reference and unsubscribes their cascade handlers.
            ContenidoReparacion.Clear();
            Empleado = null;
            OrdenReparacion = null;
        }

        #endregion
        #region Association Fixup
    
        /// <param name="previousValue">The previous value of the referenced entity.</param>
        /// <remarks>
        /// This method is called when an unidirectional reference is set on the entity This
        /// allows both ends of the relationship to be set when only one end is specified.
        /// </remarks>
        private void FixupEmpleado(Empleado previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // This is a one-to-one link. The old employee lets go only if it still points to this
            // repair, so an employee that was already reassigned keeps its new repair.
            if (previousValue != null && ReferenceEquals(previousValue.Reparacion, this))
            {
                previousValue.Reparacion = null;
            }
    
            if (Empleado != null)
            {
                Empleado.Reparacion = this;
                // Copying the employee's Id into the key keeps Id equal to Empleado.Id. This
                // assignment throws if the repair is tracked and not Added and the Ids differ.
                Id = Empleado.Id;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Empleado") && ChangeTracker.OriginalValues["Empleado"] == Empleado)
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
    
        /// <param name="previousValue">The previous value of the referenced entity.</param>
        /// <param name="skipKeys">If set to <c>true</c> [skip keys].</param>
        /// <remarks>
        /// This method is called when an unidirectional reference is set on the entity This
        /// allows both ends of the relationship to be set when only one end is specified.
        /// </remarks>
        private void FixupOrdenReparacion(OrdenReparacion previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The repair is removed from the previous order's collection. The Contains guard stops
            // the re-entrant call made by that collection's own fixup.
            if (previousValue != null && previousValue.Reparacion.Contains(this))
            {
                previousValue.Reparacion.Remove(this);
            }
    
            if (OrdenReparacion != null)
            {
                if (!OrdenReparacion.Reparacion.Contains(this))
                {
                    OrdenReparacion.Reparacion.Add(this);
                }
                // The foreign key follows the new order. Because the Ids match, the
                // IdOrdenReparacion setter keeps the reference.
                IdOrdenReparacion = OrdenReparacion.Id;
            }
            else if (!skipKeys)
            {
                // Clearing the order also clears the foreign key, unless skipKeys asks for the key
                // to be kept.
                IdOrdenReparacion = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Setting the order back to its recorded original removes the change entry.
                // Otherwise the previous order is kept as the original.
                if (ChangeTracker.OriginalValues.ContainsKey("OrdenReparacion") && ChangeTracker.OriginalValues["OrdenReparacion"] == OrdenReparacion)
                {
                    ChangeTracker.OriginalValues.Remove("OrdenReparacion");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("OrdenReparacion", previousValue);
                }
                if (OrdenReparacion != null && !OrdenReparacion.ChangeTracker.ChangeTrackingEnabled)
                {
                    OrdenReparacion.StartTracking();
                }
            }
        }
    
        /// <remarks>
        /// This method is called when an unidirectional relationship is added to the entity This
        /// allows both ends of the relationship to be set when only one end is specified.
        /// </remarks>
        private void FixupContenidoReparacion(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                // Each added content item points back to this repair, and it joins tracking if
                // this repair is tracked.
                foreach (ContenidoReparacion item in e.NewItems)
                {
                    item.Reparacion = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The addition is recorded only while tracking is on. Items added before
                        // StartTracking count as part of the original state.
                        ChangeTracker.RecordAdditionToCollectionProperties("ContenidoReparacion", item);
                    }
                    // Subscribing is done even when tracking is off, so a content item is always
                    // deleted with its repair.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (ContenidoReparacion item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here, so an item that
                    // has already moved to another repair keeps its new owner.
                    if (ReferenceEquals(item.Reparacion, this))
                    {
                        item.Reparacion = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("ContenidoReparacion", item);
                    }
                    // The handler is unsubscribed, so deleting this repair no longer deletes a
                    // content item that has been removed.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        #endregion
    }

    #endregion

    
}
