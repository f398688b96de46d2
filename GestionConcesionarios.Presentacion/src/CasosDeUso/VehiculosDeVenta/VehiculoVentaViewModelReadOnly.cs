/*
 * Holds the lookup lists for the sale-vehicle screen: brands, models, all models, vehicle types
 * and fuel types. Each is exposed read-only as code and description pairs. The fields start as
 * empty BindingLists, so bindings find empty lists before any Set call. Each Set method replaces
 * its field with a new List built from the given entities and raises no change notification.
 * Anything bound to the earlier instance therefore does not see the new items.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.Infraestructura.Helpers;

namespace GestionConcesionarios.Presentacion.CasosDeUso.VehiculosDeVenta
{
	public class VehiculoVentaViewModelReadOnly : ModelBase
	{
		public IEnumerable<LookUpItem<string>> Marcas { get { return _marcas; } }
		public IEnumerable<LookUpItem<string>> Modelos { get { return _modelos; } }
		public IEnumerable<LookUpItem<string>> TodosLosModelos { get { return _todosLosModelos; } }
		public IEnumerable<LookUpItem<string>> TiposDeVehiculo { get { return _tiposDeVehiculo; } }
		public IEnumerable<LookUpItem<string>> TiposDeCombustible { get { return _tiposDeCombustible; } }

		private IList<LookUpItem<string>> _marcas = new BindingList<LookUpItem<string>>();
		private IList<LookUpItem<string>> _modelos = new BindingList<LookUpItem<string>>();
		private IList<LookUpItem<string>> _todosLosModelos = new BindingList<LookUpItem<string>>();
		private IList<LookUpItem<string>> _tiposDeVehiculo = new BindingList<LookUpItem<string>>();
		private IList<LookUpItem<string>> _tiposDeCombustible = new BindingList<LookUpItem<string>>();

		public void SetMarcas(IList<Marca> marcas)
		{
			// Each entity's Id becomes Codigo and its Descripcion is copied. A null argument makes
			// Select throw ArgumentNullException, and the old list stays in place.
			_marcas = marcas.Select(marca => new LookUpItem<string> { Codigo = marca.Id, Descripcion = marca.Descripcion }).ToList();
		}

		public void SetModelos(IList<Modelo> modelos)
		{
			_modelos = modelos.Select(modelo => new LookUpItem<string> { Codigo = modelo.Id, Descripcion = modelo.Descripcion }).ToList();
		}

		public void SetTodosLosModelos(IList<Modelo> modelos)
		{
			_todosLosModelos = modelos.Select(modelo => new LookUpItem<string> { Codigo = modelo.Id, Descripcion = modelo.Descripcion }).ToList();
		}

		public void SetTiposDeVehiculo(IList<TipoVehiculo> tiposVehiculo)
		{
			_tiposDeVehiculo = tiposVehiculo.Select(modelo => new LookUpItem<string> { Codigo = modelo.Id, Descripcion = modelo.Descripcion }).ToList();
		}

		public void SetTiposDeCombustible(IList<TipoCombustible> tiposCombustible)
		{
			_tiposDeCombustible = tiposCombustible.Select(modelo => new LookUpItem<string> { Codigo = modelo.Id, Descripcion = modelo.Descripcion }).ToList();
		}
	}
}
