/*
 * Holds the supplier form's lookup lists. Each Set method projects domain records into LookUpItem
 * pairs, with Codigo holding the record's Id and Descripcion its display text; province ids are
 * strings. The fields start as empty BindingLists, so the getters return empty sequences before
 * any Set call.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.Infraestructura.Helpers;
using ML = GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Proveedores
{
    /// <summary>
    /// Lookup lists of the supplier form: postal codes, provinces and the towns of the chosen province.
    /// </summary>
    public class ProveedorViewModelReadOnly : ModelBase
    {
        #region Atributos

        private IList<LookUpItem<int>> _codigosPostales = new BindingList<LookUpItem<int>>();
        private IList<LookUpItem<int>> _poblaciones = new BindingList<LookUpItem<int>>();
        private IList<LookUpItem<string>> _provincias = new BindingList<LookUpItem<string>>();

        #endregion

        #region Propiedades

        public IEnumerable<LookUpItem<int>> CodigosPostales
        {
            get { return _codigosPostales; }
        }

        public IEnumerable<LookUpItem<int>> Poblaciones
        {
            get { return _poblaciones; }
        }

        public IEnumerable<LookUpItem<string>> Provincias
        {
            get { return _provincias; }
        }

        /// <summary>
        /// Replaces the whole list instead of filling the existing one, so a sequence obtained
        /// earlier keeps its old items. No change notification is raised here. A null argument
        /// makes Select throw ArgumentNullException.
        /// </summary>
        public void SetCodigosPostales(IList<ML.CodigoPostal> codigosPostales)
        {
            _codigosPostales = codigosPostales.Select(codigoPostal => new LookUpItem<int> { Codigo = codigoPostal.Id, Descripcion = codigoPostal.Codigo }).ToList();
        }

        public void SetPoblaciones(IList<ML.Poblacion> poblaciones)
        {
            _poblaciones = poblaciones.Select(poblacion => new LookUpItem<int> { Codigo = poblacion.Id, Descripcion = poblacion.Nombre }).ToList();
        }

        public void SetProvincias(IList<ML.Provincia> provincias)
        {
            // Province keys are strings, unlike the integer keys of postal codes and towns.
            _provincias = provincias.Select(provincia => new LookUpItem<string> { Codigo = provincia.Id, Descripcion = provincia.Nombre }).ToList();
        }

        #endregion
    }
}
