/*
 * Builds the read-only invoice view model. The injected delegate creates the instance. Each call
 * then loads every payment method, employee, brand and model from their services into it, so the
 * lookup data the model receives is fetched fresh on every creation.
 */
using System;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionEmpleados;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionFormasDePago;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionMarcas;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionModelos;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Ventas
{
    public class FacturaViewModelReadOnlyFactory : IModelFactory
    {
        #region Campos

        /// <summary>
        /// Invoked once per CreateFacturaViewModelReadOnly call to get the instance that is then
        /// filled.
        /// </summary>
        private readonly Func<FacturaViewModelReadOnly> _createModelWithProxy;

        private readonly IGestionFormaDePagoService _gestionFormaDePagoService;

        private readonly IGestionEmpleadoService _gestionEmpleadoService;

        private readonly IGestionMarcaService _gestionMarcaService;

        private readonly IGestionModeloService _gestionModeloService;

        #endregion

        #region Constructores

        public FacturaViewModelReadOnlyFactory(Func<FacturaViewModelReadOnly>createModelWithProxy, 
            Func<IUnitOfWork> unitofWorkFactory,
                    IGestionFormaDePagoService gestionFormaDePagoService,
                    IGestionEmpleadoService gestionEmpleadoService,
                    IGestionMarcaService gestionMarcaService, 
                    IGestionModeloService gestionModeloService)
        {
            // Both delegates are required and fail fast as null; the four services are stored
            // without a check.
            if (unitofWorkFactory == null)
                throw new ArgumentNullException("unitofWorkFactory");

            if (createModelWithProxy == null)
                throw new ArgumentNullException("createModelWithProxy"); 
                
            _createModelWithProxy = createModelWithProxy;

            _gestionFormaDePagoService = gestionFormaDePagoService;
            _gestionEmpleadoService = gestionEmpleadoService;
            _gestionMarcaService = gestionMarcaService;
            _gestionModeloService = gestionModeloService;
        }

        #endregion


        /// <summary>
        /// Makes four service calls per creation and caches nothing here, so lookup changes show up
        /// in the next model built.
        /// </summary>
        public FacturaViewModelReadOnly CreateFacturaViewModelReadOnly()
        {
            var factura = _createModelWithProxy();

            factura.SetFormasDePago(_gestionFormaDePagoService.BuscarTodasLasFormasDePago());
            factura.SetEmpleados(_gestionEmpleadoService.BuscarTodosLosEmpleados());
            factura.SetMarcas(_gestionMarcaService.BuscarTodasLasMarcas());
            factura.SetModelos(_gestionModeloService.BuscarTodosLosModelos());

            return factura;
        }
    }
}
