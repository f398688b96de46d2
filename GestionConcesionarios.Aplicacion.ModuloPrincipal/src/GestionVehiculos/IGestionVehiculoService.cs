using System;
using System.Collections.Generic;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;


namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionVehiculos
{
    /// <summary>
    /// Interface para gestionar las operaciones con vehiculos.
    /// </summary>
    public interface IGestionVehiculoService
    {
        #region Métodos Add

        /// <summary>
        /// Método que añade un Vehiculo.
        /// </summary>
        /// <param name="vehiculo">Vehículo que se quiere añadir</param>
        void AddVehiculo(Vehiculo vehiculo);

        /// <summary>
        /// Método que añade un Vehiculo.
        /// </summary>
        void AddVehiculo(Guid id, string matricula, string marca, string modelo, string color, DateTime? fecha,
            string bastidor);
        #endregion
        
        #region Métodos Change

        /// <summary>
        /// Método que cambia los valores de un Vehiculo.
        /// </summary>
        /// <param name="vehiculo">Vehículo que se quiere actualizar</param>
        void ChangeVehiculo(Vehiculo vehiculo);

        /// <summary>
        /// Método que cambia los valores de un Vehiculo.
        /// </summary>
        void ChangeVehiculo(Guid idGuid, string matricula , string marca , string modelo , string color , DateTime? fecha , string bastidor);
        #endregion

        #region Métodos Remove

        /// <summary>
        /// Método que elimina un Vehiculo.
        /// </summary>
        /// <param name="vehiculo">Vehículo que se quiere eliminar</param>
        void RemoveVehiculo(Vehiculo vehiculo);

        /// <summary>
        /// Método que elimina un Vehiculo.
        /// </summary>
        void RemoveVehiculo(Guid idGuid);
        #endregion

        #region Métodos Buscar

        /// <summary>
        /// Método que lista los vehiculos con una marca y modelo determinados.
        /// </summary>
        /// <param name="marca">marca por el que se buscará</param>
        /// <param name="modelo">modelo por el que se buscará</param>
        List<Vehiculo> BuscarVehiculoPorMarcaYModelo(String marca, String modelo);

        /// <summary>
        /// Método que lista los vehiculos con la matricula determinada.
        /// </summary>
        /// <param name="matricula">matricula por el que se buscará</param>
        List<Vehiculo> BuscarVehiculoPorMatricula(String matricula);

        /// <summary>
        /// Método que lista los vehiculos con un id determinado.
        /// </summary>
        /// <param name="id">id por el que se buscará</param>
        List<Vehiculo> BuscarVehiculoPorId(Guid? id);
        #endregion
    }
}
