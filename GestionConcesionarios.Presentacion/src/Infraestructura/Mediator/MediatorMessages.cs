/*
 * Message names passed as the string key to the mediator's Register and NotifyColleagues calls.
 * Screens use them to tell each other that something was added, saved, selected or needs opening.
 * Most values are "Screen.Action", so the same action on two screens gets two distinct keys.
 * Because these are const fields, their values are copied into calling code at compile time.
 * Changing a value therefore needs every referencing assembly rebuilt.
 */
namespace GestionConcesionarios.Presentacion.Infraestructura.Mediator
{
    public static class MediatorMessages
    {
        /// <summary>
        /// Requests to add an item to the target form named before the dot, for example a supplier
        /// to the article form or labour to a service package.
        /// </summary>
        public const string AñadirProveedorAlArticulo = "FormArticulo.AñadirProveedorAlArticulo";
        public const string AñadirReparacionesAFinalizarReparaciones = "FinalizarReparaciones.AñadirReparacionesAFinalizarReparaciones";
        public const string AñadirManoDeObraAlPaqueteDeServicio = "FormPaqueteDeServicio.AñadirManoDeObraAlPaqueteDeServicio";
        public const string AñadirManoDeObraALaOrdenDeReparacion = "FormOrdenDeReparacion.AñadirManoDeObraALaOrdenDeReparacion";
        public const string AñadirArticuloALaOrdenDeReparacion = "FormOrdenDeReparacion.AñadirArticuloALaOrdenDeReparacion";
        public const string AñadirArticuloALasEntradasAlAlmacen = "FormEntradaAlAlmacen.AñadirArticuloALasEntradasAlAlmacen";
        public const string AñadirArticuloAlPaqueteDeServicio = "FormPaqueteDeServicio.AñadirArticuloAlPaqueteDeServicio";
        public const string AñadirVehiculoVentaAlPresupuesto = "FormPresupuesto.AñadirVehiculoVentaAlPresupuesto";
        /// <summary>
        /// The key differs from AñadirVehiculoVentaAlPresupuesto only by its FormFactura prefix;
        /// the text after the dot is the same, so matching relies on the full string.
        /// </summary>
        public const string AñadirVehiculoVentaALaFactura = "FormFactura.AñadirVehiculoVentaAlPresupuesto";
        public const string AñadirClienteAlPresupuesto = "FormPresupuesto.AñadirClienteAlPresupuesto";
        /// <summary>
        /// Likewise, this differs from AñadirClienteAlPresupuesto only by the FormFactura prefix.
        /// </summary>
        public const string AñadirClienteALaFactura = "FormFactura.AñadirClienteAlPresupuesto";
        public const string AñadirClienteALaRecepcion = "FormRecepcionVehiculo.AñadirClienteALaRecepcion";
        /// <summary>
        /// One of the few keys with no screen prefix, so it stands as given for every screen that
        /// registers it.
        /// </summary>
        public const string AñadirVehiculo = "AñadirVehiculo";

        /// <summary>
        /// Sent after an item is saved or picked in its own form, so the waiting form (article,
        /// repair order, service package, budget, invoice or reception) can add it. The name spells
        /// out the receiving form.
        /// </summary>
        public const string AlGuardarElProveedorOSeleccionarloAñadirloAlArticulo = "FormProveedor.AlGuardarElProveedorOSeleccionarloAñadirloAlArticulo";
        public const string AlGuardarLaManoDeObraOSeleccionarlaAñadirlaALaOrdenDeReparacion = "FormManoDeObra.AlGuardarLaManoDeObraOSeleccionarlaAñadirlaALaOrdenDeReparacion";
        public const string AlGuardarLaManoDeObraOSeleccionarlaAñadirlaAlPaqueteDeServicio = "FormManosDeObra.AlGuardarLaManoDeObraOSeleccionarlaAñadirlaAlPaqueteDeServicio";
        public const string AlGuardarElArticuloOSeleccionarloAñadirloAlPaqueteDeServicio = "FormArticulos.AlGuardarElArticuloOSeleccionarloAñadirloAlPaqueteDeServicio";
        public const string AlGuardarElArticuloOSeleccionarloAñadirloALaOrdenDeReparacion = "FormArticulos.AlGuardarElArticuloOSeleccionarloAñadirloALaOrdenDeReparacion";
        public const string AlGuardarElPaqueteDeServicioOSeleccionarloAñadirloALaOrdenDeReparacion = "FormPaqueteDeServicio.AlGuardarElPaqueteDeServicioOSeleccionarloAñadirloALaOrdenDeReparacion";
        public const string AlGuardarElClienteOSeleccionarloAñadirloAlPresupuestoOFactura = "FormCliente.AlGuardarElClienteOSeleccionarloAñadirloAlPresupuestoOFactura";
        /// <summary>
        /// Separate from the budget-or-invoice key above, so picking a customer for a reception
        /// does not reach the budget and invoice handlers.
        /// </summary>
        public const string AlGuardarElClienteOSeleccionarloAñadirloALaRecepcion = "FormCliente.AlGuardarElClienteOSeleccionarloAñadirloALaRecepcion";
        public const string AlGuardarElVehiculoDeVentaOSeleccionarloAñadirloAlPresupuestoOFactura = "FormVehiculoVenta.AlGuardarElVehiculoDeVentaOSeleccionarloAñadirloAlPresupuestoOFactura";
        public const string AlGuardarElVehiculoOSeleccionarloNotificarYCerrarLaVista = "FormVehiculo.AlGuardarElVehiculoOSeleccionarloNotificarYCerrarLaVista";
        public const string AlAsignarArticuloDesdeFormArticulosAñadirloALasEntradasAlAlmacen = "FormArticulos.AlAsignarArticuloDesdeFormArticulosAñadirloALasEntradasAlAlmacen";

        /// <summary>
        /// Selection notices from search screens. The part before the dot is the search screen, and
        /// the rest names the selected entity.
        /// </summary>
        public const string BuscarReparacionesOrdenDeReparacionSeleccionada = "BuscarReparaciones.OrdenDeReparacionSeleccionada";
        public const string BuscarPaqueteDeServicioPaqueteDeServicioSeleccionado = "BuscarPaqueteDeServicio.PaqueteDeServicioSeleccionado";
        public const string BuscarOrdenDeReparacionOrdenDeReparacionSeleccionada = "BuscarOrdenDeReparacion.OrdenDeReparacionSeleccionada";
        public const string BuscarRecepcionVehiculoRecepcionVehiculoSeleccionada = "BuscarRecepcionVehiculo.RecepcionVehiculoSeleccionada";
        public const string BuscarProveedorProveedorSeleccionado = "BuscarProveedor.ProveedorSeleccionado";
        public const string BuscarArticuloArticuloSeleccionado = "BuscarArticulo.ArticuloSeleccionado";
        public const string BuscarManoDeObraManoDeObraSeleccionada = "BuscarManoDeObra.ManoDeObraSeleccionada";
        public const string BuscarPresupuestoPresupuestoSeleccionado = "BuscarPresupuesto.PresupuestoSeleccionado";
        public const string BuscarVehiculoVentaVehiculoVentaSeleccionado = "BuscarVehiculoVenta.VehiculoVentaSeleccionado";
        public const string BuscarClienteClienteSeleccionado = "BuscarCliente.ClienteSeleccionado";
        public const string BuscarVehiculoVehiculoSeleccionado = "BuscarVehiculo.VehiculoSeleccionado";
        public const string BuscarFacturaFacturaSeleccionada = "BuscarFactura.FacturaSeleccionada";

        /// <summary>
        /// Unprefixed key for asking for a vehicle's repair orders.
        /// </summary>
        public const string BuscarOrdenesDeReparacionDelVehiculo = "BuscarOrdenesDeReparacionDelVehiculo";

        /// <summary>
        /// Selection from the repair-order history screen, kept apart from the
        /// BuscarOrdenDeReparacion selection key.
        /// </summary>
        public const string HistorialOrdenesDeReparacionOrdenDeReparacionSeleccionada = "HistorialOrdenesDeReparacion.OrdenDeReparacionSeleccionada";

        /// <summary>
        /// Open the for-sale vehicle form either empty or for editing; the two keys share the
        /// FormVehiculoVenta prefix.
        /// </summary>
        public const string NuevoVehiculoVenta = "FormVehiculoVenta.NuevoVehiculoVenta";
        public const string EditarVehiculoVenta = "FormVehiculoVenta.EditarVehiculoVenta";

        /// <summary>
        /// The same new/edit pair for the workshop vehicle form.
        /// </summary>
        public const string NuevoVehiculo = "FormVehiculo.NuevoVehiculo";
        public const string EditarVehiculo = "FormVehiculo.EditarVehiculo";

        public const string ConvertirPresupuestoEnFactura = "ConvertirPresupuestoEnFactura";

        /// <summary>
        /// Generic navigation keys without a prefix. OpenFormWithParameter pairs with the
        /// NotifyColleagues overload that carries a value.
        /// </summary>
        public const string OpenForm = "OpenForm";
        public const string OpenFormWithParameter = "OpenFormWithParameter";
    }
}
