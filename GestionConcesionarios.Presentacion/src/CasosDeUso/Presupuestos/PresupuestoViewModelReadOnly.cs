/*
 * Holds the lookup lists (payment methods, employees, brands and models) that a budget form uses
 * to fill its combo boxes, each entry a code/description pair. The Set methods turn domain
 * entities into LookUpItem entries, and the getters hand out whatever list is current as a
 * read-only sequence.
 */
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.Infraestructura.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Presupuestos
{
    public class PresupuestoViewModelReadOnly : ModelBase
    {
        /// <summary>
        /// Until the matching Set method runs, each list is an empty BindingList, so bound combos
        /// start with no items.
        /// </summary>
        private IList<LookUpItem<int>> _formasDePago = new BindingList<LookUpItem<int>>();
        private IList<LookUpItem<Guid>> _empleados = new BindingList<LookUpItem<Guid>>();
        private IList<LookUpItem<string>> _marcas = new BindingList<LookUpItem<string>>();
        private IList<LookUpItem<string>> _modelos = new BindingList<LookUpItem<string>>();


        public IEnumerable<LookUpItem<int>> FormasDePago
        {
            get { return _formasDePago; }
        }

        public IEnumerable<LookUpItem<Guid>> Empleados
        {
            get { return _empleados; }
        }

        public IEnumerable<LookUpItem<string>> Marcas
        {
            get { return _marcas; }
        }

        public IEnumerable<LookUpItem<string>> Modelos
        {
            get { return _modelos; }
        }

        public void SetMarcas(IList<Marca> marcas)
        {
            // Replaces the whole list with a new List built from the entities rather than filling
            // the existing one, and no change notification is raised here, so a view that already
            // holds the earlier list keeps it. A null argument makes Select throw
            // ArgumentNullException.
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
        public void SetFormasDePago(IList<FormaDePago> formasDePago)
        {
            _formasDePago = formasDePago.Select(formaDePago => new LookUpItem<int>
            {
                Codigo = formaDePago.Id,
                Descripcion = formaDePago.Descripcion
            }).ToList();
        }
        public void SetEmpleados(IList<Empleado> empleados)
        {
            // Employees are keyed by their Guid Id and shown by Nombre, while the other lookups
            // show Descripcion.
            _empleados = empleados.Select(empleado => new LookUpItem<Guid>
            {
                Codigo = empleado.Id,
                Descripcion = empleado.Nombre
            }).ToList();
        }
    }
}
