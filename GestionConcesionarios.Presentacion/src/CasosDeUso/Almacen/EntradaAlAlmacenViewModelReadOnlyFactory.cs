/*
 * Builds the read-only view model for warehouse entries: the supplied delegate creates the
 * instance, and the employee service then fills its employee list before it is returned. The
 * constructor rejects null for the model delegate and the unit-of-work delegate, and stores the
 * employee service as given.
 */
using System;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionEmpleados;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Almacen
{
    public class EntradaAlAlmacenViewModelReadOnlyFactory : IModelFactory
    {
        private readonly Func<EntradaAlAlmacenViewModelReadOnly> _createModelWithProxy;
        private readonly IGestionEmpleadoService _gestionEmpleadoService;

        public EntradaAlAlmacenViewModelReadOnlyFactory(
            Func<EntradaAlAlmacenViewModelReadOnly> createModelWithProxy, 
            Func<IUnitOfWork> unitofWorkFactory,
            IGestionEmpleadoService gestionEmpleadoService)
        {
            if (unitofWorkFactory == null)
                throw new ArgumentNullException("unitofWorkFactory");
            if (createModelWithProxy == null)
                throw new ArgumentNullException("createModelWithProxy");
            _createModelWithProxy = createModelWithProxy;
            _gestionEmpleadoService = gestionEmpleadoService;
        }

        /// <summary>
        /// Each call creates a fresh model and queries all employees again, so models from separate
        /// calls share no list.
        /// </summary>
        public EntradaAlAlmacenViewModelReadOnly CreateEntradaAlAlmacenViewModelReadOnly()
        {
            var model = _createModelWithProxy();
            model.SetEmpleados(_gestionEmpleadoService.BuscarTodosLosEmpleados());
            return model;
        }
    }
}
