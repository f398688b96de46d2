/*
 * Builds supplier search view models whose results sit in a BindingList of list items. The
 * overload without parameters returns an empty list. The other overload picks one search through
 * the supplier service, trying code first, then CIF/DNI, then razón social. It then copies each
 * returned Proveedor into a list item. The service's result is the only input, so the view sees
 * exactly what that one query returned.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionProveedores;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Presentacion.Base;


namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarProveedor
{
    public class BuscarProveedorViewModelFactory : IModelFactory
    {
        private readonly IGestionProveedorService _gestionProveedorService;


        public BuscarProveedorViewModelFactory(IGestionProveedorService gestionProveedorService)
        {
            _gestionProveedorService = gestionProveedorService;
        }

        /// <summary>
        /// The list is empty but never null, so a grid bound to it can show no rows before any
        /// search.
        /// </summary>
        public BuscarProveedorViewModel CrearBuscarProveedorViewModelFactory()
        {
            return new BuscarProveedorViewModel
            {
                ListaBuscarProveedores = new BindingList<BuscarProveedorListItemModel>()
            };


        }

        public BuscarProveedorViewModel CrearBuscarProveedorViewModelFactory(CriteriosBusquedaProveedor criteriosBusquedaProveedor)
        {
            IEnumerable<Proveedor> proveedor;

            // Criteria are checked in a fixed priority: when HayCodigo is true, any CifDni or
            // RazonSocial also filled in is ignored.
            if (criteriosBusquedaProveedor.HayCodigo)
            {
                proveedor = _gestionProveedorService.BuscarProveedorPorCodigo(criteriosBusquedaProveedor.Codigo);

            }

                
            else
            {
                // When neither a code nor a CIF/DNI is present, the search always goes by
                // RazonSocial, even if that value is blank.
                if (criteriosBusquedaProveedor.HayCifDni)
                    proveedor = _gestionProveedorService.BuscarProveedorPorCifDni(criteriosBusquedaProveedor.CifDni);

                else // Buscar por Razon social
                    proveedor = _gestionProveedorService.BuscarProveedorPorRazonSocial(criteriosBusquedaProveedor.RazonSocial);

            }

            var viewModel = new BuscarProveedorViewModel
                            {
                                ListaBuscarProveedores = CrearListaBuscarProveedores(proveedor)
                            };
            return viewModel;

        }

        /// <summary>
        /// Only Id, Codigo, RazonSocial and CifDni reach the item. The Select is lazy and only runs
        /// as the foreach enumerates it, filling a BindingList so a bound grid gets change
        /// notifications. An empty input gives an empty list.
        /// </summary>
        private BindingList<BuscarProveedorListItemModel> CrearListaBuscarProveedores(IEnumerable<Proveedor> listaProveedores)
        {
            var listadoProveedor = new BindingList<BuscarProveedorListItemModel>();

            var listaDeProveedores = listaProveedores.Select(proveedor => new BuscarProveedorListItemModel()
                                                    {
                                                        ProveedorId = proveedor.Id, 
                                                        Codigo = proveedor.Codigo, 
                                                        RazonSocial = proveedor.RazonSocial,
                                                        CifDni = proveedor.CifDni,
                                                    });

            foreach (var buscarProveedorListItemModel in listaDeProveedores)
            {
                listadoProveedor.Add(buscarProveedorListItemModel);
            }

            return listadoProveedor;
        }

    }
}
