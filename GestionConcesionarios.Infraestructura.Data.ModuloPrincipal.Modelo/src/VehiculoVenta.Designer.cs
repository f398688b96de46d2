#pragma warning disable 1591

namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo
{
    /// <summary>
    /// No comment provided for VehiculoVenta.
    /// </summary>
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(Venta))]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(Presupuesto))]
    public partial class VehiculoVenta : IObjectWithChangeTracker, global::System.ComponentModel.INotifyPropertyChanged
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
        /// No comment provided for FechaDeEntrada.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> FechaDeEntrada
        {
            get
            {
                return _fechaDeEntrada;
            }
            set
            {
                if (_fechaDeEntrada != value)
                {
                    _fechaDeEntrada = value;
                    OnPropertyChanged("FechaDeEntrada");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fechaDeEntrada;
    
        /// <summary>
        /// No comment provided for Estado.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Estado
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
        private global::System.Nullable<int> _estado;
    
        /// <summary>
        /// No comment provided for Marca.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Marca
        {
            get
            {
                return _marca;
            }
            set
            {
                if (_marca != value)
                {
                    _marca = value;
                    OnPropertyChanged("Marca");
                }
            }
        }
        private string _marca;
    
        /// <summary>
        /// No comment provided for Modelo.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Modelo
        {
            get
            {
                return _modelo;
            }
            set
            {
                if (_modelo != value)
                {
                    _modelo = value;
                    OnPropertyChanged("Modelo");
                }
            }
        }
        private string _modelo;
    
        /// <summary>
        /// No comment provided for Matricula.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Matricula
        {
            get
            {
                return _matricula;
            }
            set
            {
                if (_matricula != value)
                {
                    _matricula = value;
                    OnPropertyChanged("Matricula");
                }
            }
        }
        private string _matricula;
    
        /// <summary>
        /// No comment provided for Kilometros.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Kilometros
        {
            get
            {
                return _kilometros;
            }
            set
            {
                if (_kilometros != value)
                {
                    _kilometros = value;
                    OnPropertyChanged("Kilometros");
                }
            }
        }
        private global::System.Nullable<decimal> _kilometros;
    
        /// <summary>
        /// No comment provided for Color.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Color
        {
            get
            {
                return _color;
            }
            set
            {
                if (_color != value)
                {
                    _color = value;
                    OnPropertyChanged("Color");
                }
            }
        }
        private string _color;
    
        /// <summary>
        /// No comment provided for Tipo.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tipo
        {
            get
            {
                return _tipo;
            }
            set
            {
                if (_tipo != value)
                {
                    _tipo = value;
                    OnPropertyChanged("Tipo");
                }
            }
        }
        private string _tipo;
    
        /// <summary>
        /// No comment provided for FechaMatriculacion.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> FechaMatriculacion
        {
            get
            {
                return _fechaMatriculacion;
            }
            set
            {
                if (_fechaMatriculacion != value)
                {
                    _fechaMatriculacion = value;
                    OnPropertyChanged("FechaMatriculacion");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fechaMatriculacion;
    
        /// <summary>
        /// No comment provided for Cilindrada.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Cilindrada
        {
            get
            {
                return _cilindrada;
            }
            set
            {
                if (_cilindrada != value)
                {
                    _cilindrada = value;
                    OnPropertyChanged("Cilindrada");
                }
            }
        }
        private global::System.Nullable<decimal> _cilindrada;
    
        /// <summary>
        /// No comment provided for Potencia.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Potencia
        {
            get
            {
                return _potencia;
            }
            set
            {
                if (_potencia != value)
                {
                    _potencia = value;
                    OnPropertyChanged("Potencia");
                }
            }
        }
        private global::System.Nullable<decimal> _potencia;
    
        /// <summary>
        /// No comment provided for Combustible.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Combustible
        {
            get
            {
                return _combustible;
            }
            set
            {
                if (_combustible != value)
                {
                    _combustible = value;
                    OnPropertyChanged("Combustible");
                }
            }
        }
        private string _combustible;
    
        /// <summary>
        /// No comment provided for Bastidor.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Bastidor
        {
            get
            {
                return _bastidor;
            }
            set
            {
                if (_bastidor != value)
                {
                    _bastidor = value;
                    OnPropertyChanged("Bastidor");
                }
            }
        }
        private string _bastidor;
    
        /// <summary>
        /// No comment provided for Itv.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Itv
        {
            get
            {
                return _itv;
            }
            set
            {
                if (_itv != value)
                {
                    _itv = value;
                    OnPropertyChanged("Itv");
                }
            }
        }
        private global::System.Nullable<int> _itv;
    
        /// <summary>
        /// No comment provided for UltimaInspeccion.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> UltimaInspeccion
        {
            get
            {
                return _ultimaInspeccion;
            }
            set
            {
                if (_ultimaInspeccion != value)
                {
                    _ultimaInspeccion = value;
                    OnPropertyChanged("UltimaInspeccion");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _ultimaInspeccion;
    
        /// <summary>
        /// No comment provided for ProximaInspeccion.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ProximaInspeccion
        {
            get
            {
                return _proximaInspeccion;
            }
            set
            {
                if (_proximaInspeccion != value)
                {
                    _proximaInspeccion = value;
                    OnPropertyChanged("ProximaInspeccion");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _proximaInspeccion;
    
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
        /// No comment provided for Precio.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Precio
        {
            get
            {
                return _precio;
            }
            set
            {
                if (_precio != value)
                {
                    _precio = value;
                    OnPropertyChanged("Precio");
                }
            }
        }
        private global::System.Nullable<decimal> _precio;
    
        /// <summary>
        /// No comment provided for FechaInicioGarantia.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> FechaInicioGarantia
        {
            get
            {
                return _fechaInicioGarantia;
            }
            set
            {
                if (_fechaInicioGarantia != value)
                {
                    _fechaInicioGarantia = value;
                    OnPropertyChanged("FechaInicioGarantia");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fechaInicioGarantia;
    
        /// <summary>
        /// No comment provided for MesesGarantia.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> MesesGarantia
        {
            get
            {
                return _mesesGarantia;
            }
            set
            {
                if (_mesesGarantia != value)
                {
                    _mesesGarantia = value;
                    OnPropertyChanged("MesesGarantia");
                }
            }
        }
        private global::System.Nullable<int> _mesesGarantia;
    
        /// <summary>
        /// No comment provided for CodigoTaller.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoTaller
        {
            get
            {
                return _codigoTaller;
            }
            set
            {
                if (_codigoTaller != value)
                {
                    _codigoTaller = value;
                    OnPropertyChanged("CodigoTaller");
                }
            }
        }
        private string _codigoTaller;

        #endregion
        #region Primitive Properties - Customized Backing Store Accessors
    
        /// <summary>
        /// No comment provided for IdPresupuesto.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> IdPresupuesto
        {
            get
            {
                return _idPresupuesto;
            }
            set
            {
                global::System.Nullable<global::System.Guid> oldValue = IdPresupuesto;
                global::System.Nullable<global::System.Guid> newValue = value;
                if (oldValue.HasValue != newValue.HasValue ||
                    (oldValue.HasValue && oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()))
                {
                    ChangeTracker.RecordOriginalValue("IdPresupuesto", _idPresupuesto);
                    if (!IsDeserializing)
                    {
                        if (Presupuesto != null && Presupuesto.Id != value)
                        {
                            Presupuesto = null;
                        }
                    }
                    _idPresupuesto = value;
                    OnPropertyChanged("IdPresupuesto");
                }
            }
        }
        private global::System.Nullable<global::System.Guid> _idPresupuesto;
    
        /// <summary>
        /// No comment provided for IdVenta.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> IdVenta
        {
            get
            {
                return _idVenta;
            }
            set
            {
                global::System.Nullable<global::System.Guid> oldValue = IdVenta;
                global::System.Nullable<global::System.Guid> newValue = value;
                if (oldValue.HasValue != newValue.HasValue ||
                    (oldValue.HasValue && oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()))
                {
                    ChangeTracker.RecordOriginalValue("IdVenta", _idVenta);
                    if (!IsDeserializing)
                    {
                        if (Venta != null && Venta.Id != value)
                        {
                            Venta = null;
                        }
                    }
                    _idVenta = value;
                    OnPropertyChanged("IdVenta");
                }
            }
        }
        private global::System.Nullable<global::System.Guid> _idVenta;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No comment provided for Presupuesto.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Presupuesto Presupuesto
        {
            get
            {
                return _presupuesto;
            }
            set
            {
                if (!ReferenceEquals(_presupuesto, value))
                {
                    var previousValue = _presupuesto;
                    _presupuesto = value;
                    FixupPresupuesto(previousValue);
                    OnNavigationPropertyChanged("Presupuesto");
                }
            }
        }
        private Presupuesto _presupuesto;
    
        /// <summary>
        /// No comment provided for Venta.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Venta Venta
        {
            get
            {
                return _venta;
            }
            set
            {
                if (!ReferenceEquals(_venta, value))
                {
                    var previousValue = _venta;
                    _venta = value;
                    FixupVenta(previousValue);
                    OnNavigationPropertyChanged("Venta");
                }
            }
        }
        private Venta _venta;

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
        
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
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
            this.Presupuesto = null;
            this.Venta = null;
        }
    
        #endregion
        #region Associations
        
        /// <summary>
        /// Corrige la asociación de objeto indicada.
        /// </summary>
        /// <param name="previousValue">El valor de asociación anterior.</param>
        /// <param name="skipKeys">Si ya se han establecido los valores de clave, especifique 'false' (valor predeterminado); en caso contrario, especifique 'true'.</param>
        private void FixupPresupuesto(Presupuesto previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.VehiculoVenta.Contains(this))
            {
                previousValue.VehiculoVenta.Remove(this);
            }
    
            if (Presupuesto != null)
            {
                if (!Presupuesto.VehiculoVenta.Contains(this))
                {
                    Presupuesto.VehiculoVenta.Add(this);
                }
                IdPresupuesto = Presupuesto.Id;
            }
            else if(!skipKeys)
            {
                IdPresupuesto = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Presupuesto")
                    && (ChangeTracker.OriginalValues["Presupuesto"] == Presupuesto))
                {
                    ChangeTracker.OriginalValues.Remove("Presupuesto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Presupuesto", previousValue);
                }
                if (Presupuesto != null && !Presupuesto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Presupuesto.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Corrige la asociación de objeto indicada.
        /// </summary>
        /// <param name="previousValue">El valor de asociación anterior.</param>
        /// <param name="skipKeys">Si ya se han establecido los valores de clave, especifique 'false' (valor predeterminado); en caso contrario, especifique 'true'.</param>
        private void FixupVenta(Venta previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.VehiculoVenta.Contains(this))
            {
                previousValue.VehiculoVenta.Remove(this);
            }
    
            if (Venta != null)
            {
                if (!Venta.VehiculoVenta.Contains(this))
                {
                    Venta.VehiculoVenta.Add(this);
                }
                IdVenta = Venta.Id;
            }
            else if(!skipKeys)
            {
                IdVenta = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Venta")
                    && (ChangeTracker.OriginalValues["Venta"] == Venta))
                {
                    ChangeTracker.OriginalValues.Remove("Venta");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Venta", previousValue);
                }
                if (Venta != null && !Venta.ChangeTracker.ChangeTrackingEnabled)
                {
                    Venta.StartTracking();
                }
            }
        }

        #endregion
        #endregion
    }
}

#pragma warning restore 1591
