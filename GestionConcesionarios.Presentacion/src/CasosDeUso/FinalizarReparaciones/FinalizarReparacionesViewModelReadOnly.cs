/*
 * Holds the lookup lists of repair orders, repair states and repair-order states for a read-only
 * view, each as code/description pairs. Each Set method projects a list of data entities into new
 * LookUpItem objects and replaces the stored list. The getters return whatever list was last
 * stored, and each list starts empty. Repair orders use their Guid Id as code and their order
 * number as description; both kinds of state use their int Id and Descripcion.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.Infraestructura.Helpers;
using GestionConcesionarios.Infraestructura.Data;

namespace GestionConcesionarios.Presentacion.CasosDeUso.FinalizarReparaciones
{
    public class FinalizarReparacionesViewModelReadOnly : ModelBase
    {
        /// <summary>
        /// Starts as an empty BindingList, but the Set methods replace it with a plain List built
        /// by ToList.
        /// </summary>
        private IList<LookUpItem<Guid>> _ordenesDeReparacion = new BindingList<LookUpItem<Guid>>();
        private IList<LookUpItem<int>> _estadosReparacion = new BindingList<LookUpItem<int>>();
        private IList<LookUpItem<int>> _estadosOrdenReparacion = new BindingList<LookUpItem<int>>();

        public IEnumerable<LookUpItem<Guid>> OrdenesDeReparacion
        {
            get { return _ordenesDeReparacion; }
        }

        public IEnumerable<LookUpItem<Int32>> EstadosReparacion
        {
            get { return _estadosReparacion; }
        }

        public IEnumerable<LookUpItem<Int32>> EstadosOrdenReparacion
        {
            get { return _estadosOrdenReparacion; }
        }

        public void SetEstadosOrdenReparacion(IList<EstadoOrdenReparacion> estadosOrdenReparacion)
        {
            // Replaces the stored list rather than filling the existing one, and raises no
            // property change notification, so a reader must read the property again to see the
            // new items.
            _estadosOrdenReparacion = estadosOrdenReparacion.Select(estado => new LookUpItem<int>
            {
                Codigo = estado.Id,
                Descripcion = estado.Descripcion
            }).ToList();
        }

        public void SetOrdenesDeReparacion(IList<OrdenReparacion> ordenesDeReparacion)
        {
            // The order number becomes the visible description, while the Guid Id is kept as the
            // code for lookups.
            _ordenesDeReparacion = ordenesDeReparacion.Select(ordenReparacion => new LookUpItem<Guid>
            {
                Codigo = ordenReparacion.Id,
                Descripcion = ordenReparacion.NumeroOrden
            }).ToList();
        }

        public void SetEstadosReparacion(IList<EstadoReparacion> estadosReparacion)
        {
            _estadosReparacion = estadosReparacion.Select(estado => new LookUpItem<int>
            {
                Codigo = estado.Id,
                Descripcion = estado.Descripcion
            }) .ToList();
        }
    }
}
