/*
 * Declares repair order operations. Orders are added, changed and removed either as whole
 * OrdenReparacion entities or from their field values. Those values tie an order to a reception, a
 * vehicle, an assigned employee and a workshop code, and they carry a subtotal and an importeIva
 * amount. Six lookups return lists of orders by id, order number, matricula, customer name,
 * employee with state, or reception.
 */
using System;
using System.Collections.Generic;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionOrdenesReparacion
{
    public interface IGestionOrdenDeReparacionService
    {

        #region Métodos públicos

        void AddOrdenReparacion(OrdenReparacion ordenReparacion);

        /// <summary>
        /// Order state is a nullable int code here, while BuscarPorEmpleadoYEstado requires a
        /// non-nullable state.
        /// </summary>
        void AddOrdenReparacion(
                                    Guid idGuid,
                                    string numeroOrden,
                                    DateTime? fechaHoraEntrega,
                                    int? estado,
                                    Guid? idPersonalAsignado,
                                    decimal? subTotal,
                                    decimal? importeIva,
                                    string diagnostico,
                                    Guid? idRecepcion,
                                    Guid? idVehiculo,
                                    string codigoTaller);

        void ChangeOrdenReparacion(OrdenReparacion ordenReparacion);

        void ChangeOrdenReparacion(
                                    Guid idGuid,
                                    string numeroOrden,
                                    DateTime? fechaHoraEntrega,
                                    int? estado,
                                    Guid? idPersonalAsignado,
                                    decimal? subTotal,
                                    decimal? importeIva,
                                    string diagnostico,
                                    Guid? idRecepcion,
                                    Guid? idVehiculo,
                                    string codigoTaller);

        void RemoveOrdenReparacion(OrdenReparacion ordenReparacion);

        void RemoveOrdenReparacion(Guid idGuid);

        List<OrdenReparacion> BuscarOrdenReparacionPorId(Guid? id);

        List<OrdenReparacion> BuscarOrdenDeReparacionPorNumeroOrden(string numeroOrden);

        List<OrdenReparacion> BuscarOrdenDeReparacionPorMatricula(string matricula);

        List<OrdenReparacion> BuscarOrdenDeReparacionPorNombreCliente(string nombreCliente);

        /// <summary>
        /// idEmpleado may be null but estado may not, so a caller must always name a state when
        /// searching by employee.
        /// </summary>
        List<OrdenReparacion> BuscarPorEmpleadoYEstado(Guid? idEmpleado, int estado);
        /// <summary>
        /// Takes a non-nullable Guid, unlike BuscarOrdenReparacionPorId, so a reception id must
        /// always be given.
        /// </summary>
        List<OrdenReparacion> BuscarOrdenReparacionPorRecepcionId(Guid recepcionId);
        #endregion

    }
}
