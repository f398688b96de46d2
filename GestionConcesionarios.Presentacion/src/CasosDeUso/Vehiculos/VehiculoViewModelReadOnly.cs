/*
 * Holds the brand and model lookup lists for the vehicle screens, each stored as code and
 * description pairs. Each Set method replaces its list with a fresh projection of the given domain
 * entities. The getters expose the lists only as IEnumerable. Nothing here raises change
 * notifications, so a view must read the lists again after a Set call.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.Infraestructura.Helpers;


namespace GestionConcesionarios.Presentacion.CasosDeUso.Vehiculos
{
    public class VehiculoViewModelReadOnly : ModelBase
    {

        public IEnumerable<LookUpItem<string>> Marcas
        {
            get { return _marcas; }
        }

        public IEnumerable<LookUpItem<string>> Modelos
        {
            get { return _modelos; }
        }

        public IEnumerable<LookUpItem<string>> TodosLosModelos
        {
            get { return _todosLosModelos; }
        }

        /// <summary>
        /// Replaces the list instead of adding to it; a null argument makes Select throw
        /// ArgumentNullException.
        /// </summary>
        public void SetMarcas(IList<Marca> marcas)
        {
            _marcas = marcas.Select(marca => new LookUpItem<string>
            {
                Codigo = marca.Id,
                Descripcion = marca.Descripcion
            }).ToList();
        }

        public void SetModelos(IList<Modelo> modelos)
        {
            _modelos = modelos.Select(modelo => new LookUpItem<string>
            {
                Codigo = modelo.Id,
                Descripcion = modelo.Descripcion
            }).ToList();
        }

        public void SetTodosLosModelos(IList<Modelo> modelos)
        {
            _todosLosModelos = modelos.Select(modelo => new LookUpItem<string>
            {
                Codigo = modelo.Id,
                Descripcion = modelo.Descripcion
            }).ToList();
        }
        /// <summary>
        /// Start as empty lists so the getters never return null before the first Set call; after
        /// it, each field holds a List rather than a BindingList.
        /// </summary>
        private IList<LookUpItem<string>> _marcas = new BindingList<LookUpItem<string>>();
        private IList<LookUpItem<string>> _modelos = new BindingList<LookUpItem<string>>();
        private IList<LookUpItem<string>> _todosLosModelos = new BindingList<LookUpItem<string>>();
    }


}
