/*
 * Exposes three lookup lists (employees, makes and models) as code/description pairs for a vehicle
 * reception screen. Each Set method turns the given entities into LookUpItem pairs and replaces
 * the whole backing list. The Set methods only assign the field and make no call to the base
 * class. Callers must call the Set methods before reading a getter if they want data, because
 * until then each getter returns an empty list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Presentacion.Base;
using GestionConcesionarios.Presentacion.Infraestructura.Helpers;
using GestionConcesionarios.Presentacion.Infraestructura.MessageService;

using Empleado = GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo.Empleado;
using Modelo = GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo.Modelo;

namespace GestionConcesionarios.Presentacion.CasosDeUso.RecepcionVehiculo
{
    public class RecepcionVehiculoViewModelReadOnly : ModelBase
    {
        /// <summary>
        /// Each list starts as an empty BindingList so the getters never return null. After a Set
        /// call the field holds the plain List made by ToList instead.
        /// </summary>
        private IList<LookUpItem<Guid>> _empleados = new BindingList<LookUpItem<Guid>>();
        private IList<LookUpItem<string>> _marcas = new BindingList<LookUpItem<string>>();
        private IList<LookUpItem<String>> _modelos = new BindingList<LookUpItem<String>>();

        public IEnumerable<LookUpItem<Guid>> Empleados
        {
            get { return _empleados; }
        }

        public IEnumerable<LookUpItem<String>> Marcas
        {
            get { return _marcas; }
        }

        public IEnumerable<LookUpItem<String>> Modelos
        {
            get { return _modelos; }
        }

        public void SetMarcas(IList<Marca> marcas)
        {
            // Replaces the list reference rather than filling the existing one, so an enumerable
            // read from Marcas earlier still points to the previous list. The make's Id becomes
            // the string code.
            _marcas = marcas.Select(marca => new LookUpItem<String>
                                             {
                                                 Codigo = marca.Id,
                                                 Descripcion = marca.Descripcion
                                             }).ToList();
        }

        public void SetModelos(IList<Modelo> modelos)
        {
            _modelos = modelos.Select(modelo => new LookUpItem<String>
                                                {
                                                    Codigo = modelo.Id,
                                                    Descripcion = modelo.Descripcion
                                                }).ToList();
        }

        public void SetEmpleados(IList<Empleado> empleados)
        {
            // Employees use their Guid Id as the code and Nombre as the description. A null
            // argument makes the LINQ Select throw ArgumentNullException.
            _empleados = empleados.Select(empleado => new LookUpItem<Guid>
                                                      {
                                                          Codigo = empleado.Id,
                                                          Descripcion = empleado.Nombre
                                                      }).ToList();
        }
    }
}
