/*
 * Builds read-only vehicle-for-sale view models filled with the lookup lists a vehicle form needs:
 * fuel types, vehicle types, makes and every model. The delegate supplies a new instance, and the
 * four services are queried on every create call, so each instance shows the data current at that
 * moment. Only the delegate arguments are checked at construction.
 */
using System;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionMarcas;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionModelos;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionTiposCombustible;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionTiposVehiculo;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.VehiculosDeVenta
{
    public class VehiculoVentaViewModelReadOnlyFactory : IModelFactory
    {
        #region Private Fields

        private readonly Func<VehiculoVentaViewModelReadOnly> _createModelWithProxy;
        private readonly IGestionTipoCombustibleService _gestionTipoCombustibleService;
        private readonly IGestionTipoVehiculoService _gestionTipoVehiculoService;
        private readonly IGestionMarcaService _gestionMarcaService;
        private readonly IGestionModeloService _gestionModeloService;

        #endregion

        #region Constructors

        /// <summary>
        /// A null delegate throws ArgumentNullException here. The four services are stored without
        /// checks and are first used in the create method.
        /// </summary>
        public VehiculoVentaViewModelReadOnlyFactory(Func<VehiculoVentaViewModelReadOnly> createModelWithProxy, 
            Func<IUnitOfWork> unitofWorkFactory,
            IGestionTipoCombustibleService gestionTipoCombustibleService, 
            IGestionTipoVehiculoService gestionTipoVehiculoService,
            IGestionMarcaService gestionMarcaService, 
            IGestionModeloService gestionModeloService)
        {
            if (unitofWorkFactory == null)
            {
                throw new ArgumentNullException("unitofWorkFactory");
            }

            if (createModelWithProxy == null)
            {
                throw new ArgumentNullException("createModelWithProxy");
            }

            _createModelWithProxy = createModelWithProxy;
            _gestionTipoCombustibleService = gestionTipoCombustibleService;
            _gestionTipoVehiculoService = gestionTipoVehiculoService;
            _gestionMarcaService = gestionMarcaService;
            _gestionModeloService = gestionModeloService;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Runs four separate service queries in a fixed order: fuel, vehicle type, make, model. If
        /// one throws, the later ones do not run and no view model is returned. All models are
        /// loaded rather than models for one make, so any narrowing by make has to happen inside
        /// the view model.
        /// </summary>
        public VehiculoVentaViewModelReadOnly CreateVehiculoVentaViewModelReadOnly()
        {
            VehiculoVentaViewModelReadOnly result = _createModelWithProxy();
            result.SetTiposDeCombustible(_gestionTipoCombustibleService.BuscarTodosLosTiposDeCombustible());
            result.SetTiposDeVehiculo(_gestionTipoVehiculoService.BuscarTodosLosTiposDeVehiculo());
            result.SetMarcas(_gestionMarcaService.BuscarTodasLasMarcas());
            result.SetTodosLosModelos(_gestionModeloService.BuscarTodosLosModelos());

            return result;
        }

        #endregion
    }
}
