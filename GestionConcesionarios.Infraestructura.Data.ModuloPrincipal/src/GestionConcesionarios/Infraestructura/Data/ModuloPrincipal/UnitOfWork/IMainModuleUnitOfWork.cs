/*
 * Declares the main module's unit of work as a single contract that joins the queryable
 * unit-of-work, unit-of-work, ISQL and disposal interfaces and exposes one IObjectSet per entity,
 * grouped into operational tables and lookup catalogs. Repositories such as ReparacionRepository
 * cast their unit of work to this interface to reach these sets and run LINQ queries on them.
 */
using System;
using System.Data.Objects;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Infraestructura.Data.Core;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using Modelo=GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.UnitOfWork
{
    /// <summary>
    /// It inherits IDisposable, so whoever creates an implementation must dispose it once the work
    /// is done.
    /// </summary>
    public interface IMainModuleUnitOfWork : IQueryableUnitOfWork, IUnitOfWork, ISQL, IDisposable
    {
        #region Tablas

        /// <summary>
        /// Each set is read-only as a property, but entities can still be queried, added or removed
        /// through the returned IObjectSet.
        /// </summary>
        IObjectSet<Articulo> Articulos { get; }
        IObjectSet<ArticuloAlmacen> ArticulosAlmacen { get; }
        IObjectSet<Cliente> Clientes { get; }
        IObjectSet<CodigoPostal> CodigosPostales { get; }
        IObjectSet<ContenidoReparacion> ContenidoReparaciones { get; }
        IObjectSet<Empleado> Empleados { get; }
        IObjectSet<LookUp> LookUps { get; }
        IObjectSet<ManoDeObra> ManosDeObras { get; }
        IObjectSet<OrdenReparacion> OrdenesReparacions { get; }
        IObjectSet<Paquete> Paquetes { get; }
        IObjectSet<PaqueteDeServicio> PaquetesDeServicios { get; }
        IObjectSet<Poblacion> Poblaciones { get; }
        IObjectSet<Presupuesto> Presupuestos { get; }
        IObjectSet<Proveedor> Proveedores { get; }
        IObjectSet<Provincia> Provincias { get; }
        IObjectSet<Recepcion> Recepciones { get; }
        IObjectSet<Reparacion> Reparaciones { get; }
        IObjectSet<Vehiculo> Vehiculos { get; }
        IObjectSet<VehiculoVenta> VehiculosVentas { get; }
        IObjectSet<Venta> Ventas { get; }

        #endregion

        #region Catalogos

        /// <summary>
        /// Catalog sets hold reference data, such as states, payment forms and vehicle types, that
        /// the table entities point to.
        /// </summary>
        IObjectSet<CategoriaArticulo> CategoriasArticulo { get; }
        IObjectSet<EstadoOrdenReparacion> EstadosOrdenReparacion { get; }
        IObjectSet<EstadoReparacion> EstadoReparacion { get; }
        IObjectSet<FormaDePago> FormasDePago { get; }
        IObjectSet<Modelo.Marca> Marcas { get; }
        IObjectSet<Modelo.Modelo> Modelos { get; }
        IObjectSet<Taller> Talleres { get; }
        IObjectSet<TipoCombustible> TiposCombustible { get; }
        IObjectSet<TipoEmpleado> TiposEmpleado { get; }
        IObjectSet<TipoVehiculo> TiposVehiculo { get; }
        #endregion

    }
}
