using System;
using System.Collections.Generic;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;


namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionPresupuestos
{
    /// <summary>
    /// Interface para gestionar las operaciones con presupuestos.
    /// </summary>
    public interface IGestionPresupuestoService
    {
        #region Métodos Add

        /// <summary>
        /// Método que añade un presupuesto.
        /// </summary>
        /// <param name="presupuesto">Presupuesto que se quiere añadir</param>
        void AddPresupuesto(Presupuesto presupuesto);

        /// <summary>
        /// Método que añade un presupuesto.
        /// </summary> 
        void AddPresupuesto(Guid idPresupuesto, String numero, DateTime? fecha, Decimal baseImponible, Decimal porcentajeIva,
            Guid? idEmpleado, Guid? idCliente, String codigoTaller);
        #endregion
        
        #region Métodos Change

        /// <summary>
        /// Método que cambia los valores de un presupuesto.
        /// </summary>
        /// <param name="presupuesto">Presupuesto que se quiere actualizar</param>
        void ChangePresupuesto(Presupuesto presupuesto);

        /// <summary>
        /// Método que cambia los valores de un presupuesto.
        /// </summary> 
        void ChangePresupuesto(Guid idGuid, String numero, DateTime? fecha, Decimal baseImponible, Decimal porcentajeIva,
            Guid? idEmpleado, Guid? idCliente, String codigoTaller);
        #endregion

        #region Métodos Remove

        /// <summary>
        /// Método que elimina un presupuesto.
        /// </summary>
        /// <param name="presupuesto">Presupuesto que se quiere eliminar</param>
        void RemovePresupuesto(Presupuesto presupuesto);

        /// <summary>
        /// Método que elimina un presupuesto.
        /// </summary> 
        void RemovePresupuesto(Guid idGuid);
        #endregion

        #region Métodos Buscar

        /// <summary>
        /// Método que lista los Presupuestos con un id determinado.
        /// </summary>
        /// <param name="id">id por el que se buscará</param>
        List<Presupuesto> BuscarPresupuestoPorId(Guid? id);

        /// <summary>
        /// Método que lista los Presupuestos con un numero determinado.
        /// </summary>
        /// <param name="numero">numero por el que se buscará</param>
        List<Presupuesto> BuscarPresupuestoPorNumero(String numero);

        /// <summary>
        /// Método que lista los Presupuestos con un cliente determinado y con una fecha determinada.
        /// </summary>
        /// <param name="cliente">cliente por el que se buscará</param>
        /// <param name="fecha">fecha por la que se buscará</param>
        List<Presupuesto> BuscarPresupuestoPorClienteYFecha(Guid? cliente, DateTime? fecha);
        #endregion
    }
}
