/*
 * Holds the state of a vehicle reception form: the customer, the vehicle picked from that
 * customer's vehicles, the fuel gauge reading, and the service package lines with their totals.
 * Choosing a customer through SetCliente loads that customer's vehicles from
 * IGestionClienteService, refreshes the summary text and selects the first vehicle, so the vehicle
 * fields follow the customer. Lines are added as copies with a quantity of one.
 * ObtenerLineasRecepcionVehiculo turns the lines back into PaqueteDeServicio entities through
 * IGestionPaqueteDeServicioService. HasBeenPersisted treats any non-empty Id as already saved.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionClientes;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionPaquetesDeServicio;
using GestionConcesionarios.Presentacion.CasosDeUso.Vehiculos;
using GestionConcesionarios.Presentacion.CasosDeUso.BuscarCliente;

namespace GestionConcesionarios.Presentacion.CasosDeUso.RecepcionVehiculo
{
    public class RecepcionVehiculoViewModel : ModelBase, IPersistentModel
    {
        /// <summary>
        /// Nine readings, indexed by MedidorCombustible from 0 (empty) to 8 (full). For example, a
        /// reading of 4 maps to "Medio".
        /// </summary>
        private static readonly List<string> TextosInformacionMedidorCombustible = new List<string>
                                                                            {
                                                                                "Vacío",
                                                                                "Casi un cuarto",
                                                                                "Un cuarto",
                                                                                "Casi medio",
                                                                                "Medio",
                                                                                "Casi tres cuartos",
                                                                                "Tres cuartos",
                                                                                "Casi lleno",
                                                                                "Lleno"
                                                                            };
        private readonly IGestionPaqueteDeServicioService _gestionPaqueteDeServicioService;
        private readonly IGestionClienteService _gestionClienteService;
        /// <summary>
        /// Not readonly, because SetLineasRecepcionVehiculo can swap in a whole new list; anything
        /// bound to the earlier list keeps the old instance.
        /// </summary>
        private BindingList<LineaRecepcionVehiculoViewModel> _lineasRecepcionVehiculo = new BindingList<LineaRecepcionVehiculoViewModel>();
        /// <summary>
        /// Readonly and only ever cleared or appended to, so bindings to VehiculosDelCliente stay
        /// attached to the same list for the life of the model.
        /// </summary>
        private readonly BindingList<VehiculoViewModel> _vehiculosDelCliente = new BindingList<VehiculoViewModel>();

        public RecepcionVehiculoViewModel(IGestionPaqueteDeServicioService gestionPaqueteDeServicioService, IGestionClienteService gestionClienteService)
        {
            _gestionPaqueteDeServicioService = gestionPaqueteDeServicioService;
            _gestionClienteService = gestionClienteService;
        }
        public virtual Guid Id { get; set; }
        public virtual Guid? IdEmpleadoRecibe { get; set; }
        public virtual DateTime? Fecha { get; set; }
        public virtual Guid? IdCliente { get; set; }
        public virtual string NombreCliente { get; set; }
        public virtual string DireccionCliente { get; set; }
        public virtual string TelefonosCliente { get; set; }
        public virtual string CorreoElectronicoCliente { get; set; }
        public virtual string ObservacionesSobreElCliente { get; set; }
        public virtual string NombreContactoAdicional { get; set; }
        public virtual string TelefonoContactoAdicional { get; set; }
        public BindingList<VehiculoViewModel> VehiculosDelCliente
        {
            get { return _vehiculosDelCliente; }
        }
        public virtual Guid? IdVehiculo { get; set; }
        public virtual string InformacionSobreLosVehiculosDelCliente { get; set; }
        public virtual string Matricula { get; set; }
        public virtual string Marca { get; set; }
        public virtual string Modelo { get; set; } 
        public virtual DateTime? Año { get; set; }
        public virtual string Color { get; set; }
        public virtual decimal? Kilometraje { get; set; }
        public virtual string PreDiagnostico { get; set; }
        public virtual string ContenidoAdicional { get; set; }
        public virtual int? MedidorCombustible { get; set; }
        public virtual string InformacionMedidorCombustible { get; set; }
        public virtual DateTime? FechaHoraEstimadaEntrega { get; set; }
        public virtual string ObservacionesRecepcion { get; set; }
        public virtual Guid? IdPersonalAsignado { get; set; }
        public virtual decimal? SubTotal { get; set; }
        public virtual decimal? ImporteIva { get; set; }
        public virtual decimal? ImporteTotal { get; set; }

        /// <summary>
        /// Returns whichever list is current, and that changes after SetLineasRecepcionVehiculo.
        /// </summary>
        public BindingList<LineaRecepcionVehiculoViewModel> LineasRecepcionVehiculo
        {
            get { return _lineasRecepcionVehiculo; }
        }

        public class LineaRecepcionVehiculoViewModel : ModelBase
        {
            public Guid IdPaqueteDeServicio { get; set; }
            public decimal Cantidad { get; set; }
            public string Descripcion { get; set; }
            public decimal Precio { get; set; }
            public decimal Importe { get; set; }
        }
        
        /// <summary>
        /// Makes one service lookup per line, in line order, and keeps the first package from each
        /// result. First throws InvalidOperationException when a lookup finds nothing, and repeated
        /// lines give repeated entries.
        /// </summary>
        public List<PaqueteDeServicio> ObtenerLineasRecepcionVehiculo(IEnumerable<LineaRecepcionVehiculoViewModel> lineasRecepcionVehiculoViewModel)
        {
            return lineasRecepcionVehiculoViewModel
            .Select(recepcionVehiculoViewModel =>
                _gestionPaqueteDeServicioService.BuscarPaqueteDeServicioPorId(recepcionVehiculoViewModel.IdPaqueteDeServicio).First()).ToList();
        }   
        
        public void SetLineasRecepcionVehiculo(BindingList<LineaRecepcionVehiculoViewModel> lineasRecepcionVehiculoViewModel)
        {
            _lineasRecepcionVehiculo = lineasRecepcionVehiculoViewModel;
        }

        /// <summary>
        /// Removes the first item equal to the argument; if no such item is in the list, nothing
        /// changes.
        /// </summary>
        public void EliminarLineaRecepcion(LineaRecepcionVehiculoViewModel lineaRecepcionViewModel)
        {
            LineasRecepcionVehiculo.Remove(lineaRecepcionViewModel);
        }

        /// <summary>
        /// Adds a new line rather than the argument itself, with Cantidad fixed at 1 and Importe
        /// equal to Precio, so a package priced 50 gives a line with Importe 50. Adding the same
        /// package again adds a second line instead of raising the quantity.
        /// </summary>
        public void AñadirLineaRecepcion(LineaRecepcionVehiculoViewModel lineaRecepcionViewModel)
        {
            var nuevaLineaRecepcionViewModel = new LineaRecepcionVehiculoViewModel
            {
                IdPaqueteDeServicio = lineaRecepcionViewModel.IdPaqueteDeServicio,
                Cantidad = 1,
                Descripcion = lineaRecepcionViewModel.Descripcion,
                Precio = lineaRecepcionViewModel.Precio,
                Importe = lineaRecepcionViewModel.Precio
            };

            _lineasRecepcionVehiculo.Add(nuevaLineaRecepcionViewModel);
        }

        /// <summary>
        /// Copies the chosen customer's contact data, then reloads the vehicle list for that id.
        /// The reload also refreshes the summary text and may fill the vehicle fields.
        /// </summary>
        public void SetCliente(BuscarClienteListItemModel buscarClienteListItemModel)
        {
            IdCliente = buscarClienteListItemModel.ClienteId;
            NombreCliente = buscarClienteListItemModel.Nombre;
            DireccionCliente = buscarClienteListItemModel.Direccion;
            TelefonosCliente = buscarClienteListItemModel.Telefonos;
            CorreoElectronicoCliente = buscarClienteListItemModel.CorreoElectronico;
            ObservacionesSobreElCliente = buscarClienteListItemModel.Observaciones;
            SetVehiculosDelCliente(IdCliente);
        }
        /// <summary>
        /// Sets IdVehiculo together with the descriptive fields; Bastidor is not copied.
        /// </summary>
        public void SetVehiculo(VehiculoViewModel vehiculoViewModel)
        {
            IdVehiculo = vehiculoViewModel.Id;
            Matricula = vehiculoViewModel.Matricula;
            Marca = vehiculoViewModel.Marca;
            Modelo = vehiculoViewModel.Modelo; 
            Año = vehiculoViewModel.Año;
            Color = vehiculoViewModel.Color;
        }
        /// <summary>
        /// Looks the id up among the loaded vehicles and copies only the descriptive fields,
        /// leaving IdVehiculo unchanged. With no match nothing changes, and if several vehicles
        /// match, the last one wins.
        /// </summary>
        public void SetVehiculo(Guid? idVehiculo)
        {
            foreach (var vehiculo in VehiculosDelCliente.Where(vehiculoViewModel => vehiculoViewModel.Id.Equals(idVehiculo)))
            {
                Matricula = vehiculo.Matricula;
                Marca = vehiculo.Marca;
                Modelo = vehiculo.Modelo; 
                Año = vehiculo.Año;
                Color = vehiculo.Color;
            }
        }
        /// <summary>
        /// Stores a new instance built from the argument's values, then recounts the vehicles for
        /// the summary text.
        /// </summary>
        public void AñadirVehiculo(VehiculoViewModel vehiculoViewModel)
        {
            _vehiculosDelCliente.Add(new VehiculoViewModel
            {
                Id = vehiculoViewModel.Id,
                Matricula = vehiculoViewModel.Matricula,
                Marca = vehiculoViewModel.Marca,
                Modelo = vehiculoViewModel.Modelo, 
                Bastidor = vehiculoViewModel.Bastidor,
                Año = vehiculoViewModel.Año,
                Color = vehiculoViewModel.Color
            });

            SetInformacionSobreLosVehiculosDelCliente();   
        }
        /// <summary>
        /// The list holds the vehicles of this customer only. With no match, the list is left
        /// as it is.
        /// </summary>
        public void SetVehiculosDelCliente(Guid? idCliente)
        {
            // Only the first customer returned for the id is used.
            var cliente = _gestionClienteService.BuscarClientePorId(idCliente).FirstOrDefault();
            if (cliente != null)
            {
                _vehiculosDelCliente.Clear();
                foreach (Vehiculo vehiculoModel in cliente.Vehiculos)
                {
                    // The entity's Fecha is shown as the vehicle's Año.
                    _vehiculosDelCliente.Add(new VehiculoViewModel
                                                 {
                                                     Id = vehiculoModel.Id,
                                                     Matricula = vehiculoModel.Matricula,
                                                     Marca = vehiculoModel.Marca,
                                                     Modelo = vehiculoModel.Modelo, 
                                                     Bastidor = vehiculoModel.Bastidor,
                                                     Año = vehiculoModel.Fecha,
                                                     Color = vehiculoModel.Color
                                                 });
                }
            }
            // Runs whether or not a customer was found, so the text reflects the list as it now
            // stands.
            SetInformacionSobreLosVehiculosDelCliente();
            // Selects the customer's first vehicle.
            if (_vehiculosDelCliente.Count > 0)
            {
                // Also reached when no customer was found; in that case the first vehicle of the
                // list that was already loaded is selected again.
                SetVehiculo(_vehiculosDelCliente[0]);
            }
        }

        public void SetInformacionMedidorCombustible()
        {
            // A null reading, or one of 9 or more, leaves the previous text in place. The lifted
            // comparison on a null int? is already false, so the index is read only when a value
            // exists.
            if (MedidorCombustible < TextosInformacionMedidorCombustible.Count && MedidorCombustible != null)
            {
                InformacionMedidorCombustible = TextosInformacionMedidorCombustible[MedidorCombustible.Value];
            }
        }

        public bool HasBeenPersisted()
        {
            // A reception counts as new while its Id is still Guid.Empty.
            return !Id.Equals(Guid.Empty);
        }
        private void SetInformacionSobreLosVehiculosDelCliente()
        {
            // Cleared first so that an empty list leaves no stale message. With three vehicles,
            // the text states that the customer has 3 vehicles and asks for one to be selected.
            InformacionSobreLosVehiculosDelCliente = string.Empty;
            if (_vehiculosDelCliente != null && _vehiculosDelCliente.Count > 0)
            {
                InformacionSobreLosVehiculosDelCliente =
                String.Format("El cliente tiene {0} vehículos. Por favor, seleccione un vehículo de la lista",
                              _vehiculosDelCliente.Count);
            }
        }
    }
}
