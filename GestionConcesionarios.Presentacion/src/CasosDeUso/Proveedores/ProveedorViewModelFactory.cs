/*
 * Creates supplier view models through an injected delegate. One overload gives a blank model for
 * a new supplier: Guid.Empty id, zero numeric ids and empty strings. The other looks the supplier
 * up by id through the service and copies the first match into a fresh model. Both overloads start
 * from a new instance returned by the delegate, so the factory never reuses or keeps a model.
 */
using System;
using System.Collections.Generic;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionProveedores;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Proveedores
{
    public class ProveedorViewModelFactory:IModelFactory
    {
        private readonly Func<ProveedorViewModel> _crearViewModel;
        private readonly IGestionProveedorService _gestionProveedorService;

        public ProveedorViewModelFactory(Func<ProveedorViewModel> crearViewModel, 
            IGestionProveedorService gestionProveedorService)
        {
            // Only the delegate is checked for null; the service is stored as given.
            if (crearViewModel == null) throw new ArgumentNullException("crearViewModel");

            _crearViewModel = crearViewModel;
            _gestionProveedorService = gestionProveedorService;
        }

        public ProveedorViewModel CrearProveedorViewModel()
        {

            var proveedorViewModel = _crearViewModel();

            // Every field is set explicitly, so the blank model never depends on the defaults of
            // whatever the delegate returns.
            proveedorViewModel.Id = Guid.Empty;
            proveedorViewModel.Codigo = String.Empty;
            proveedorViewModel.RazonSocial = String.Empty;
            proveedorViewModel.Direccion = String.Empty;
            proveedorViewModel.IdCodigoPostal = 0;
            proveedorViewModel.CodigoPostal = String.Empty;
            proveedorViewModel.IdProvincia = String.Empty;
            proveedorViewModel.IdPoblacion = 0;
            proveedorViewModel.CifDni = String.Empty;
            proveedorViewModel.Observaciones = String.Empty;
            proveedorViewModel.Telefonos = String.Empty;
            proveedorViewModel.PaginaWeb = String.Empty;
            proveedorViewModel.CorreoElectronico = String.Empty;
            
            return proveedorViewModel;
        }

        public ProveedorViewModel CrearProveedorViewModel(Guid proveedorId)
        {
            var consulta = _gestionProveedorService.BuscarProveedorPorId(proveedorId);

            var proveedorViewModel = CrearProveedorViewModelDesdeListaDeProveedores(consulta);

            return proveedorViewModel;
        }

        /// <summary>
        /// Copies the first supplier in the sequence and returns at once, so any further items are
        /// ignored. If the sequence is empty, the model comes back exactly as the delegate built
        /// it, without the blank strings the other overload sets.
        /// </summary>
        private ProveedorViewModel CrearProveedorViewModelDesdeListaDeProveedores(IEnumerable<GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo.Proveedor> lista)
        {
            var arqueo = _crearViewModel();

            foreach (var proveedor in lista) // Solo debe de haber uno
            {
                arqueo.Id = proveedor.Id;
                arqueo.Codigo = proveedor.Codigo;
                arqueo.RazonSocial = proveedor.RazonSocial;
                arqueo.Direccion = proveedor.Direccion;
                // Without a postal code, IdCodigoPostal, CodigoPostal, IdProvincia and IdPoblacion
                // keep the fresh model's values.
                if (proveedor.CodigoPostal != null)
                {
                    arqueo.IdCodigoPostal = proveedor.CodigoPostal.Id;
                    arqueo.CodigoPostal = proveedor.CodigoPostal.Codigo;
                    // This needs Poblacion to be loaded whenever CodigoPostal is, because
                    // IdProvincia is read through it.
                    arqueo.IdProvincia = proveedor.CodigoPostal.Poblacion.IdProvincia;
                    arqueo.IdPoblacion = proveedor.CodigoPostal.IdPoblacion;
                }
                arqueo.CifDni = proveedor.CifDni;
                arqueo.Observaciones = proveedor.Observaciones;
                arqueo.Telefonos = proveedor.Telefonos;
                arqueo.PaginaWeb = proveedor.PaginaWeb;
                arqueo.CorreoElectronico = proveedor.CorreoElectronico;
                return arqueo;
            }
            return arqueo;

        }
    }
}
