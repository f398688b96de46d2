using System;
using System.Collections.Generic;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;


namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionProveedores
{
    /// <summary>
    /// Interface para gestionar las operaciones con provedores.
    /// </summary>
    public interface IGestionProveedorService
    {
        #region Métodos Add

        /// <summary>
        /// Método que añade un provedor.
        /// </summary>
        /// <param name="proveedor">Provedor que se quiere añadir</param>
        void AddProveedor(Proveedor proveedor);

        /// <summary>
        /// Método que añade un provedor.
        /// </summary>
        void AddProveedor(Guid idGuid, string codigo, string razonSocial, string direccion, int? idCodigoPostal, string cifDni, string telefonos, string observaciones, string correoElectronico, string paginaWeb);

        #endregion
        
        #region Métodos Change

        /// <summary>
        /// Método que cambia los valores de un provedor.
        /// </summary>
        /// <param name="proveedor">Provedor que se quiere actualizar</param>
        void ChangeProveedor(Proveedor proveedor);

        /// <summary>
        /// Método que cambia los valores de un provedor.
        /// </summary> 
        void ChangeProveedor(Guid idGuid, string codigo, string razonSocial, string direccion, int? idCodigoPostal, string cifDni, string telefonos, string observaciones, string correoElectronico, string paginaWeb);
        #endregion

        #region Métodos Remove

        /// <summary>
        /// Método que elimina un provedor.
        /// </summary>
        /// <param name="proveedor">Provedor que se quiere eliminar</param>
        void RemoveProveedor(Proveedor proveedor);

        /// <summary>
        /// Método que elimina un provedor.
        /// </summary> 
        void RemoveProveedor(Guid idGuid);
        #endregion

        #region Métodos Buscar

        /// <summary>
        /// Método que lista los Proveedores con un id determinado.
        /// </summary>
        /// <param name="id">id por el que se buscará</param>
        List<Proveedor> BuscarProveedorPorId(Guid? id);

        /// <summary>
        /// Método que lista todos los Proveedores.
        /// </summary>
        List<Proveedor> BuscarTodosLosProveedores();

        /// <summary>
        /// Método que lista los Proveedores con un codigo determinado.
        /// </summary>
        /// <param name="codigo">codigo por el que se buscará</param>
        List<Proveedor> BuscarProveedorPorCodigo(String codigo);

        /// <summary>
        /// Método que lista los Proveedores con un cifDni determinado.
        /// </summary>
        /// <param name="cifDni">cifDni por el que se buscará</param>
        List<Proveedor> BuscarProveedorPorCifDni(String cifDni);

        /// <summary>
        /// Método que lista los Proveedores con una razonSocial determinada.
        /// </summary>
        /// <param name="razonSocial">razonSocial por el que se buscará</param>
        List<Proveedor> BuscarProveedorPorRazonSocial(String razonSocial);
        #endregion
    }
}
