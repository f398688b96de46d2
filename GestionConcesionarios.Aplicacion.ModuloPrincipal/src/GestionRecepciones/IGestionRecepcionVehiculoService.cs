using System;
using System.Collections.Generic;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;


namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionRecepciones
{
    /// <summary>
    /// Interface para gestionar las operaciones con recepciones de vehiculo.
    /// </summary>
    public interface IGestionRecepcionVehiculoService
    {
        #region Métodos Add

        /// <summary>
        /// Método que añade una recepcion de vehiculo.
        /// </summary>
        /// <param name="recepcion">Recepcion de vehiculo que se quiere añadir</param>
        void AddRecepcion(Recepcion recepcion);

        /// <summary>
        /// Método que añade una recepcion de vehiculo.
        /// </summary>
        void AddRecepcion(Guid idGuid, DateTime? fechaHoraRecepcion, string observacionesSobreElCliente,
            string nombreContactoAdicional, string telefonoContactoAdicional, decimal? subTotal,
            decimal? importeIva, decimal? kilometraje, string prediagnostico, string contenidoAdicional, int? combustible,
            DateTime? fechaHoraEntrega, string observaciones, Guid? idCliente, Guid? idVehiculo, Guid? idEmpleado, string codigoTaller);
        #endregion
        
        #region Métodos Change

        /// <summary>
        /// Método que cambia los valores de una recepcion de vehiculo.
        /// </summary>
        /// <param name="recepcion">Recepcion de vehiculo que se quiere actualizar</param>
        void ChangeRecepcion(Recepcion recepcion);

        /// <summary>
        /// Método que cambia los valores de una recepcion de vehiculo.
        /// </summary>
        void ChangeRecepcion(Guid idGuid, DateTime? fechaHoraRecepcion, string observacionesSobreElCliente,
            string nombreContactoAdicional, string telefonoContactoAdicional, decimal? subTotal,
            decimal? importeIva, decimal? kilometraje, string prediagnostico, string contenidoAdicional, int? combustible,
            DateTime? fechaHoraEntrega, string observaciones, Guid? idCliente, Guid? idVehiculo, Guid? idEmpleado, string codigoTaller);
        #endregion

        #region Métodos Remove

        /// <summary>
        /// Método que elimina una recepcion de vehiculo.
        /// </summary>
        /// <param name="recepcion">Recepcion de vehiculo que se quiere eliminar</param>
        void RemoveRecepcion(Recepcion recepcion);

        /// <summary>
        /// Método que elimina una recepcion de vehiculo.
        /// </summary>
        void RemoveRecepcion(Guid idGuid);
        #endregion

        #region Métodos Buscar

        /// <summary>
        /// Método que lista las recepciones de vehiculo con un id determinado.
        /// </summary>
        /// <param name="id">id por el que se buscará</param>
        List<Recepcion> BuscarRecepcionPorId(Guid? id);

        /// <summary>
        /// Método que lista las recepciones de vehiculo con una matricula de vehiculo determinada.
        /// </summary>
        /// <param name="matricula">matricula por el que se buscará</param>
        List<Recepcion> BuscarRecepcionVehiculoPorMatricula(String matricula);

        /// <summary>
        /// Método que lista las recepciones de vehiculo con un nifCif de cliente determinada.
        /// </summary>
        /// <param name="nifCif">nifCif por el que se buscará</param>
        List<Recepcion> BuscarRecepcionVehiculoPorNifCifCliente(String nifCif);

        /// <summary>
        /// Método que lista las recepciones de vehiculo con un nombreCliente de cliente determinado.
        /// </summary>
        /// <param name="nombreCliente">nombreCliente por el que se buscará</param>
        List<Recepcion> BuscarRecepcionVehiculoPorNombreCliente(String nombreCliente);
        #endregion
    }
}
