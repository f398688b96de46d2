#pragma warning disable 1591

namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo
{
    /// <summary>
    /// No comment provided for Proveedor.
    /// </summary>
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(CodigoPostal))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(Articulo))]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class Proveedor : IObjectWithChangeTracker, global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// No comment provided for Id.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new global::System.InvalidOperationException("La propiedad 'Id' forma parte de la clave del objeto y no se puede modificar. Solo se pueden realizar cambios en las propiedades de clave cuando no se realiza un seguimiento del objeto o su estado es Agregado.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _id;
    
        /// <summary>
        /// No comment provided for Codigo.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                if (_codigo != value)
                {
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private string _codigo;
    
        /// <summary>
        /// No comment provided for RazonSocial.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RazonSocial
        {
            get
            {
                return _razonSocial;
            }
            set
            {
                if (_razonSocial != value)
                {
                    _razonSocial = value;
                    OnPropertyChanged("RazonSocial");
                }
            }
        }
        private string _razonSocial;
    
        /// <summary>
        /// No comment provided for Direccion.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        private string _direccion;
    
        /// <summary>
        /// No comment provided for CifDni.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CifDni
        {
            get
            {
                return _cifDni;
            }
            set
            {
                if (_cifDni != value)
                {
                    _cifDni = value;
                    OnPropertyChanged("CifDni");
                }
            }
        }
        private string _cifDni;
    
        /// <summary>
        /// No comment provided for Telefonos.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        private string _telefonos;
    
        /// <summary>
        /// No comment provided for Observaciones.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        private string _observaciones;
    
        /// <summary>
        /// No comment provided for CorreoElectronico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        private string _correoElectronico;
    
        /// <summary>
        /// No comment provided for PaginaWeb.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PaginaWeb
        {
            get
            {
                return _paginaWeb;
            }
            set
            {
                if (_paginaWeb != value)
                {
                    _paginaWeb = value;
                    OnPropertyChanged("PaginaWeb");
                }
            }
        }
        private string _paginaWeb;

        #endregion
        #region Primitive Properties - Customized Backing Store Accessors
    
        /// <summary>
        /// No comment provided for IdCodigoPostal.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> IdCodigoPostal
        {
            get
            {
                return _idCodigoPostal;
            }
            set
            {
                global::System.Nullable<int> oldValue = IdCodigoPostal;
                global::System.Nullable<int> newValue = value;
                if (oldValue.GetValueOrDefault() != newValue.GetValueOrDefault() ||
                    oldValue.HasValue != newValue.HasValue)
                {
                    ChangeTracker.RecordOriginalValue("IdCodigoPostal", _idCodigoPostal);
                    if (!IsDeserializing)
                    {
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
        private global::System.Nullable<int> _idCodigoPostal;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No comment provided for Articulo.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<Articulo> Articulo
        {
            get
            {
                if (_articulo == null)
                {
                    _articulo = new TrackableCollection<Articulo>();
                    _articulo.CollectionChanged += FixupArticulo;
                }
                return _articulo;
            }
            set
            {
                if (!ReferenceEquals(_articulo, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new global::System.InvalidOperationException("No se puede establecer el elemento FixupChangeTrackingCollection cuando se ha habilitado ChangeTracking");
                    }
                    if (_articulo != null)
                    {
                        _articulo.CollectionChanged -= FixupArticulo;
                    }
                    _articulo = value;
                    if (_articulo != null)
                    {
                        _articulo.CollectionChanged += FixupArticulo;
                    }
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        private TrackableCollection<Articulo> _articulo;
    
        /// <summary>
        /// No comment provided for CodigoPostal.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public CodigoPostal CodigoPostal
        {
            get
            {
                return _codigoPostal;
            }
            set
            {
                if (!ReferenceEquals(_codigoPostal, value))
                {
                    var previousValue = _codigoPostal;
                    _codigoPostal = value;
                    FixupCodigoPostal(previousValue);
                    OnNavigationPropertyChanged("CodigoPostal");
                }
            }
        }
        private CodigoPostal _codigoPostal;

        #endregion
        #region ChangeTracking
    
        #region ChangeTracker
    
        [field: global::System.NonSerializedAttribute()]
        private event global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged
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
        
        /// <summary>
        /// Se ejecuta cuando se realizan cambios en el valor de la propiedad especificada.  
        /// </summary>
        /// <param name="propertyName">Nombre de la propiedad para la que se ha cambiado el valor.</param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if(ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted) 
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Se ejecuta cuando se realizan cambios en el valor de la propiedad de navegación asociada.  
        /// </summary>
        /// <param name="propertyName">Nombre de la propiedad de navegación asociada cuyo valor se ha cambiado.</param>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if(e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        
        protected bool IsDeserializing { get; private set; }
        
        [global::System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        [global::System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        protected virtual void ClearNavigationProperties()
        {
            this.Articulo.Clear();
            this.CodigoPostal = null;
        }
    
        #endregion
        #region Associations
        
        /// <summary>
        /// Corrige la asociación de objeto indicada.
        /// </summary>
        /// <param name="previousValue">El valor de asociación anterior.</param>
        /// <param name="skipKeys">Si ya se han establecido los valores de clave, especifique 'false' (valor predeterminado); en caso contrario, especifique 'true'.</param>
        private void FixupCodigoPostal(CodigoPostal previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Proveedor.Contains(this))
            {
                previousValue.Proveedor.Remove(this);
            }
    
            if (CodigoPostal != null)
            {
                if (!CodigoPostal.Proveedor.Contains(this))
                {
                    CodigoPostal.Proveedor.Add(this);
                }
                IdCodigoPostal = CodigoPostal.Id;
            }
            else if(!skipKeys)
            {
                IdCodigoPostal = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("CodigoPostal")
                    && (ChangeTracker.OriginalValues["CodigoPostal"] == CodigoPostal))
                {
                    ChangeTracker.OriginalValues.Remove("CodigoPostal");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("CodigoPostal", previousValue);
                }
                if (CodigoPostal != null && !CodigoPostal.ChangeTracker.ChangeTrackingEnabled)
                {
                    CodigoPostal.StartTracking();
                }
            }
        }
    
        private void FixupArticulo(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Articulo item in e.NewItems)
                {
                    item.Proveedor = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulo", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Articulo item in e.OldItems)
                {
                    if (ReferenceEquals(item.Proveedor, this))
                    {
                        item.Proveedor = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulo", item);
                    }
                }
            }
        }

        #endregion
        #endregion
    }
}

#pragma warning restore 1591
