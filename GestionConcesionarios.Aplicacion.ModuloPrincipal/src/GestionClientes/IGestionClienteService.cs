/*
 * Declares the customer operations of the application layer. Creating, changing and removing a
 * customer are each offered for a whole Cliente entity and for its individual field values. Three
 * lookups return lists of customers: by name parts, by nifCif or by id.
 */
using System;
using System.Collections.Generic;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionClientes
{
    public interface IGestionClienteService
    {
        #region Métodos públicos
        void AddCliente(Cliente cliente);

        /// <summary>
        /// Payment method and postal code are passed as nullable integer keys rather than entities,
        /// and all phone numbers arrive together in one string.
        /// </summary>
        void AddCliente(
                          Guid idGuid,
                          string nombre,
                          string primerApellido,
                          string segundoApellido,
                          string correoElectronico,
                          string cuentaBancaria,
                          string direccion,
                          string listaTelefonos,
                          string nifCif,
                          string nombreComercial,
                          string observaciones,
                          int? formaDePago,
                          int? idCodigoPostal);

        void ChangeCliente(Cliente cliente);

        void ChangeCliente(
                            Guid idGuid,
                            string nombre,
                            string primerApellido,
                            string segundoApellido,
                            string correoElectronico,
                            string cuentaBancaria,
                            string direccion,
                            string listaTelefonos,
                            string nifCif,
                            string nombreComercial,
                            string observaciones,
                            int? formaDePago,
                            int? idCodigoPostal);

        void RemoveCliente(Cliente cliente);

        void RemoveCliente(Guid idGuid);

        /// <summary>
        /// Takes the first name and both surnames together in one call, and returns every matching
        /// customer as a list.
        /// </summary>
        List<Cliente> BuscarCliente(string nombre, string primerApellido, string segundoApellido);

        /// <summary>
        /// Searches by nifCif alone and returns a list that can hold zero or more customers.
        /// </summary>
        List<Cliente> BuscarClientePorNifCif(string nifCif);

        List<Cliente> BuscarClientePorId(Guid? id);
        #endregion
    }
}
