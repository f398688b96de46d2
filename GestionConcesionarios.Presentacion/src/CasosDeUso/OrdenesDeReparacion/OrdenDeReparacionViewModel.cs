using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using FluentValidation;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionArticulos;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.CasosDeUso.BuscarArticulo;
using GestionConcesionarios.Presentacion.CasosDeUso.BuscarManoDeObra;
using GestionConcesionarios.Presentacion.CasosDeUso.BuscarPaqueteDeServicio;
using GestionConcesionarios.Presentacion.CasosDeUso.Login;

namespace GestionConcesionarios.Presentacion.CasosDeUso.OrdenesDeReparacion
{
    /// <summary>
    /// Repair order screen model: customer, vehicle and diagnosis fields plus three bound line
    /// lists whose amounts feed SubTotal, ImporteIva and ImporteTotal.
    /// </summary>
    public class OrdenDeReparacionViewModel : ModelBase, IPersistentModel
    {
        public class LineaArticuloViewModel : ModelBase
        {
            public Guid Id { get; set; }
            public string Descripcion { get; set; }
            public decimal? Cantidad { get; set; }
            public decimal? PrecioUnidad { get; set; }
            public decimal? ImporteLinea { get; set; }
        }

        public class LineaManoDeObraViewModel : ModelBase
        {
            public Guid Id { get; set; }
            public string Descripcion { get; set; }
            public decimal? Cantidad { get; set; }
            public decimal? DuracionSugerida { get; set; }
            public decimal? PrecioUnidad { get; set; }

            // A labour line's amount is money, in cents, however many hours' decimals its price was taken from.
            private decimal? _importeLinea;
            public decimal? ImporteLinea
            {
                get { return _importeLinea; }
                set { _importeLinea = value.HasValue ? Math.Round(value.Value, 2, MidpointRounding.AwayFromZero) : value; }
            }
        }

        public class LineaPaqueteDeServicioViewModel : ModelBase
        {
            public Guid Id { get; set; }
            public string Descripcion { get; set; }
            public decimal? Cantidad { get; set; }
            public decimal? DuracionSugerida { get; set; }
            public decimal? PrecioUnidad { get; set; }
            public decimal? ImporteLinea { get; set; }
        }

        private readonly IGestionArticuloService _gestionArticuloService;

        public OrdenDeReparacionViewModel( IGestionArticuloService gestionArticuloService )
        {
            _gestionArticuloService = gestionArticuloService;
        }

        #region Properties

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>
        /// The id.
        /// </value>
        public virtual Guid Id { get; set; }

        /// <summary>
        /// Gets or sets the numero orden.
        /// </summary>
        /// <value>
        /// The numero orden.
        /// </value>
        public virtual string NumeroOrden { get; set; }

        /// <summary>
        /// Gets or sets the fecha recepcion.
        /// </summary>
        /// <value>
        /// The fecha recepcion.
        /// </value>
        public virtual DateTime? FechaRecepcion { get; set; }

        /// <summary>
        /// Gets or sets the hora recepcion.
        /// </summary>
        /// <value>
        /// The hora recepcion.
        /// </value>
        public virtual DateTime? HoraRecepcion { get; set; }

        /// <summary>
        /// Gets or sets the fecha entrega.
        /// </summary>
        /// <value>
        /// The fecha entrega.
        /// </value>
        public virtual DateTime? FechaEntrega { get; set; }

        /// <summary>
        /// Gets or sets the hora entrega.
        /// </summary>
        /// <value>
        /// The hora entrega.
        /// </value>
        public virtual DateTime? HoraEntrega { get; set; }

        /// <summary>
        /// Gets or sets the id estado.
        /// </summary>
        /// <value>
        /// The id estado.
        /// </value>
        public virtual int? IdEstado { get; set; }

        /// <summary>
        /// Gets or sets the id personal asignado.
        /// </summary>
        /// <value>
        /// The id personal asignado.
        /// </value>
        public virtual Guid? IdPersonalAsignado { get; set; }

        /// <summary>
        /// Gets or sets the subtotal.
        /// </summary>
        /// <value>
        /// The subtotal.
        /// </value>
        public virtual decimal? SubTotal { get; set; }

        /// <summary>
        /// Gets or sets the importe iva.
        /// </summary>
        /// <value>
        /// The importe iva.
        /// </value>
        public virtual decimal? ImporteIva { get; set; }

        /// <summary>
        /// Gets or sets the importe total.
        /// </summary>
        /// <value>
        /// The importe total.
        /// </value>
        public virtual decimal? ImporteTotal { get; set; }

        /// <summary>
        /// Gets or sets the id recepcion.
        /// </summary>
        /// <value>
        /// The id recepcion.
        /// </value>
        public virtual Guid? IdRecepcion { get; set; }

        /// <summary>
        /// Gets or sets the id cliente.
        /// </summary>
        /// <value>
        /// The id cliente.
        /// </value>
        public virtual Guid? IdCliente { get; set; }

        /// <summary>
        /// Gets or sets the nif cif.
        /// </summary>
        /// <value>
        /// The nif cif.
        /// </value>
        public virtual string NifCif { get; set; }

        /// <summary>
        /// Gets or sets the nombre.
        /// </summary>
        /// <value>
        /// The nombre.
        /// </value>
        public virtual string Nombre { get; set; }

        /// <summary>
        /// Gets or sets the lista telefonos.
        /// </summary>
        /// <value>
        /// The lista telefonos.
        /// </value>
        public virtual string ListaTelefonos { get; set; }

        /// <summary>
        /// Gets or sets the observaciones.
        /// </summary>
        /// <value>
        /// The observaciones.
        /// </value>
        public virtual string Observaciones { get; set; }

        /// <summary>
        /// Gets or sets the id vehiculo.
        /// </summary>
        /// <value>
        /// The id vehiculo.
        /// </value>
        public virtual Guid? IdVehiculo { get; set; }

        /// <summary>
        /// Gets or sets the matricula.
        /// </summary>
        /// <value>
        /// The matricula.
        /// </value>
        public virtual string Matricula { get; set; }

        /// <summary>
        /// Gets or sets the marca.
        /// </summary>
        /// <value>
        /// The marca.
        /// </value>
        public virtual string Marca { get; set; }

        /// <summary>
        /// Gets or sets the modelo.
        /// </summary>
        /// <value>
        /// The modelo.
        /// </value>
        public virtual string Modelo { get; set; }

        /// <summary>
        /// Gets or sets the color.
        /// </summary>
        /// <value>
        /// The color.
        /// </value>
        public virtual string Color { get; set; }

        /// <summary>
        /// Gets or sets the ano.
        /// </summary>
        /// <value>
        /// The ano.
        /// </value>
        public virtual DateTime? Año { get; set; }

        /// <summary>
        /// Gets or sets the bastidor.
        /// </summary>
        /// <value>
        /// The bastidor.
        /// </value>
        public virtual string Bastidor { get; set; }

        /// <summary>
        /// Gets or sets the prediagnostico.
        /// </summary>
        /// <value>
        /// The prediagnostico.
        /// </value>
        public virtual string Prediagnostico { get; set; }

        /// <summary>
        /// Gets or sets the diagnostico.
        /// </summary>
        /// <value>
        /// The diagnostico.
        /// </value>
        public virtual string Diagnostico { get; set; }

        #endregion

        #region Lineas Orden De Reparacion

        private BindingList<LineaArticuloViewModel> _lineasArticuloDeLaOrdenDeReparacion =
            new BindingList<LineaArticuloViewModel>();

        private BindingList<LineaManoDeObraViewModel> _lineasManoDeObraDeLaOrdenDeReparacion =
            new BindingList<LineaManoDeObraViewModel>();

        private BindingList<LineaPaqueteDeServicioViewModel> _lineasPaqueteDeServicioDeLaOrdenDeReparacion =
            new BindingList<LineaPaqueteDeServicioViewModel>();

        /// <summary>
        /// Gets the lineas articulo de la orden de reparacion.
        /// </summary>
        /// <value>
        /// The lineas articulo de la orden de reparacion.
        /// </value>
        public BindingList<LineaArticuloViewModel> LineasArticuloDeLaOrdenDeReparacion
        {
            get { return _lineasArticuloDeLaOrdenDeReparacion; }
        }

        /// <summary>
        /// Gets the lineas mano de obra de la orden de reparacion.
        /// </summary>
        /// <value>
        /// The lineas mano de obra de la orden de reparacion.
        /// </value>
        public BindingList<LineaManoDeObraViewModel> LineasManoDeObraDeLaOrdenDeReparacion
        {
            get { return _lineasManoDeObraDeLaOrdenDeReparacion; }
        }

        /// <summary>
        /// Gets the lineas paquete de servicio de la orden de reparacion.
        /// </summary>
        /// <value>
        /// The lineas paquete de servicio de la orden de reparacion.
        /// </value>
        public BindingList<LineaPaqueteDeServicioViewModel> LineasPaqueteDeServicioDeLaOrdenDeReparacion
        {
            get { return _lineasPaqueteDeServicioDeLaOrdenDeReparacion; }
        }


        /// <summary>
        /// Obtens the lista articulos.
        /// </summary>
        /// <param name="lineasArticuloViewModel">The lineas articulo view model.</param>
        /// <returns></returns>
        public List<Articulo> ObtenerListaArticulos(IEnumerable<LineaArticuloViewModel> lineasArticuloViewModel)
        {
            // Every line Id must match an article: First throws on an empty lookup result, so a
            // line whose article no longer exists fails the whole call.
            return lineasArticuloViewModel.Select(lineaArticuloViewModel => _gestionArticuloService.BuscarArticuloPorId(lineaArticuloViewModel.Id).First()).ToList();
        }

        /// <summary>
        /// Sets the lineas articulo de la orden de reparacion.
        /// </summary>
        /// <param name="lineasArticuloDeLaOrdenDeReparacion">The lineas articulo de la orden de reparacion.</param>
        public void SetLineasArticuloDeLaOrdenDeReparacion(BindingList<LineaArticuloViewModel> lineasArticuloDeLaOrdenDeReparacion)
        {
            // The list is replaced without recalculating totals or raising change notifications,
            // so ActualizarImportes must be called afterwards and existing bindings still point at
            // the old list.
            _lineasArticuloDeLaOrdenDeReparacion = lineasArticuloDeLaOrdenDeReparacion;
        }

        /// <summary>
        /// Eliminars the linea articulo.
        /// </summary>
        /// <param name="lineaArticuloViewModel">The linea articulo view model.</param>
        public void EliminarLineaArticulo(LineaArticuloViewModel lineaArticuloViewModel)
        {
            // Removal matches by reference (ModelBase equality aside), so the caller must pass the
            // same instance held in the list; totals are refreshed whether or not anything was
            // removed.
            LineasArticuloDeLaOrdenDeReparacion.Remove(lineaArticuloViewModel);
            ActualizarImportes();
        }

        /// <summary>
        /// Anars the linea articulo.
        /// </summary>
        /// <param name="buscarArticuloListItemModel">The buscar articulo list item model.</param>
        public void AñadirLineaArticulo(BuscarArticuloListItemModel buscarArticuloListItemModel)
        {
            // A new article line starts at quantity 1, so its amount equals the current cost.
            var lineaArticulo = new LineaArticuloViewModel
                {
                    Id = buscarArticuloListItemModel.ArticuloId,
                    Descripcion = buscarArticuloListItemModel.Descripcion,
                    Cantidad = 1,
                    PrecioUnidad = buscarArticuloListItemModel.CosteActual,
                    ImporteLinea = buscarArticuloListItemModel.CosteActual
                };

            _lineasArticuloDeLaOrdenDeReparacion.Add(lineaArticulo);
            ActualizarImportes();
        }

        /// <summary>
        /// Anars the linea articulo.
        /// </summary>
        /// <param name="lineaArticuloViewModel">The linea articulo view model.</param>
        public void AñadirLineaArticulo(LineaArticuloViewModel lineaArticuloViewModel)
        {
            // Copies the incoming line rather than adding it, so later edits to the caller's
            // object do not touch the order; the amount is taken as given, not recomputed from
            // quantity and price.
            var lineaArticulo = new LineaArticuloViewModel
            {
                Id = lineaArticuloViewModel.Id,
                Descripcion = lineaArticuloViewModel.Descripcion,
                Cantidad = lineaArticuloViewModel.Cantidad,
                PrecioUnidad = lineaArticuloViewModel.PrecioUnidad,
                ImporteLinea = lineaArticuloViewModel.ImporteLinea
            };

            _lineasArticuloDeLaOrdenDeReparacion.Add(lineaArticulo);
            ActualizarImportes();
        }

        /// <summary>
        /// Sets the lineas mano de obra de la orden de reparacion.
        /// </summary>
        /// <param name="lineasManoDeObraDeLaOrdenDeReparacion">The lineas mano de obra de la orden de reparacion.</param>
        public void SetLineasManoDeObraDeLaOrdenDeReparacion(BindingList<LineaManoDeObraViewModel> lineasManoDeObraDeLaOrdenDeReparacion)
        {
            // Replaces the list with no totals update; call ActualizarImportes after loading.
            _lineasManoDeObraDeLaOrdenDeReparacion = lineasManoDeObraDeLaOrdenDeReparacion;
        }

        /// <summary>
        /// Eliminars the linea mano de obra.
        /// </summary>
        /// <param name="lineaManoDeObraViewModel">The linea mano de obra view model.</param>
        public void EliminarLineaManoDeObra(LineaManoDeObraViewModel lineaManoDeObraViewModel)
        {
            LineasManoDeObraDeLaOrdenDeReparacion.Remove(lineaManoDeObraViewModel);
            ActualizarImportes();
        }

        /// <summary>
        /// Anars the linea mano de obra.
        /// </summary>
        /// <param name="lineaManoDeObraViewModel">The linea mano de obra view model.</param>
        public void AñadirLineaManoDeObra(LineaManoDeObraViewModel lineaManoDeObraViewModel)
        {
            // Copies the incoming line with its amount as given, without recomputing it from price
            // and duration.
            var lineaManoDeObra = new LineaManoDeObraViewModel
            {
                Id = lineaManoDeObraViewModel.Id,
                Descripcion = lineaManoDeObraViewModel.Descripcion,
                DuracionSugerida = lineaManoDeObraViewModel.DuracionSugerida,
                Cantidad = lineaManoDeObraViewModel.Cantidad,
                PrecioUnidad = lineaManoDeObraViewModel.PrecioUnidad,
                ImporteLinea = lineaManoDeObraViewModel.ImporteLinea
            };

            _lineasManoDeObraDeLaOrdenDeReparacion.Add(lineaManoDeObra);
            ActualizarImportes();
        }

        /// <summary>
        /// Anars the linea mano de obra.
        /// </summary>
        /// <param name="buscarManoDeObraListItemModel">The buscar mano de obra list item model.</param>
        public void AñadirLineaManoDeObra(BuscarManoDeObraListItemModel buscarManoDeObraListItemModel)
        {
            var lineaManoDeObra = new LineaManoDeObraViewModel
                {
                    Id = buscarManoDeObraListItemModel.ManoDeObraId,
                    Descripcion = buscarManoDeObraListItemModel.Descripcion,
                    DuracionSugerida = buscarManoDeObraListItemModel.Duracion,
                    Cantidad = buscarManoDeObraListItemModel.Duracion / 60,
                    PrecioUnidad = buscarManoDeObraListItemModel.PrecioPorHora,
                    ImporteLinea = buscarManoDeObraListItemModel.PrecioPorHora * (buscarManoDeObraListItemModel.Duracion / 60)
            };

            _lineasManoDeObraDeLaOrdenDeReparacion.Add(lineaManoDeObra);
            ActualizarImportes();
        }

        public void SetLineasPaqueteDeServicioDeLaOrdenDeReparacion(BindingList<LineaPaqueteDeServicioViewModel> lineasPaqueteDeServicioDeLaOrdenDeReparacion)
        {
            // Replaces the list with no totals update; call ActualizarImportes after loading.
            _lineasPaqueteDeServicioDeLaOrdenDeReparacion = lineasPaqueteDeServicioDeLaOrdenDeReparacion;
        }

        /// <summary>
        /// Eliminars the linea paquete de servicio.
        /// </summary>
        /// <param name="lineaPaqueteDeServicioViewModel">The linea paquete de servicio view model.</param>
        public void EliminarLineaPaqueteDeServicio(LineaPaqueteDeServicioViewModel lineaPaqueteDeServicioViewModel)
        {
            LineasPaqueteDeServicioDeLaOrdenDeReparacion.Remove(lineaPaqueteDeServicioViewModel);
            ActualizarImportes();
        }

        /// <summary>
        /// Anars the linea paquete de servicio.
        /// </summary>
        /// <param name="lineaPaqueteDeServicioViewModel">The linea paquete de servicio view model.</param>
        public void AñadirLineaPaqueteDeServicio(LineaPaqueteDeServicioViewModel lineaPaqueteDeServicioViewModel)
        {
            // Copies the incoming line with its amount as given.
            var lineaPaqueteDeServicio = new LineaPaqueteDeServicioViewModel
            {
                Id = lineaPaqueteDeServicioViewModel.Id,
                Descripcion = lineaPaqueteDeServicioViewModel.Descripcion,
                DuracionSugerida = lineaPaqueteDeServicioViewModel.DuracionSugerida,
                Cantidad = lineaPaqueteDeServicioViewModel.Cantidad,
                PrecioUnidad = lineaPaqueteDeServicioViewModel.PrecioUnidad,
                ImporteLinea = lineaPaqueteDeServicioViewModel.ImporteLinea
            };

            _lineasPaqueteDeServicioDeLaOrdenDeReparacion.Add(lineaPaqueteDeServicio);
            ActualizarImportes();
        }

        /// <summary>
        /// Anars the linea paquete de servicio.
        /// </summary>
        /// <param name="buscarPaqueteDeServicioListItemModel">The buscar paquete de servicio list item model.</param>
        public void AñadirLineaPaqueteDeServicio(BuscarPaqueteDeServicioListItemModel buscarPaqueteDeServicioListItemModel)
        {
            // A new service package line starts at quantity 1 with its amount equal to the package
            // price.
            var lineaPaqueteDeServicio = new LineaPaqueteDeServicioViewModel
                {
                    Id = buscarPaqueteDeServicioListItemModel.PaqueteDeServicioId,
                    Descripcion = buscarPaqueteDeServicioListItemModel.Descripcion,
                    DuracionSugerida = buscarPaqueteDeServicioListItemModel.DuracionSugerida,
                    Cantidad = 1,
                    PrecioUnidad = buscarPaqueteDeServicioListItemModel.Precio,
                    ImporteLinea = buscarPaqueteDeServicioListItemModel.Precio
                };

            _lineasPaqueteDeServicioDeLaOrdenDeReparacion.Add(lineaPaqueteDeServicio);
            ActualizarImportes();
        }

        /// <summary>
        /// Actualizars the importes.
        /// </summary>
        public void ActualizarImportes()
        {
            // Lines with no amount count as 0, so an order with no lines, or only lines without
            // amounts, totals 0 rather than null.
            var subTotal = _lineasArticuloDeLaOrdenDeReparacion.Sum(lineaArticuloViewModel => lineaArticuloViewModel.ImporteLinea ?? 0) +
                           _lineasManoDeObraDeLaOrdenDeReparacion.Sum(lineaManoDeObraViewModel => lineaManoDeObraViewModel.ImporteLinea ?? 0) +
                           _lineasPaqueteDeServicioDeLaOrdenDeReparacion.Sum(lineaPaqueteDeServicioViewModel => lineaPaqueteDeServicioViewModel.ImporteLinea ?? 0);

            SubTotal = subTotal;
            // VAT is a fixed 18% of the subtotal; a subtotal of 200 gives 36 VAT and a total of
            // 236. No rounding is applied, so fractional cents are kept.
            ImporteIva = subTotal*InformacionUsuario.PorcentajeIva/100;
            ImporteTotal = SubTotal + ImporteIva;
        }
        #endregion

        #region Implementation of IPersistentModel

        /// <summary>
        /// Determines whether [has been persisted].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if [has been persisted]; otherwise, <c>false</c>.
        /// </returns>
        public bool HasBeenPersisted()
        {
            // An order counts as saved once it has a non-empty Id; a new model keeps Guid.Empty
            // until an Id is assigned.
            return !Id.Equals(Guid.Empty);
        }

        #endregion
    }
}
