/*
 * Records sales (Venta) through one repository and its unit of work. The entity overloads add,
 * modify or remove a sale and commit at once. The value overloads build a new Venta, or load one
 * by id and overwrite all its fields, and then delegate. In both overloads the VAT percentage
 * arrives as decimal and is stored as double. Searches by id, by sale number, or by client and
 * date each wrap their arguments in a specification that the repository runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GestionConcesionarios.Dominio.ModuloPrincipal.Ventas;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionVentas
{
    public class GestionVentaService : Core.Container.IAplicacionService, IGestionVentaService
    {
        #region Attributes

        /// <summary>
        /// The only dependency; all lookups use it and all writes commit through its UnitOfWork.
        /// </summary>
        private readonly IVentaRepository _ventaRepository;

        #endregion

        #region Constructors

        public GestionVentaService(IVentaRepository ventaRepository)
        {
            if (ventaRepository == null)
            {
                throw new ArgumentNullException("ventaRepository");
            }

            _ventaRepository = ventaRepository;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Añade un nueva Venta.
        /// </summary>
        public void AddVenta(Venta venta)
        {
            var unitOfWork = _ventaRepository.UnitOfWork;

            _ventaRepository.Add(venta);

            // A new sale is saved with Commit, while change and remove use
            // CommitAndRefreshChanges.
            unitOfWork.Commit();
        }

        /// <summary>
        /// Añadimos nueva Venta a partir de sus datos.
        /// </summary>
        public void AddVenta(Guid idGuid, string numero, DateTime? fecha, decimal baseImponible, decimal porcentajeIva, Guid? idEmpleado, Guid? idCliente, string codigoTaller, int? formaDePago, string cuentaBancaria)
        {
            // Nothing is validated or computed here; the base amount and percentage are stored as
            // given, and no total is derived from them.
            var venta = new Venta
            {
                Id = idGuid,
                BaseImponible = baseImponible,
                IdCliente = idCliente,
                Numero = numero,
                Fecha = fecha,
                PorcentajeIva = (double)porcentajeIva,
                IdEmpleado = idEmpleado,
                CodigoTaller = codigoTaller,
                FormaDePago = formaDePago,
                CuentaBancaria = cuentaBancaria
            };

            AddVenta(venta);
        }
        
        /// <summary>
        /// Modificamos una Venta existente
        /// </summary>
        public void ChangeVenta(Guid idGuid, string numero, DateTime? fecha, decimal baseImponible, decimal porcentajeIva, Guid? idEmpleado, Guid? idCliente, string codigoTaller, int? formaDePago, string cuentaBancaria)
        {
            // Only the first sale the id search returns is edited; an unknown id returns without
            // error or commit.
            var venta = BuscarVentaPorId(idGuid).FirstOrDefault();

            if (venta != null)
            {
                // The lookup already matched idGuid, so writing it back leaves Id the same. All
                // the other fields are then overwritten, null included.
                venta.Id = idGuid;
                venta.Numero = numero;
                venta.Fecha = fecha;
                venta.BaseImponible = baseImponible;
                // Uses the same decimal-to-double conversion as the add path, so stored
                // percentages behave the same whichever method set them.
                venta.PorcentajeIva = (double)porcentajeIva;
                venta.IdEmpleado = idEmpleado;
                venta.IdCliente = idCliente;
                venta.CodigoTaller = codigoTaller;
                venta.FormaDePago = formaDePago;
                venta.CuentaBancaria = cuentaBancaria;

                ChangeVenta(venta);
            }
        }
    
        /// <summary>
        /// Modificamos una Venta existente.
        /// </summary>
        public void ChangeVenta(Venta venta)
        {
            // The entity overloads for change and remove refuse null before the repository is
            // touched.
            if (venta == null)
            {
                throw new ArgumentNullException("venta");
            }
            var unitOfWork = _ventaRepository.UnitOfWork;

            _ventaRepository.Modify(venta);

            unitOfWork.CommitAndRefreshChanges();
        }

        /// <summary>
        /// Eliminamos una Venta.
        /// </summary>
        public void RemoveVenta(Guid idGuid)
        {
            // A sale that is not found is skipped silently, so the caller cannot tell a deletion
            // from a miss.
            var venta = BuscarVentaPorId(idGuid).FirstOrDefault();

            if (venta != null)
            {
                RemoveVenta(venta);
            }
        }

        /// <summary>
        /// Eliminamos una Venta.
        /// </summary>
        public void RemoveVenta(Venta venta)
        {
            if (venta == null)
            {
                throw new ArgumentNullException("venta");
            }

            var unitOfWork = _ventaRepository.UnitOfWork;

            _ventaRepository.Remove(venta);

            unitOfWork.CommitAndRefreshChanges();
        }

        /// <summary>
        /// Búsqueda usando especificación para venta por Id.
        /// </summary>
        public List<Venta> BuscarVentaPorId(Guid? id)
        {
            var spec = new IdVentaSpecification(id);

            return _ventaRepository.BuscarVenta(spec);
        }

        /// <summary>
        /// Búsqueda usando especificación para venta por Numero.
        /// </summary>
        public List<Venta> BuscarVentaPorNumero(string numero)
        {
            // The number is a string matched by the specification; the result is a list, so
            // repeated numbers would all be returned.
            var spec = new NumeroVentaSpecification(numero);

            return _ventaRepository.BuscarVenta(spec);
        }

        /// <summary>
        /// Búsqueda de ventas por cliente y fecha.
        /// </summary>
        public List<Venta> BuscarVentaPorClienteYFecha(Guid? cliente, DateTime? fecha)
        {
            // Client and date are both optional; the specification decides whether a null one is
            // ignored or matched.
            var spec = new ClienteYFechaDeLaVentaSpecification(cliente, fecha);

            return _ventaRepository.BuscarVenta(spec);
        }

        #endregion
    }
}
