/*
 * Holds a service package being edited: its description, its price, and two bindable lists, one of
 * parts lines and one of labour lines. Every add, remove or list replacement passes the affected
 * amount to ActualizarPrecio, so Precio is a running total that is never recomputed from the
 * lists. Lines built from search results start at quantity one, with the unit price as their
 * amount. Lines passed in as view models are copied field by field. Precio must hold a value
 * before any of these calls, because adding to a null decimal? leaves it null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionArticulos;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.CasosDeUso.BuscarArticulo;
using GestionConcesionarios.Presentacion.CasosDeUso.BuscarManoDeObra;

namespace GestionConcesionarios.Presentacion.CasosDeUso.PaquetesDeServicio
{
    public class PaqueteDeServicioViewModel : ModelBase, IPersistentModel
    {
        /// <summary>
        /// Used only by ObtenerListaArticulos to load the full articles behind the parts lines.
        /// </summary>
        private readonly IGestionArticuloService _gestionArticuloService;

        /// <summary>
        /// Initialised so the getters never return null before a Set call. The Set methods swap in
        /// a new instance, so anything still bound to the old list keeps the old one.
        /// </summary>
        private BindingList<LineaArticuloViewModel> _lineasArticuloDelPaqueteDeServicio = new BindingList<LineaArticuloViewModel>();
        private BindingList<LineaManoDeObraViewModel> _lineasManoDeObraDelPaqueteDeServicio = new BindingList<LineaManoDeObraViewModel>();

        #region Classes

        /// <summary>
        /// Both line classes carry the same fields. ImporteLinea is the amount added to or taken
        /// from Precio, and a null amount turns Precio into null.
        /// </summary>
        public class LineaArticuloViewModel : ModelBase
        {
            public Guid Id { get; set; }
            public string Descripcion { get; set; }
            public decimal Cantidad { get; set; }
            public decimal? PrecioUnidad { get; set; }
            public decimal? ImporteLinea { get; set; }
        }

        public class LineaManoDeObraViewModel : ModelBase
        {
            public Guid Id { get; set; }
            public string Descripcion { get; set; }
            public decimal Cantidad { get; set; }
            public decimal? PrecioUnidad { get; set; }
            public decimal? ImporteLinea { get; set; }
        }

        #endregion

        public PaqueteDeServicioViewModel(IGestionArticuloService gestionArticuloService)
        {
            _gestionArticuloService = gestionArticuloService;
        }

        public virtual Guid Id { get; set; }
        public virtual string Descripcion { get; set; }
        public virtual decimal? Precio { get; set; }
        public BindingList<LineaArticuloViewModel> LineasArticuloDelPaqueteDeServicio
        {
            get { return _lineasArticuloDelPaqueteDeServicio; }
        }

        public BindingList<LineaManoDeObraViewModel> LineasManoDeObraDelPaqueteDeServicio
        {
            get { return _lineasManoDeObraDelPaqueteDeServicio; }
        }


        /// <summary>
        /// Makes one service lookup per line, in line order, and keeps the first match. First
        /// throws if a lookup returns no article.
        /// </summary>
        public List<Articulo> ObtenerListaArticulos(IEnumerable<LineaArticuloViewModel> lineasArticuloViewModel)
        {
            return
                lineasArticuloViewModel.Select(
                    lineaArticuloViewModel =>
                    _gestionArticuloService.BuscarArticuloPorId(lineaArticuloViewModel.Id).First()).ToList();
        }

        public void SetLineasArticuloDelPaqueteDeServicio(BindingList<LineaArticuloViewModel> lineasArticuloDelPaqueteDeServicio)
        {
            _lineasArticuloDelPaqueteDeServicio = lineasArticuloDelPaqueteDeServicio;
            // The seed of 0 means an empty list adds nothing. The total is added on top of the
            // current Precio rather than replacing it: Precio 100 with lines of 20 and 30 becomes
            // 150.
            var importeTotalLineas = lineasArticuloDelPaqueteDeServicio.Aggregate((decimal?)0M,
               (current, lineaArticuloViewModel) => current + lineaArticuloViewModel.ImporteLinea);

            ActualizarPrecio(importeTotalLineas);
        }

        public void EliminarLineaArticulo(LineaArticuloViewModel lineaArticuloViewModel)
        {
            LineasArticuloDelPaqueteDeServicio.Remove(lineaArticuloViewModel);
            // Negating the amount turns the running-total update into a subtraction: Precio 150
            // minus a line of 20 gives 130.
            ActualizarPrecio(lineaArticuloViewModel.ImporteLinea * (-1));
        }

        public void AñadirLineaArticulo(LineaArticuloViewModel lineaArticuloViewModel)
        {
            // A copy is stored, so later edits to the argument change neither the list nor the
            // price already added.
            var nuevaLinea = new LineaArticuloViewModel
                             {
                                 Id = lineaArticuloViewModel.Id,
                                 Descripcion = lineaArticuloViewModel.Descripcion,
                                 Cantidad = lineaArticuloViewModel.Cantidad,
                                 PrecioUnidad = lineaArticuloViewModel.PrecioUnidad,
                                 ImporteLinea = lineaArticuloViewModel.ImporteLinea
                             };
            _lineasArticuloDelPaqueteDeServicio.Add(nuevaLinea);
            ActualizarPrecio(nuevaLinea.ImporteLinea);
        }


        public void AñadirLineaArticulo(BuscarArticuloListItemModel buscarArticuloListItemModel)
        {
            // A search result becomes one unit at current cost. CosteActual 12.50 gives quantity
            // 1, unit price 12.50 and amount 12.50, adding 12.50 to Precio.
            var nuevaLinea = new LineaArticuloViewModel
            {
                Id = buscarArticuloListItemModel.ArticuloId,
                Descripcion = buscarArticuloListItemModel.Descripcion,
                Cantidad = 1,
                PrecioUnidad = buscarArticuloListItemModel.CosteActual,
                ImporteLinea = buscarArticuloListItemModel.CosteActual
            };
            _lineasArticuloDelPaqueteDeServicio.Add(nuevaLinea);
            ActualizarPrecio(nuevaLinea.ImporteLinea);
        }

        public void SetLineasManoDeObraDelPaqueteDeServicio(BindingList<LineaManoDeObraViewModel> lineasManoDeObraDelPaqueteDeServicio)
        {
            _lineasManoDeObraDelPaqueteDeServicio = lineasManoDeObraDelPaqueteDeServicio;
            // Labour totals go into the same Precio as parts totals, so the package price covers
            // both lists.
            var importeTotalLineas = lineasManoDeObraDelPaqueteDeServicio.Aggregate((decimal?)0M, (current, lineaManoDeObraViewModel) => current + lineaManoDeObraViewModel.ImporteLinea);

            ActualizarPrecio(importeTotalLineas);
        }

        public void EliminarLineaManoDeObra(LineaManoDeObraViewModel lineaManoDeObraViewModel)
        {
            LineasManoDeObraDelPaqueteDeServicio.Remove(lineaManoDeObraViewModel);
            // As with parts, the removed line's amount is negated before it reaches the running
            // total.
            ActualizarPrecio(lineaManoDeObraViewModel.ImporteLinea * (-1));
        }

        public void AñadirLineaManoDeObra(LineaManoDeObraViewModel lineaManoDeObraViewModel)
        {
            // Copied like parts lines, so the caller's instance stays separate from the list.
            var nuevaLinea = new LineaManoDeObraViewModel
                             {
                                 Id = lineaManoDeObraViewModel.Id,
                                 Descripcion = lineaManoDeObraViewModel.Descripcion,
                                 Cantidad = lineaManoDeObraViewModel.Cantidad,
                                 PrecioUnidad = lineaManoDeObraViewModel.PrecioUnidad,
                                 ImporteLinea = lineaManoDeObraViewModel.ImporteLinea
                             };


            _lineasManoDeObraDelPaqueteDeServicio.Add(nuevaLinea);
            ActualizarPrecio(nuevaLinea.ImporteLinea);
        }

        public void AñadirLineaManoDeObra(BuscarManoDeObraListItemModel buscarManoDeObraListItemModel)
        {
            // The hourly rate serves as both unit price and amount for one unit. PrecioPorHora 40
            // adds 40 to Precio.
            var nuevaLinea = new LineaManoDeObraViewModel
            {
                Id = buscarManoDeObraListItemModel.ManoDeObraId,
                Descripcion = buscarManoDeObraListItemModel.Descripcion,
                Cantidad = 1,
                PrecioUnidad = buscarManoDeObraListItemModel.PrecioPorHora,
                ImporteLinea = buscarManoDeObraListItemModel.PrecioPorHora
            };

            _lineasManoDeObraDelPaqueteDeServicio.Add(nuevaLinea);
            ActualizarPrecio(nuevaLinea.ImporteLinea);
        }

        /// <summary>
        /// Accepts positive values to raise the price and negative ones to lower it. A null
        /// argument leaves Precio null.
        /// </summary>
        public void ActualizarPrecio(decimal? importeLinea)
        {
            Precio += importeLinea;
        }

        public bool HasBeenPersisted()
        {
            // An empty Guid marks a package that has not been saved yet; any other Id counts as
            // persisted.
            return !Id.Equals(Guid.Empty);
        }
    }
}
