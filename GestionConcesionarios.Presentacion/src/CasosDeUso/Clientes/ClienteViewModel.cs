/*
 * Holds one client's editable data for the presentation layer, with a bound list of the client's
 * vehicles and a separate list of vehicles removed during editing. EliminarVehiculo and
 * AñadirVehiculo keep the two lists consistent by plate number: removing a vehicle records it as
 * removed, and adding one with the same Matricula cancels that record. ObtenerListaVehiculos turns
 * vehicle view models back into Vehiculo entities through the vehicle service. HasBeenPersisted
 * tells new clients from stored ones by whether Id is still Guid.Empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionVehiculos;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.CasosDeUso.Vehiculos;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Clientes
{
    public class ClienteViewModel : ModelBase, IPersistentModel
    {
        private readonly IGestionVehiculoService _gestionVehiculoService;
        /// <summary>
        /// SetVehiculosDelCliente replaces this list wholesale, so it is not readonly; the removed
        /// list below is only edited in place.
        /// </summary>
        private BindingList<VehiculoViewModel> _vehiculosDelCliente = new BindingList<VehiculoViewModel>();
        private readonly List<VehiculoViewModel> _vehiculosDelClienteEliminados = new List<VehiculoViewModel>(); 

        #region Metodos públicos

        public ClienteViewModel(IGestionVehiculoService gestionVehiculoService)
        {
            _gestionVehiculoService = gestionVehiculoService;
        }

        public virtual Guid Id { get; set; }

        public virtual string Nombre { get; set; }

        public virtual string PrimerApellido { get; set; }

        public virtual string SegundoApellido { get; set; }

        public virtual string NifCif { get; set; }

        public virtual string Observaciones { get; set; }

        public virtual string ListaTelefonos { get; set; }

        public virtual string Direccion { get; set; }

        public virtual string CorreoElectronico { get; set; }

        public virtual int? FormaDePago { get; set; }

        public virtual int? IdCodigoPostal { get; set; }

        public virtual string CodigoPostal { get; set; }

        public virtual string IdProvincia { get; set; }

        public virtual int? IdPoblacion { get; set; }

        public virtual string CuentaBancaria { get; set; }

        public virtual string NombreComercial { get; set; }

        public BindingList<VehiculoViewModel> VehiculosDelCliente
        {
            get { return _vehiculosDelCliente; }
        }

        public List<VehiculoViewModel> VehiculosDelClienteEliminados
        {
            get { return _vehiculosDelClienteEliminados; }
        }

        /// <summary>
        /// Looks each view model up by Id and takes the first match; LINQ's First throws
        /// InvalidOperationException when a lookup returns no vehicle, so every Id must exist in
        /// storage.
        /// </summary>
        public List<Vehiculo> ObtenerListaVehiculos(IEnumerable<VehiculoViewModel> listaVehiculosViewModel)
        {
            return
                listaVehiculosViewModel.
                    Select(
                        vehiculoViewModel =>
                        _gestionVehiculoService.BuscarVehiculoPorId(vehiculoViewModel.Id).First()).ToList();
        }

        /// <summary>
        /// Swaps the list reference instead of copying into it, so anything still holding the
        /// previous list no longer sees this client's changes.
        /// </summary>
        public void SetVehiculosDelCliente(BindingList<VehiculoViewModel> vehiculosDelCliente)
        {
            _vehiculosDelCliente = vehiculosDelCliente;
        }

        /// <summary>
        /// The vehicle is recorded as removed before it leaves the bound list; a plate already
        /// recorded is not added a second time.
        /// </summary>
        public void EliminarVehiculo(VehiculoViewModel vehiculoViewModel)
        {
            AñadirVehiculoAListaVehiculosDelClienteEliminados(vehiculoViewModel);
            VehiculosDelCliente.Remove(vehiculoViewModel);
        }

        private void QuitarVehiculoDeListaVehiculosDelClienteEliminados(VehiculoViewModel nuevoVehiculo)
        {
            bool existeVehiculo = false;
            // The loop only sets the flag when some removed vehicle has the new plate; RemoveAll
            // then drops every such entry, not just the first.
            foreach (
                VehiculoViewModel vehiculoDelClienteEliminado in
                    _vehiculosDelClienteEliminados.Where(
                        vehiculoDelClienteEliminado =>
                        vehiculoDelClienteEliminado.Matricula.Equals(nuevoVehiculo.Matricula))) 
            {
                existeVehiculo = true;
            }

            if (existeVehiculo) 
            {
                _vehiculosDelClienteEliminados.RemoveAll(vehiculo => vehiculo.Matricula.Equals(nuevoVehiculo.Matricula));
            }
        }

        private void AñadirVehiculoAListaVehiculosDelClienteEliminados(VehiculoViewModel vehiculoViewModel)
        {
            bool existeVehiculo = false;
            foreach (
                VehiculoViewModel vehiculoDelClienteEliminado in
                    _vehiculosDelClienteEliminados.Where(
                        vehiculoDelClienteEliminado =>
                        vehiculoDelClienteEliminado.Matricula.Equals(vehiculoViewModel.Matricula))) 
            {
                existeVehiculo = true;
            }

            if (!existeVehiculo) 
            {
                _vehiculosDelClienteEliminados.Add(vehiculoViewModel);
            }
        }

        /// <summary>
        /// The parameter is the vehicles module's VehiculoViewModel, fully qualified because inside
        /// this class the bare name means the nested type. Its fields are copied into a new nested
        /// instance, so later edits to the argument don't reach the list.
        /// </summary>
        public void AñadirVehiculo(GestionConcesionarios.Presentacion.CasosDeUso.Vehiculos.VehiculoViewModel vehiculoViewModel)
        {
            var nuevoVehiculo = new VehiculoViewModel
                                    {
                                        Id = vehiculoViewModel.Id, Matricula = vehiculoViewModel.Matricula,
                                        Marca = vehiculoViewModel.Marca, Modelo = vehiculoViewModel.Modelo, 
                                        Año = vehiculoViewModel.Año, Bastidor = vehiculoViewModel.Bastidor,
                                        Color = vehiculoViewModel.Color
                                    };

            _vehiculosDelCliente.Add(nuevoVehiculo);
            // Re-adding a plate deleted earlier in the same edit, e.g. removing 1234ABC and then
            // adding it back, clears it from the removed list.
            QuitarVehiculoDeListaVehiculosDelClienteEliminados(nuevoVehiculo);
        }

        /// <summary>
        /// Nested copy of the vehicle fields for a client's vehicle list; Año holds the vehicle's
        /// date, which the factory maps from Vehiculo.Fecha.
        /// </summary>
        public class VehiculoViewModel : ModelBase
        {
            public Guid Id { get; set; }

            public string Matricula { get; set; }

            public string Marca { get; set; }

            public string Modelo { get; set; }

            public string Bastidor { get; set; }

            public DateTime? Año { get; set; }

            public string Color { get; set; }
        }

        #endregion

        /// <summary>
        /// A client whose Id is still Guid.Empty counts as not yet stored; loading from the service
        /// replaces that value.
        /// </summary>
        public bool HasBeenPersisted()
        {
            return !Id.Equals(Guid.Empty);
        }
    }
}
