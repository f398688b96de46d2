/*
 * Model for a warehouse entry form: an employee and date, plus a bindable list of lines, one per
 * article received, with a validator that requires the employee. AñadirLineaEntradaAlAlmacen
 * builds each line from a searched article and that article's warehouse record from the service,
 * while ObtenerLineasDeLaEntradaAlAlmacen turns lines back into warehouse records through the same
 * service. Removing a line only sets its Borrar flag, so the list keeps every line ever added.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using FluentValidation;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionArticulosAlmacen;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Almacen
{
    public class EntradaAlAlmacenViewModelValidator : AbstractValidator<EntradaAlAlmacenViewModel>
    {
        public EntradaAlAlmacenViewModelValidator()
        {
            // NotEmpty already rejects null and an empty Guid on this nullable field; the custom
            // message is attached to the NotEqual check that follows it.
            RuleFor(t => t.IdEmpleado).NotEmpty().NotEqual(System.Guid.Empty).WithMessage("Es necesario rellenar el campo");
        }
    }

    public class EntradaAlAlmacenViewModel : ModelBase
    {
        readonly IGestionArticuloAlmacenService _gestionArticuloAlmacenService;

           public EntradaAlAlmacenViewModel(IGestionArticuloAlmacenService gestionArticuloAlmacenService)
        {
            _gestionArticuloAlmacenService = gestionArticuloAlmacenService;
        }

        #region Campos del formulario

        public virtual System.Guid? IdEmpleado { get; set; }

        public virtual System.DateTime? FechaEntrada { get; set; }


        /// <summary>
        /// Starts as an empty list, so the form can bind to it before any line is added.
        /// </summary>
        BindingList<LineaEntradaAlAlmacenViewModel> _lineasDeLaEntradaAlAlmacen = new BindingList<LineaEntradaAlAlmacenViewModel>();
        public BindingList<LineaEntradaAlAlmacenViewModel> LineasDeLaEntradaAlAlmacen
        {
            get { return _lineasDeLaEntradaAlAlmacen; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Looks up each line's warehouse record by IdArticuloAlmacen, keeping input order and one
        /// result per line, lines flagged Borrar included. ToList runs every lookup at once, and
        /// First throws InvalidOperationException if the service returns nothing for a line.
        /// </summary>
        public List<ArticuloAlmacen> ObtenerLineasDeLaEntradaAlAlmacen(IEnumerable<LineaEntradaAlAlmacenViewModel> lineasDeLaEntradaAlAlmacenViewModel)
        {
            return lineasDeLaEntradaAlAlmacenViewModel.Select(lineaEntradaAlAlmacenViewModel => _gestionArticuloAlmacenService.BuscarArticuloAlmacenPorId(lineaEntradaAlAlmacenViewModel.IdArticuloAlmacen).First()).ToList();
        }

        #region Modify list of lineas de entrada al almacen
        /// <summary>
        /// Swaps the list reference without raising PropertyChanged, so any binding still holding
        /// the old list goes on showing it.
        /// </summary>
        public void SetLineasDeLaEntradaAlAlmacen(BindingList<LineaEntradaAlAlmacenViewModel> lineasDeLaEntradaAlAlmacen)
        {
            _lineasDeLaEntradaAlAlmacen = lineasDeLaEntradaAlAlmacen;
        }

        /// <summary>
        /// The deletion is logically (boolean)
        /// </summary>
        /// <param name="lineaEntradaAlAlmacenViewModel">Linea of entrada al almacen to be logically deleted</param>
        public void EliminarLineaEntradaAlAlmacen(LineaEntradaAlAlmacenViewModel lineaEntradaAlAlmacenViewModel)
        {
            // The line stays in LineasDeLaEntradaAlAlmacen; code reading the list has to skip
            // lines whose Borrar is true.
            lineaEntradaAlAlmacenViewModel.Borrar = true;
        }
        #endregion

        #region Añadir lineias al formulario de entradas al almacén
        /// <summary>
        /// Añadir una nueva línea de entrada al almacén.
        /// </summary>
        /// <param name="buscarArticuloListItemModel">Artículo a añadir al Control de Almacen (por defecto - no persisted)</param>
        public void AñadirLineaEntradaAlAlmacen(BuscarArticulo.BuscarArticuloListItemModel buscarArticuloListItemModel)
        {
            // Check if there's a registered control de almacen on ArticuloAlmacen
            var articuloAlmacen = _gestionArticuloAlmacenService.BuscarArticuloAlmacenPorIdArticulo(buscarArticuloListItemModel.ArticuloId).FirstOrDefault() ?? new ArticuloAlmacen();

            // Create a new LineaEntradaAlAlmacen to add it to the LineasDeLaEntradaAlAlmacen list
            var lineaEntradaAlAlmacen = new LineaEntradaAlAlmacenViewModel
            {
                IdArticulo = buscarArticuloListItemModel.ArticuloId,
                Descripcion = buscarArticuloListItemModel.Descripcion,
                CantidadEntrada = 0,
                Precio = buscarArticuloListItemModel.CosteActual,

                IdArticuloAlmacen = articuloAlmacen.Id,
                Ubicacion = articuloAlmacen.Ubicacion,
                StockMinimo = articuloAlmacen.StockMinimo,
                StockMaximo = articuloAlmacen.StockMaximo,
                StockActual = articuloAlmacen.StockActual
            };

            // BindingList raises ListChanged on Add, so a grid bound to the list shows the new row
            // right away.
            _lineasDeLaEntradaAlAlmacen.Add(lineaEntradaAlAlmacen);
        }
        #endregion
        #endregion

        /// <summary>
        /// One row of the entry: article data from the search plus stock data from the warehouse
        /// record. CantidadEntrada starts at 0 and the stock fields are nullable because a record
        /// may have no values for them.
        /// </summary>
        public class LineaEntradaAlAlmacenViewModel : ModelBase, IPersistentModel
        {
            #region Campos de la línea

            public System.Guid IdArticuloAlmacen { get; set; }

             public System.Guid IdArticulo { get; set; }

            public string Descripcion { get; set; }
            
            public decimal CantidadEntrada { get; set; }
            
            public string Ubicacion { get; set; }
            
            public decimal? Precio { get; set; }
            
            public decimal? StockMinimo { get; set; }
            
            public decimal? StockMaximo { get; set; }

            public decimal? StockActual { get; set; }

            /// <summary>
            /// Logical delete flag set by EliminarLineaEntradaAlAlmacen.
            /// </summary>
            public bool Borrar { get; set; }
            #endregion

            #region Methods

            /// <summary>
            /// True only when IdArticuloAlmacen is not Guid.Empty, meaning the line refers to a
            /// warehouse record.
            /// </summary>
            public bool HasBeenPersisted()
            {
                return !this.IdArticuloAlmacen.Equals(System.Guid.Empty);
            }



            #endregion
        }

    }
}
