/*
 * Turns customer form reference data into code and description items for selection lists. Payment
 * methods, postal codes and towns use int codes. Provinces, brands and models use string codes.
 * Each list starts empty and a matching Set method replaces it with a freshly built one. The
 * properties hand the lists out only as IEnumerable.
 */
using System.Collections.Generic;
using System.Linq;
using ML = GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Clientes
{
    public class ClienteViewModelReadOnly: Base.ModelBase
    {
        #region Atributos

        /// <summary>
        /// These start as empty BindingLists, but each Set method puts a plain List in their place.
        /// Code must not count on either type.
        /// </summary>
        private IList<Infraestructura.Helpers.LookUpItem<int>> _formasDePago = new System.ComponentModel.BindingList<Infraestructura.Helpers.LookUpItem<int>>();
        private IList<Infraestructura.Helpers.LookUpItem<int>> _codigosPostales = new System.ComponentModel.BindingList<Infraestructura.Helpers.LookUpItem<int>>();
        private IList<Infraestructura.Helpers.LookUpItem<int>> _poblaciones = new System.ComponentModel.BindingList<Infraestructura.Helpers.LookUpItem<int>>();
        private IList<Infraestructura.Helpers.LookUpItem<string>> _provincias = new System.ComponentModel.BindingList<Infraestructura.Helpers.LookUpItem<string>>();
        private IList<Infraestructura.Helpers.LookUpItem<string>> _marcas = new System.ComponentModel.BindingList<Infraestructura.Helpers.LookUpItem<string>>();
        private IList<Infraestructura.Helpers.LookUpItem<string>> _modelos = new System.ComponentModel.BindingList<Infraestructura.Helpers.LookUpItem<string>>();
        
        #endregion

        #region Propiedades

        public IEnumerable<Infraestructura.Helpers.LookUpItem<int>> FormasDePago
        {
            get { return _formasDePago; }
        }

        public IEnumerable<Infraestructura.Helpers.LookUpItem<int>> CodigosPostales
        {
            get { return _codigosPostales; }
        }

        public IEnumerable<Infraestructura.Helpers.LookUpItem<int>> Poblaciones
        {
            get { return _poblaciones; }
        }

        public IEnumerable<Infraestructura.Helpers.LookUpItem<string>> Provincias
        {
            get { return _provincias; }
        }

        public IEnumerable<Infraestructura.Helpers.LookUpItem<string>> Marcas
        {
            get { return _marcas; }
        }

        public IEnumerable<Infraestructura.Helpers.LookUpItem<string>> Modelos
        {
            get { return _modelos; }
        }

        /// <summary>
        /// Each payment method maps Id to Codigo and Descripcion to Descripcion. For example, Id 3
        /// with text "Contado" gives Codigo 3 and Descripcion "Contado". Items keep the input
        /// order, and a null list makes Select throw.
        /// </summary>
        public void SetFormasDePago(IList<ML.FormaDePago> formasDePago)
        {
            _formasDePago = formasDePago.Select(formaDePago => new Infraestructura.Helpers.LookUpItem<int>{Codigo = formaDePago.Id,Descripcion = formaDePago.Descripcion}).ToList();
        }

        /// <summary>
        /// The shown text is the postal code itself, and the key is its Id. So two entries with the
        /// same code text still have distinct Codigo values.
        /// </summary>
        public void SetCodigosPostales(IList<ML.CodigoPostal> codigosPostales)
        {
            _codigosPostales = codigosPostales.Select(codigoPostal => new Infraestructura.Helpers.LookUpItem<int> { Codigo = codigoPostal.Id, Descripcion = codigoPostal.Codigo }).ToList();
        }

        /// <summary>
        /// Towns are keyed by their int Id and shown by Nombre. Calling this again replaces the
        /// list rather than adding to it.
        /// </summary>
        public void SetPoblaciones(IList<ML.Poblacion> poblaciones)
        {
            _poblaciones = poblaciones.Select(poblacion => new Infraestructura.Helpers.LookUpItem<int> {Codigo = poblacion.Id, Descripcion = poblacion.Nombre}).ToList();
        }

        /// <summary>
        /// Provinces differ from the int lists above: their Id is a string, so the items are
        /// LookUpItem&lt;string&gt;.
        /// </summary>
        public void SetProvincias(IList<ML.Provincia> provincias)
        {
            _provincias = provincias.Select(provincia => new Infraestructura.Helpers.LookUpItem<string> { Codigo = provincia.Id, Descripcion = provincia.Nombre }).ToList();
        }

        /// <summary>
        /// Brands are keyed by their string Id and shown by Descripcion. A sequence already taken
        /// from Marcas still holds the earlier items.
        /// </summary>
        public void SetMarcas(IList<ML.Marca> marcas)
        {
            _marcas = marcas.Select(marca => new Infraestructura.Helpers.LookUpItem<string> {Codigo = marca.Id,Descripcion = marca.Descripcion}).ToList();
        }

        /// <summary>
        /// Models are mapped like brands, with a string Id and Descripcion. Nothing here narrows
        /// the list to one brand, so the caller decides which models to pass.
        /// </summary>
        public void SetModelos(IList<ML.Modelo> modelos)
        {
            _modelos = modelos.Select(modelo => new Infraestructura.Helpers.LookUpItem<string> { Codigo = modelo.Id,Descripcion = modelo.Descripcion}).ToList();
        }

        #endregion
    }
}
