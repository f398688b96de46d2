/*
 * Names the mediator channels used as the index into IMediatorManager, mostly one per form or
 * search screen. Values are implicit and start at 0 with FormManager, so inserting a member
 * anywhere but the end renumbers every later member.
 */
namespace GestionConcesionarios.Presentacion.Infraestructura.Mediator
{
    public enum MediatorEnumerator
    {
        FormManager,
        FormCliente,
        BuscarCliente,
        FormVehiculos,
        BuscarVehiculo,
        BuscarVehiculoVenta,
        FormVehiculosVenta,
        BuscarPresupuesto,
        FormPresupuesto,
        FormFactura,
        FormManoDeObra,
        BuscarManoDeObra,
        FormArticulo,
        BuscarProveedor,
        FormProveedor,
        BuscarRecepcionVehiculo,
        FormRecepcionVehiculo,
        BuscarOrdenDeReparacion,
        FormOrdenDeReparacion,
        BuscarPaqueteDeServicio,
        FormPaqueteDeServicio,
        HistorialOrdenesDeReparacion,
        FormEntradaAlAlmacen,
        FormArticulos,
        BuscarReparaciones,
        FormFinalizarReparaciones,
        FormLogin,
        BuscarFactura,
        FormHistorialOrdenesDeReparacion,
        BuscarArticulo
    }
}
