using System;
using System.Collections.Generic;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;


namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionVentas
{
    /// <summary>
    /// Interface para gestionar las operaciones con ventas.
    /// </summary>
    public interface IGestionVentaService
    {
        #region Métodos Add

        /// <summary>
        /// Método que añade una Venta.
        /// </summary>
        /// <param name="venta">Venta que se quiere añadir</param>
        void AddVenta(Venta venta);

        /// <summary>
        /// Método que añade una Venta.
        /// </summary>
        void AddVenta(Guid idVenta , String numero , DateTime? fecha , Decimal baseImponible , Decimal porcentajeIva ,
            Guid? idEmpleado , Guid? idCliente , String codigoTaller , Int32? formaDePago , String cuentaBancaria);
        #endregion
        
        #region Métodos Change

        /// <summary>
        /// Método que cambia los valores de una Venta.
        /// </summary>
        /// <param name="venta">Venta que se quiere actualizar</param>
        void ChangeVenta(Venta venta);

        /// <summary>
        /// Método que cambia los valores de una Venta.
        /// </summary>
        void ChangeVenta(Guid idGuid, String numero, DateTime? fecha, Decimal baseImponible, Decimal porcentajeIva,
            Guid? idEmpleado, Guid? idCliente, String codigoTaller, Int32? formaDePago, String cuentaBancaria);
        #endregion

        #region Métodos Remove

        /// <summary>
        /// Método que elimina una Venta.
        /// </summary>
        /// <param name="venta">Venta que se quiere eliminar</param>
        void RemoveVenta(Venta venta);

        /// <summary>
        /// Método que elimina una Venta.
        /// </summary>
        void RemoveVenta(Guid idGuid);
        #endregion

        #region Métodos Buscar

        /// <summary>
        /// Método que lista las Ventas con un id determinado.
        /// </summary>
        /// <param name="id">id por el que se buscará</param>
        List<Venta> BuscarVentaPorId(Guid? id);

        /// <summary>
        /// Método que lista las Ventas con un numero determinado.
        /// </summary>
        /// <param name="numero">numero por el que se buscará</param>
        List<Venta> BuscarVentaPorNumero(String numero);

        /// <summary>
        /// Método que lista las Ventas con un cliente determinado y con una fecha determinada.
        /// </summary>
        /// <param name="cliente">cliente por el que se buscará</param>
        /// <param name="fecha">fecha por la que se buscará</param>
        List<Venta> BuscarVentaPorClienteYFecha(Guid? cliente, DateTime? fecha);
        #endregion
    }
}
