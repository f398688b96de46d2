using System;
using System.Collections.Generic;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;


namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionVehiculosVenta
{
    /// <summary>
    /// Interface para gestionar las operaciones con vehiculos a la venta.
    /// </summary>
    public interface IGestionVehiculoVentaService
    {
        #region Métodos Add

        /// <summary>
        /// Método que añade un Vehiculo a la venta.
        /// </summary>
        /// <param name="vehiculoVenta">Vehículo a la venta que se quiere añadir</param>
        void AddVehiculoVenta(VehiculoVenta vehiculoVenta);

        /// <summary>
        /// Método que añade un Vehiculo a la venta.
        /// </summary>
        void AddVehiculoVenta(Guid idGuid, String codigo, DateTime? fechaDeEntrada, Int32? estado, String matricula,
            String marca, String modelo, Decimal? kilometros, String color, String tipo, DateTime? fechaMatriculacion,
            Decimal? cilindrada, Decimal? potencia, String combustible, String bastidor, Int32? itv,
            DateTime? fechaUltimaInspeccion, DateTime? fechaProximaInspeccion, String observaciones, Decimal? precio,
            DateTime? fechaInicioGarantia, Int32? mesesGarantia);
        #endregion
        
        #region Métodos Change

        /// <summary>
        /// Método que cambia los valores de un Vehiculo a la venta.
        /// </summary>
        /// <param name="vehiculo">Vehículo a la venta que se quiere actualizar</param>
        void ChangeVehiculoVenta(VehiculoVenta vehiculo);

        /// <summary>
        /// Método que cambia los valores de un Vehiculo a la venta.
        /// </summary>
        void ChangeVehiculoVenta(Guid idGuid, String codigo, DateTime? fechaDeEntrada, Int32? estado, String matricula,
            String marca, String modelo, Decimal? kilometros, String color, String tipo, DateTime? fechaMatriculacion,
            Decimal? cilindrada, Decimal? potencia, String combustible, String bastidor, Int32? itv,
            DateTime? fechaUltimaInspeccion, DateTime? fechaProximaInspeccion, String observaciones, Decimal? precio,
            DateTime? fechaInicioGarantia, Int32? mesesGarantia);
        #endregion

        #region Métodos Remove

        /// <summary>
        /// Método que elimina un Vehiculo a la venta.
        /// </summary>
        /// <param name="vehiculoVenta">Vehículo a la venta que se quiere eliminar</param>
        void RemoveVehiculoVenta(VehiculoVenta vehiculoVenta);

        /// <summary>
        /// Método que elimina un Vehiculo a la venta.
        /// </summary>
        void RemoveVehiculoVenta(Guid idGuid);
        #endregion

        #region Métodos Buscar

        /// <summary>
        /// Método que lista los vehiculos a la venta con una marca y modelo determinados.
        /// </summary>
        /// <param name="marca">marca por el que se buscará</param>
        /// <param name="modelo">modelo por el que se buscará</param>
        List<VehiculoVenta> BuscarVehiculoVentaPorMarcaYModelo(String marca, String modelo);

        /// <summary>
        /// Método que lista los vehiculos a la venta con la matricula determinada.
        /// </summary>
        /// <param name="matricula">matricula por el que se buscará</param>
        List<VehiculoVenta> BuscarVehiculoVentaPorMatricula(String matricula);

        /// <summary>
        /// Método que lista los vehiculos a la venta con un código determinado.
        /// </summary>
        /// <param name="codigo">codigo por el que se buscará</param>
        List<VehiculoVenta> BuscarVehiculoVentaPorCodigo(String codigo);

        /// <summary>
        /// Método que lista los vehículos a la venta con un id determinado.
        /// </summary>
        /// <param name="id">id por el que se buscará</param>
        List<VehiculoVenta> BuscarVehiculoVentaPorId(Guid? id);
        #endregion
    }
}
