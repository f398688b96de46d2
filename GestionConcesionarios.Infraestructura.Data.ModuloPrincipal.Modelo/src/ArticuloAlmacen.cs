/*
 * Holds one stock entry: the article's Guid, the workshop code, the employee, a date, a location
 * and three nullable stock quantities, with change tracking and property-change notification. It
 * has no navigation properties, so the links to article and workshop are plain key values and
 * ClearNavigationProperties is empty. Each scalar setter stores only a changed value and calls
 * OnPropertyChanged, which marks an Unchanged or Modified entry Modified. The tracker is made on
 * first use and enabled once the entry has been deserialized.
 */
namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    /// <summary>
    /// Stock entry of an article in a workshop's store.
    /// </summary>
    [DataContract(IsReference=true)]
    public class ArticuloAlmacen: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private Guid _id;
        private Nullable<Guid> _idEmpleado;
        private Nullable<DateTime> _fecha;
        private Nullable<decimal> _stockMinimo;
        private Nullable<decimal> _stockMaximo;
        private Nullable<decimal> _stockActual;
        private string _ubicacion;
        private Guid _idArticulo;
        private string _codigoTaller;

        [DataMember]
        public Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Only Id is guarded. Changing it throws once the entry is tracked in any
                    // state other than Added, while the other setters, IdArticulo included, accept
                    // a change in any state.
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
        public Nullable<Guid> IdEmpleado
        {
            get { return _idEmpleado; }
            set
            {
                if (_idEmpleado != value)
                {
                    _idEmpleado = value;
                    OnPropertyChanged("IdEmpleado");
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
        public Nullable<decimal> StockMinimo
        {
            get { return _stockMinimo; }
            set
            {
                // Comparing the two nullable decimals treats null as equal only to null, so
                // assigning null over a value, or a value over null, counts as a change and marks
                // the entry Modified.
                if (_stockMinimo != value)
                {
                    _stockMinimo = value;
                    OnPropertyChanged("StockMinimo");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> StockMaximo
        {
            get { return _stockMaximo; }
            set
            {
                if (_stockMaximo != value)
                {
                    _stockMaximo = value;
                    OnPropertyChanged("StockMaximo");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> StockActual
        {
            get { return _stockActual; }
            set
            {
                if (_stockActual != value)
                {
                    _stockActual = value;
                    OnPropertyChanged("StockActual");
                }
            }
        }
    
        [DataMember]
        public string Ubicacion
        {
            get { return _ubicacion; }
            set
            {
                if (_ubicacion != value)
                {
                    _ubicacion = value;
                    OnPropertyChanged("Ubicacion");
                }
            }
        }
    
        [DataMember]
        public Guid IdArticulo
        {
            get { return _idArticulo; }
            set
            {
                if (_idArticulo != value)
                {
                    // A plain Guid column with no reference to an Articulo object and no fixup, so
                    // nothing else is updated when it changes.
                    _idArticulo = value;
                    OnPropertyChanged("IdArticulo");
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
    
        #region Implementation of INotifyPropertyChanged

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Marks any change to a scalar as Modified unless the entry is Added, so that it is
            // still inserted, or Deleted, so that it stays deleted.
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
        /// Raises only the event, without changing State.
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
        /// Listeners reach the private event only through the INotifyPropertyChanged interface.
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
                // Created on first read, so ChangeTracker is never null when the setters ask for
                // its State.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Moves the deletion handler from the old tracker to the new one, so that only the
                // current tracker calls back into this entry.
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

        /// <summary>
        /// Calls ClearNavigationProperties on a move to Deleted, which does nothing here because
        /// the entry has no links.
        /// </summary>
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set while the serializer fills the members.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Entries that arrive by deserialization start with tracking on, so from then on the
            // Id is locked and edits are recorded.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
        }
    #endregion
    #endregion
    }
}
