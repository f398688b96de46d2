/*
 * Creates, updates, deletes and searches clients through one repository injected at construction.
 * Each search wraps its criteria in a specification object and passes it to the repository's
 * BuscarCliente. Each write goes through the repository's UnitOfWork: inserts end with Commit,
 * while updates and deletions end with CommitAndRefreshChanges. The id-based overloads of
 * ChangeCliente and RemoveCliente first load the entity through BuscarClientePorId and then hand
 * it to the entity overloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GestionConcesionarios.Dominio.ModuloPrincipal.Clientes;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionClientes
{
    public class GestionClienteService : GestionConcesionarios.Aplicacion.Core.Container.IAplicacionService, IGestionClienteService
    {
        #region Fields
        /// <summary>
        /// Every method shares this repository, and its UnitOfWork persists what Add, Modify and
        /// Remove register.
        /// </summary>
        private readonly GestionConcesionarios.Dominio.ModuloPrincipal.Clientes.IClienteRepository _clienteRepository;
        #endregion

        #region Constructors
        public GestionClienteService(IClienteRepository clienteRepository)
        {
            if (clienteRepository == null) throw new ArgumentNullException("clienteRepository");

            this._clienteRepository = clienteRepository;
        }
        #endregion

        #region Public Methodes
        /// <summary>
        /// The unit of work is taken before the entity is registered with Add, and Commit then
        /// saves the pending insert.
        /// </summary>
        public void AddCliente(Cliente cliente)
        {
            var unitOfWork = _clienteRepository.UnitOfWork;
            _clienteRepository.Add(cliente);
            unitOfWork.Commit();
        }

        /// <summary>
        /// Builds a new Cliente from the raw values, with the caller's Guid as its Id, and stores
        /// it through the entity overload above.
        /// </summary>
        public void AddCliente(Guid idGuid, string nombre, string primerApellido, string segundoApellido, string correoElectronico, string cuentaBancaria, string direccion, string listaTelefonos, string nifCif, string nombreComercial, string observaciones, int? formaDePago, int? idCodigoPostal)
        {
            var cliente = new Cliente()
            {
                Id = idGuid,
                Nombre = nombre,
                PrimerApellido = primerApellido,
                SegundoApellido = segundoApellido,
                CorreoElectronico = correoElectronico,
                CuentaBancaria = cuentaBancaria,
                Direccion = direccion,
                FormaDePago = formaDePago,
                IdCodigoPostal = idCodigoPostal,
                Telefonos = listaTelefonos,
                NifCif = nifCif,
                NombreComercial = nombreComercial,
                Observaciones = observaciones
            };
            this.AddCliente(cliente);
        }

        /// <summary>
        /// Every listed field is overwritten, null included. For example, passing null for
        /// correoElectronico clears the stored address instead of keeping it. When no client has
        /// the id, the call does nothing and raises no error.
        /// </summary>
        public void ChangeCliente(System.Guid idGuid, string nombre, string primerApellido, string segundoApellido, string correoElectronico, string cuentaBancaria, string direccion, string listaTelefonos, string nifCif, string nombreComercial, string observaciones, int? formaDePago, int? idCodigoPostal)
        {
            // FirstOrDefault keeps only the first match and gives null when the search returns an
            // empty list.
            var cliente = this.BuscarClientePorId(idGuid).FirstOrDefault();
            if (cliente != null)
            {
                cliente.Nombre = nombre;
                cliente.PrimerApellido = primerApellido;
                cliente.SegundoApellido = segundoApellido;
                cliente.CorreoElectronico = correoElectronico;
                cliente.CuentaBancaria = cuentaBancaria;
                cliente.Direccion = direccion;
                cliente.FormaDePago = formaDePago;
                cliente.IdCodigoPostal = idCodigoPostal;
                cliente.Telefonos = listaTelefonos;
                cliente.NifCif = nifCif;
                cliente.NombreComercial = nombreComercial;
                cliente.Observaciones = observaciones;
                this.ChangeCliente(cliente);
            }
        }

        /// <summary>
        /// Unlike the insert path, an update ends with CommitAndRefreshChanges on the repository's
        /// unit of work.
        /// </summary>
        public void ChangeCliente(Cliente cliente)
        {
            if (cliente == null)
                throw new ArgumentNullException("cliente");

            var unitOfWork = _clienteRepository.UnitOfWork;
            _clienteRepository.Modify(cliente);
            unitOfWork.CommitAndRefreshChanges();
        }

        /// <summary>
        /// An id that matches no client is ignored without an error.
        /// </summary>
        public void RemoveCliente(System.Guid idGuid)
        {
            var cliente = this.BuscarClientePorId(idGuid).FirstOrDefault();
            if (cliente != null)
            {
                this.RemoveCliente(cliente);
            }
        }

        public void RemoveCliente(Cliente cliente)
        {
            if (cliente == null)
                throw new ArgumentNullException("cliente");

            var unitOfWork = _clienteRepository.UnitOfWork;
            _clienteRepository.Remove(cliente);
            unitOfWork.CommitAndRefreshChanges();
        }

        public List<Cliente> BuscarCliente(String nombre, String primerApellido, String segundoApellido)
        {
            var spec = new ClienteSpecification(nombre, primerApellido, segundoApellido);
            return _clienteRepository.BuscarCliente(spec);
        }

        public List<Cliente> BuscarClientePorNifCif(String nifCif)
        {
            var spec = new NifCifClienteSpecification(nifCif);
            return _clienteRepository.BuscarCliente(spec);
        }

        /// <summary>
        /// This search is also how ChangeCliente and RemoveCliente locate the entity they work on.
        /// </summary>
        public List<Cliente> BuscarClientePorId(Guid? id)
        {
            var spec = new IdClienteSpecification(id);
            return _clienteRepository.BuscarCliente(spec);
        }

        #endregion
    }
}
