/*
 * Holds the lookup lists an invoice screen offers for payment methods, employees, brands and
 * models, each as code and description pairs. The lists start empty, and each Set method replaces
 * one of them with a projection of the entities it is given.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Presentacion.Infraestructura.Helpers;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Ventas
{
    public class FacturaViewModelReadOnly : ModelBase
    {
        /// <summary>
        /// The fields start as empty BindingLists, but each Set method swaps in a plain List. After
        /// a call the exposed collection is a new object, and callers holding the earlier one still
        /// see its old contents.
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
        /// <summary>
        /// Brand ids become string codes. A null argument makes Select throw ArgumentNullException.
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
        public void SetFormasDePago(IList<FormaDePago> formasDePago)
        {
            _formasDePago = formasDePago.Select(formaDePago => new LookUpItem<int>
            {
                Codigo = formaDePago.Id,
                Descripcion = formaDePago.Descripcion
            }).ToList();
        }
        /// <summary>
        /// Employees use Nombre as their description and their Guid id as the code.
        /// </summary>
        public void SetEmpleados(IList<Empleado> empleados)
        {
            _empleados = empleados.Select(empleado => new LookUpItem<Guid>
            {
                Codigo = empleado.Id,
                Descripcion = empleado.Nombre
            }).ToList();
        }
    }
}
