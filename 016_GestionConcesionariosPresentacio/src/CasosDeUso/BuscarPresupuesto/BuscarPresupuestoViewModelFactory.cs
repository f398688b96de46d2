using System.ComponentModel;
using System.Linq;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionPresupuestos;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarPresupuesto
{
    public class BuscarPresupuestoViewModelFactory : IModelFactory
    {
        private readonly IGestionPresupuestoService _gestionVentaService;

        public BuscarPresupuestoViewModelFactory(IGestionPresupuestoService gestionVentaService)
        {
            _gestionVentaService = gestionVentaService;
        }

        public BuscarPresupuestoViewModel CrearBuscarPresupuestoViewModelFactory()
        {
            return new BuscarPresupuestoViewModel
            {
                ListaBuscarPresupuestos = new BindingList<BuscarPresupuestoListItemModel>()
            };
        }

        public BuscarPresupuestoViewModel CrearBuscarPresupuestoViewModelFactory(
            CriteriosBusquedaPresupuesto criteriosBusquedaPresupuesto)
        {
            // A non-blank number takes precedence. Otherwise the search uses client and date.
            var listaPresupuestosModelo = HayNumeroPresupuesto(criteriosBusquedaPresupuesto)
                                          ? _gestionVentaService.BuscarVentaPorNumero(
                                              criteriosBusquedaPresupuesto.Numero)
                                          : _gestionVentaService.BuscarVentaPorClienteYFecha(
                                              criteriosBusquedaPresupuesto.Cliente, criteriosBusquedaPresupuesto.Fecha);

            var presupuestoViewModel = new BuscarPresupuestoViewModel
            {
                ListaBuscarPresupuestos = CrearListaBuscarPresupuestos(listaPresupuestosModelo)
            };

            return presupuestoViewModel;
        }

        private bool HayNumeroPresupuesto(CriteriosBusquedaPresupuesto criteriosBusquedaPresupuesto)
        {
            return !string.IsNullOrWhiteSpace(criteriosBusquedaPresupuesto.Numero);
        }

        private BindingList<BuscarPresupuestoListItemModel>
            CrearListaBuscarPresupuestos(
            System.Collections.Generic.IEnumerable
                <GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo.Presupuesto> listaPresupuestos)
        {
            var listaBuscarPresupuestoModelos = new BindingList<BuscarPresupuestoListItemModel>();

            // The arithmetic here is on nullable values, so if either the base or the percentage
            // is null, VAT and total are null. A base of 500 at 21% gives 105 VAT and a total of
            // 605.
            foreach (var buscarPresupuestoModelo in from presupuesto in listaPresupuestos
                                                    let buscarPresupuestoModelo = new BuscarPresupuestoListItemModel
                                                    {
                                                        PresupuestoId = presupuesto.Id,
                                                        NumeroPresupuesto = presupuesto.Numero,
                                                        Fecha = presupuesto.Fecha,
                                                        Cliente = presupuesto.Cliente != null ? presupuesto.Cliente.Nombre : string.Empty,
                                                        Empleado = presupuesto.Empleado != null ? presupuesto.Empleado.Nombre : string.Empty,
                                                        Subtotal = presupuesto.BaseImponible,
                                                        ImporteIva = presupuesto.BaseImponible * (decimal)presupuesto.PorcentajeIva / 100,
                                                        ImporteTotal = presupuesto.BaseImponible + presupuesto.BaseImponible * (decimal)presupuesto.PorcentajeIva / 100

                                                    }
                                                    select buscarPresupuestoModelo)
            {
                listaBuscarPresupuestoModelos.Add(buscarPresupuestoModelo);
            }

            return listaBuscarPresupuestoModelos;
        }
    }
}
