/*
 * Builds customer search view models. One overload gives an empty result list for a screen with no
 * search yet. The other runs the service search by first name and both surnames and copies each
 * customer found into a list item. Both overloads get a new view model from the injected delegate
 * and assign its result list as a BindingList, so a bound grid can see items added later.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionClientes;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarCliente
{
    public class BuscarClienteViewModelFactory : IModelFactory
    {
        #region PrivateFields

        private readonly Func<BuscarClienteViewModel> _crearViewModel;
        private readonly IGestionClienteService _gestionClienteService;

        #endregion

        #region Constructors

        /// <summary>
        /// Only the delegate is null-checked. The service is used only by the search overload, so a
        /// null service fails there and not here.
        /// </summary>
        public BuscarClienteViewModelFactory(IGestionClienteService gestionClienteService, Func<BuscarClienteViewModel> crearViewModel)
        {
            if (crearViewModel == null)
            {
                throw new ArgumentNullException("crearViewModel");
            }

            _gestionClienteService = gestionClienteService;
            _crearViewModel = crearViewModel;
        }
       
        #endregion

        #region Methods

        /// <summary>
        /// Starts from an empty BindingList rather than leaving the list unset, so bindings always
        /// have a list to attach to.
        /// </summary>
        public BuscarClienteViewModel CrearBuscarClienteViewModelFactory()
        {
            BuscarClienteViewModel buscarClientesViewModel = _crearViewModel();
            buscarClientesViewModel.ListaBuscarClientes = new BindingList<BuscarClienteListItemModel>();
            return buscarClientesViewModel;
        }

        /// <summary>
        /// The search runs before the view model is created, so an exception from the service means
        /// no instance is requested from the delegate. What the service does with null or empty
        /// name parts decides the matches.
        /// </summary>
        public BuscarClienteViewModel CrearBuscarClienteViewModelFactory(string nombre, string primerApellido, string segundoApellido)
        {
            List<Cliente> listaClientes = _gestionClienteService.BuscarCliente(nombre, primerApellido, segundoApellido);
            BuscarClienteViewModel buscarClientesViewModel = _crearViewModel();
            buscarClientesViewModel.ListaBuscarClientes = CrearListaBuscarClientes(listaClientes);
            return buscarClientesViewModel;
        }
        
        /// <summary>
        /// Copies eight fields per customer in the order the service returned them. An empty input
        /// gives an empty list, and a null input throws from Select.
        /// </summary>
        private BindingList<BuscarClienteListItemModel> CrearListaBuscarClientes(IEnumerable<Cliente> listaClientes)
        {
            BindingList<BuscarClienteListItemModel> result = new BindingList<BuscarClienteListItemModel>();

            foreach (BuscarClienteListItemModel buscarCliente in listaClientes.Select(cliente => new BuscarClienteListItemModel
            {
                ClienteId = cliente.Id,
                Nombre = cliente.Nombre,
                PrimerApellido = cliente.PrimerApellido,
                SegundoApellido = cliente.SegundoApellido,
                Direccion = cliente.Direccion,
                Observaciones = cliente.Observaciones,
                Telefonos = cliente.Telefonos,
                CorreoElectronico = cliente.CorreoElectronico
            }))
            {
                result.Add(buscarCliente);
            }

            return result;
        } 
        #endregion
    }
}
