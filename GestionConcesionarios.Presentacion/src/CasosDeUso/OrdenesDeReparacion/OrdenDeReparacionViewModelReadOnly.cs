/*
 * Read-only view model that holds four lookup lists (states, employees, marcas and modelos) as
 * code/description pairs for selection controls. Each Set method projects the given entities into
 * LookUpItem values and replaces its whole list. Nothing here raises change notifications, so a
 * view must read the property again after a Set call to see the new list.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.Infraestructura.Helpers;

namespace GestionConcesionarios.Presentacion.CasosDeUso.OrdenesDeReparacion
{
    public class OrdenDeReparacionViewModelReadOnly : ModelBase
    {

        /// <summary>
        /// Starts as an empty BindingList. The Set methods later swap it for a plain List from
        /// ToList, so the exposed collection then raises no list-change events.
        /// </summary>
        private IList<LookUpItem<int>> _estados = new BindingList<LookUpItem<int>>();
        public IEnumerable<LookUpItem<int>> Estados { get { return _estados; } }

        private IList<LookUpItem<System.Guid>> _empleados = new BindingList<LookUpItem<System.Guid>>();
        public IEnumerable<LookUpItem<System.Guid>> Empleados { get { return _empleados; } }

        private IList<LookUpItem<string>> _marcas = new BindingList<LookUpItem<string>>();
        public IEnumerable<LookUpItem<string>> Marcas { get { return _marcas; } }

        private IList<LookUpItem<string>> _modelos = new BindingList<LookUpItem<string>>();
        public IEnumerable<LookUpItem<string>> Modelos { get { return _modelos; } }

        /// <summary>
        /// Replaces the list rather than adding to it. An empty input gives an empty list, and a
        /// null input makes the LINQ projection throw ArgumentNullException.
        /// </summary>
        public void SetMarcas(IList<Marca> marcas)
        {

            _marcas = (from marca in marcas
                       select new LookUpItem<string>()
                       {
                           Codigo = marca.Id,
                           Descripcion = marca.Descripcion
                       }).ToList();

        }

        public void SetModelos(IList<Modelo> modelos)
        {

            _modelos = (from modelo in modelos
                        select new LookUpItem<string>()
                        {
                            Codigo = modelo.Id,
                            Descripcion = modelo.Descripcion
                        }).ToList();

        }

        public void SetEstados(IList<EstadoOrdenReparacion> estadosOrdenReparacion)
        {
            _estados = (from estado in estadosOrdenReparacion
                        select new LookUpItem<int>()
                        {
                            Codigo = estado.Id,
                            Descripcion = estado.Descripcion
                        }).ToList();
        }

        /// <summary>
        /// The employee's Nombre is used as the description, keyed by its Guid Id.
        /// </summary>
        public void SetEmpleados(IList<Empleado> empleados)
        {
            _empleados = (from empleado in empleados
                          select new LookUpItem<System.Guid>()
                          {
                              Codigo = empleado.Id,
                              Descripcion = empleado.Nombre
                          }).ToList();
        }

    }
}
