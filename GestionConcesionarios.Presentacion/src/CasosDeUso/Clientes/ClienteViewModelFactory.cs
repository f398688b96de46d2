/*
 * Builds ClienteViewModel instances through an injected creation delegate, either blank for a new
 * client or filled from the client service's lookup by Id. Loading copies the first Cliente
 * returned into the model. That includes its postal-code data and a BindingList of its vehicles
 * converted to ClienteViewModel.VehiculoViewModel. When the lookup returns nothing, the model
 * comes back exactly as the delegate created it.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionClientes;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Clientes
{
    public class ClienteViewModelFactory : IModelFactory
    {
        private readonly Func<ClienteViewModel> _crearViewModel;
        private readonly IGestionClienteService _gestionClienteService;

        public ClienteViewModelFactory(Func<ClienteViewModel> crearViewModel, IGestionClienteService gestionClienteService)
        {
            // Only the delegate is required here; the client service is used solely by the Id
            // overload.
            if (crearViewModel == null) throw new ArgumentNullException("crearViewModel");
            _crearViewModel = crearViewModel;
            _gestionClienteService = gestionClienteService;
        }

        /// <summary>
        /// A blank model keeps Id as Guid.Empty, so HasBeenPersisted returns false and the client
        /// is treated as new. The form's scope hands out the same model each time, so the fields
        /// and vehicle lists of a client shown before are cleared too.
        /// </summary>
        public ClienteViewModel CrearClienteViewModel()
        {
            var viewModel = _crearViewModel();
            viewModel.Id = Guid.Empty;
            viewModel.Nombre = String.Empty;
            viewModel.PrimerApellido = String.Empty;
            viewModel.SegundoApellido = String.Empty;
            viewModel.NifCif = String.Empty;
            viewModel.Observaciones = String.Empty;
            viewModel.ListaTelefonos = String.Empty;
            // The numeric postal ids reset to 0, while IdProvincia and FormaDePago reset to null.
            viewModel.IdCodigoPostal = 0;
            viewModel.CodigoPostal = String.Empty;
            viewModel.IdPoblacion = 0;
            viewModel.Direccion = String.Empty;
            viewModel.CorreoElectronico = String.Empty;
            viewModel.IdProvincia = null;
            viewModel.FormaDePago = null;
            viewModel.CuentaBancaria = String.Empty;
            viewModel.NombreComercial = String.Empty;
            // The vehicle lists are cleared in place rather than replaced.
            viewModel.VehiculosDelCliente.Clear();
            viewModel.VehiculosDelClienteEliminados.Clear();

            return viewModel;
        }

        /// <summary>
        /// An Id with no match yields the delegate's model untouched rather than null.
        /// </summary>
        public ClienteViewModel CrearClienteViewModel(Guid clienteId)
        {
            var listaClientes = _gestionClienteService.BuscarClientePorId(clienteId);
            ClienteViewModel viewModel = CrearClienteViewModelDesdeListaDeClientes(listaClientes);

            return viewModel;
        }

        private ClienteViewModel CrearClienteViewModelDesdeListaDeClientes(IEnumerable<Cliente> lista)
        {
            var viewModel = _crearViewModel();

            // The return inside the loop means only the first client of the sequence is mapped;
            // any further matches are ignored.
            foreach (Cliente clienteModel in lista)
            {
                viewModel.Id = clienteModel.Id;
                viewModel.Nombre = clienteModel.Nombre;
                viewModel.PrimerApellido = clienteModel.PrimerApellido;
                viewModel.SegundoApellido = clienteModel.SegundoApellido;
                viewModel.NifCif = clienteModel.NifCif;
                viewModel.Observaciones = clienteModel.Observaciones;
                viewModel.ListaTelefonos = clienteModel.Telefonos;
                // Without a postal code, the four postal fields keep whatever values the newly
                // created model already had.
                if (clienteModel.CodigoPostal != null)
                {
                    viewModel.IdCodigoPostal = clienteModel.CodigoPostal.Id;
                    viewModel.CodigoPostal = clienteModel.CodigoPostal.Codigo;
                    // IdProvincia comes from the postal code's Poblacion, not from the client
                    // directly.
                    viewModel.IdProvincia = clienteModel.CodigoPostal.Poblacion.IdProvincia;
                    viewModel.IdPoblacion = clienteModel.CodigoPostal.IdPoblacion;
                }
                viewModel.Direccion = clienteModel.Direccion;
                viewModel.CorreoElectronico = clienteModel.CorreoElectronico;
                viewModel.FormaDePago = clienteModel.FormaDePago;
                viewModel.CuentaBancaria = clienteModel.CuentaBancaria;
                viewModel.NombreComercial = clienteModel.NombreComercial;
                // Replaces the model's vehicle list with a new BindingList instead of adding to
                // whatever list it held.
                viewModel.SetVehiculosDelCliente(ObtenerVehiculosDelCliente(clienteModel));

                return viewModel;
            }

            return viewModel;
        }

        private BindingList<ClienteViewModel.VehiculoViewModel> ObtenerVehiculosDelCliente(Cliente cliente)
        {
            var listaVehiculosViewModel =
                new BindingList<ClienteViewModel.VehiculoViewModel>();

            // Select is lazy; the conversion runs once, as the foreach below enumerates it, and
            // maps Vehiculo.Fecha onto Año.
            var vehiculosViewModel =
                cliente.Vehiculos.Select(
                    vehiculo =>
                        new ClienteViewModel.VehiculoViewModel
                        {
                            Id = vehiculo.Id, Matricula = vehiculo.Matricula, Marca = vehiculo.Marca,
                            Modelo = vehiculo.Modelo, Año = vehiculo.Fecha, Color = vehiculo.Color, Bastidor = vehiculo.Bastidor
                        });
            foreach (
                ClienteViewModel.VehiculoViewModel vehiculoViewModel in vehiculosViewModel)
            {
                listaVehiculosViewModel.Add(vehiculoViewModel);
            }
            
            // An empty Vehiculos collection gives an empty list, not null.
            return listaVehiculosViewModel;
        }
    }
}
