/*
 * Maintains vehicles offered for sale and, when one of them is saved as sold, registers it as a
 * customer vehicle. Add, change and remove go through the sale-vehicle repository and its unit of
 * work. The lookups build a specification and pass it to that repository. The overloads that take
 * field values locate or build the entity and hand it to the entity overloads, so commits happen
 * only there. On change, the sold check, the plate lookup in the vehicle service and the sale
 * lookup in the sale service all run between Modify and the final commit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GestionConcesionarios.Aplicacion.Core.Container;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Dominio.ModuloPrincipal.VehiculosVenta;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionVehiculos;
using GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionVentas;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionVehiculosVenta
{
    public class GestionVehiculoVentaService : IAplicacionService, IGestionVehiculoVentaService
    {
        /// <summary>
        /// Repository whose unit of work commits every add, change and remove made in this class.
        /// </summary>
        private readonly IVehiculoVentaRepository _vehiculoVentaRepository;
        private readonly IGestionVehiculoService _gestionVehiculoService;
        private readonly IGestionVentaService _gestionVentaService;
        /// <summary>
        /// The vehicle and sale services are used only by ChangeVehiculoVenta, when a sold vehicle
        /// has no matching vehicle yet.
        /// </summary>
        public GestionVehiculoVentaService(IVehiculoVentaRepository vehiculoVentaRepository, IGestionVehiculoService gestionVehiculoService, IGestionVentaService gestionVentaService)
        {
            if (vehiculoVentaRepository == null)
            {
                throw new ArgumentNullException("vehiculoVentaRepository");
            }
            this._vehiculoVentaRepository = vehiculoVentaRepository;
            this._gestionVehiculoService = gestionVehiculoService;
            this._gestionVentaService = gestionVentaService;
        }
        /// <summary>
        /// Adds the entity and commits in one step; the sold-vehicle handling in
        /// ChangeVehiculoVenta does not run here, so a vehicle added already sold produces no
        /// customer vehicle.
        /// </summary>
        public void AddVehiculoVenta(VehiculoVenta vehiculoVenta)
        {
            IUnitOfWork unitOfWork = this._vehiculoVentaRepository.UnitOfWork;
            this._vehiculoVentaRepository.Add(vehiculoVenta);
            unitOfWork.Commit();
        }
        /// <summary>
        /// Copies every argument onto a new entity, keeping the caller's id, and stores it through
        /// AddVehiculoVenta; the inspection date arguments map to UltimaInspeccion and
        /// ProximaInspeccion, and IdVenta is not set.
        /// </summary>
        public void AddVehiculoVenta(Guid idGuid, string codigo, DateTime? fechaDeEntrada, int? estado, string matricula, string marca, string modelo, decimal? kilometros, string color, string tipo, DateTime? fechaMatriculacion, decimal? cilindrada, decimal? potencia, string combustible, string bastidor, int? itv, DateTime? fechaUltimaInspeccion, DateTime? fechaProximaInspeccion, string observaciones, decimal? precio, DateTime? fechaInicioGarantia, int? mesesGarantia)
        {
            VehiculoVenta vehiculoVenta = new VehiculoVenta
            {
                Id = idGuid,
                Codigo = codigo,
                FechaDeEntrada = fechaDeEntrada,
                Estado = estado,
                Matricula = matricula,
                Marca = marca,
                Modelo = modelo,
                Kilometros = kilometros,
                Color = color,
                Tipo = tipo,
                FechaMatriculacion = fechaMatriculacion,
                Cilindrada = cilindrada,
                Potencia = potencia,
                Combustible = combustible,
                Bastidor = bastidor,
                Itv = itv,
                UltimaInspeccion = fechaUltimaInspeccion,
                ProximaInspeccion = fechaProximaInspeccion,
                Observaciones = observaciones,
                Precio = precio,
                FechaInicioGarantia = fechaInicioGarantia,
                MesesGarantia = mesesGarantia,
            };

            this.AddVehiculoVenta(vehiculoVenta);
        }

        /// <summary>
        /// Overwrites all editable fields of the stored vehicle with the arguments, so a null
        /// argument clears that field; IdVenta is not among them, so a sale link that is already
        /// set is kept.
        /// </summary>
        public void ChangeVehiculoVenta(Guid idGuid, string codigo, DateTime? fechaDeEntrada, int? estado, string matricula, string marca, string modelo, decimal? kilometros, string color, string tipo, DateTime? fechaMatriculacion, decimal? cilindrada, decimal? potencia, string combustible, string bastidor, int? itv, DateTime? fechaUltimaInspeccion, DateTime? fechaProximaInspeccion, string observaciones, decimal? precio, DateTime? fechaInicioGarantia, int? mesesGarantia)
        {
            VehiculoVenta vehiculoVenta = this.BuscarVehiculoVentaPorId(idGuid).FirstOrDefault();

            // An unknown id is ignored without raising an error.
            if (vehiculoVenta != null)
            {
                vehiculoVenta.Codigo = codigo;
                vehiculoVenta.FechaDeEntrada = fechaDeEntrada;
                vehiculoVenta.Estado = estado;
                vehiculoVenta.Matricula = matricula;
                vehiculoVenta.Marca = marca;
                vehiculoVenta.Modelo = modelo;
                vehiculoVenta.Kilometros = kilometros;
                vehiculoVenta.Color = color;
                vehiculoVenta.Tipo = tipo;
                vehiculoVenta.FechaMatriculacion = fechaMatriculacion;
                vehiculoVenta.Cilindrada = cilindrada;
                vehiculoVenta.Potencia = potencia;
                vehiculoVenta.Combustible = combustible;
                vehiculoVenta.Bastidor = bastidor;
                vehiculoVenta.Itv = itv;
                vehiculoVenta.UltimaInspeccion = fechaUltimaInspeccion;
                vehiculoVenta.ProximaInspeccion = fechaProximaInspeccion;
                vehiculoVenta.Observaciones = observaciones;
                vehiculoVenta.Precio = precio;
                vehiculoVenta.FechaInicioGarantia = fechaInicioGarantia;
                vehiculoVenta.MesesGarantia = mesesGarantia;

                // Routing through the entity overload means an edit can also trigger creation of
                // the customer vehicle.
                this.ChangeVehiculoVenta(vehiculoVenta);
            }
        }

        public void ChangeVehiculoVenta(VehiculoVenta vehiculoVenta)
        {
            if (vehiculoVenta == null)
            {
                throw new ArgumentNullException("vehiculoVenta");
            }

            IUnitOfWork unitOfWork = this._vehiculoVentaRepository.UnitOfWork;
            // The change is registered before the sold check, and the single
            // CommitAndRefreshChanges below runs after the optional vehicle creation.
            this._vehiculoVentaRepository.Modify(vehiculoVenta);

            // Example: IdVenta holds a sale id and no vehicle with plate 1234ABC exists yet, so
            // one is created; saving the same record again finds that plate and creates none.
            if (this.EstaVendido(vehiculoVenta) && !this.HayUnVehiculoParaElVehiculoDeVenta(vehiculoVenta))
            {
                var vehiculo = CrearVehiculo(vehiculoVenta);

                // The client is filled in before AddVehiculo, so the new vehicle is stored already
                // linked to the buyer of the sale.
                this.AsociarVehiculoConClienteDeVehiculoVenta(vehiculo, vehiculoVenta.IdVenta);

                // The new vehicle is added through the vehicle service, not through this
                // repository's unit of work.
                this._gestionVehiculoService.AddVehiculo(vehiculo);
            }

            unitOfWork.CommitAndRefreshChanges();
        }

        /// <summary>
        /// A missing id does nothing; a found entity is removed through the overload below.
        /// </summary>
        public void RemoveVehiculoVenta(Guid idGuid)
        {
            VehiculoVenta vehiculoVenta = this.BuscarVehiculoVentaPorId(idGuid).FirstOrDefault();

            if (vehiculoVenta != null)
            {
                this.RemoveVehiculoVenta(vehiculoVenta);
            }
        }

        public void RemoveVehiculoVenta(VehiculoVenta vehiculoVenta)
        {
            // Throws on null, then removes and commits with a refresh, as the change path does.
            if (vehiculoVenta == null)
            {
                throw new ArgumentNullException("vehiculoVenta");
            }

            IUnitOfWork unitOfWork = this._vehiculoVentaRepository.UnitOfWork;
            this._vehiculoVentaRepository.Remove(vehiculoVenta);
            unitOfWork.CommitAndRefreshChanges();
        }

        /// <summary>
        /// The four searches differ only in the specification passed to BuscarVehiculoVenta; each
        /// returns a list, which ChangeVehiculoVenta and RemoveVehiculoVenta reduce to its first
        /// element.
        /// </summary>
        public List<VehiculoVenta> BuscarVehiculoVentaPorMarcaYModelo(string marca, string modelo)
        {
            MarcaModeloVehiculoVentaSpecification specification = new MarcaModeloVehiculoVentaSpecification(marca, modelo);
            return this._vehiculoVentaRepository.BuscarVehiculoVenta(specification);
        }

        public List<VehiculoVenta> BuscarVehiculoVentaPorMatricula(string matricula)
        {
            MatriculaVehiculoVentaSpecification specification = new MatriculaVehiculoVentaSpecification(matricula);
            return this._vehiculoVentaRepository.BuscarVehiculoVenta(specification);
        }

        public List<VehiculoVenta> BuscarVehiculoVentaPorCodigo(string codigo)
        {
            CodigoVehiculoVentaSpecification specification = new CodigoVehiculoVentaSpecification(codigo);
            return this._vehiculoVentaRepository.BuscarVehiculoVenta(specification);
        }

        /// <summary>
        /// The id is nullable; how a null id filters is decided by the specification.
        /// </summary>
        public List<VehiculoVenta> BuscarVehiculoVentaPorId(Guid? id)
        {
            IdVehiculoVentaSpecification specification = new IdVehiculoVentaSpecification(id);
            return this._vehiculoVentaRepository.BuscarVehiculoVenta(specification);
        }

        /// <summary>
        /// Sets IdCliente from the sale only when a sale is found. Example: a null idVenta or no
        /// sale found leaves IdCliente unset; with several matches, the first sale's client is
        /// used.
        /// </summary>
        private void AsociarVehiculoConClienteDeVehiculoVenta(Vehiculo vehiculo, Guid? idVenta)
        {
            if (idVenta.HasValue)
            {
                var ventas = this._gestionVentaService.BuscarVentaPorId(idVenta);

                if (ventas.Count > 0)
                {
                    vehiculo.IdCliente = ventas[0].IdCliente;
                }
            }
        }

        /// <summary>
        /// Gives the vehicle a new key and copies only the identifying data; the plate copied here is what
        /// HayUnVehiculoParaElVehiculoDeVenta searches on later.
        /// </summary>
        private Vehiculo CrearVehiculo(VehiculoVenta vehiculoVenta)
        {
            Vehiculo vehiculoAAñadir;

            vehiculoAAñadir = new Vehiculo
             {
                 Id = Guid.NewGuid(),
                 Matricula = vehiculoVenta.Matricula,
                 Marca = vehiculoVenta.Marca,
                 Modelo = vehiculoVenta.Modelo,
                 Color = vehiculoVenta.Color,
                 Fecha = vehiculoVenta.FechaMatriculacion,
                 Bastidor = vehiculoVenta.Bastidor
             };

            return vehiculoAAñadir;
        }

        /// <summary>
        /// Decides whether a vehicle already exists by plate alone, so any customer vehicle with
        /// the same plate, even one from another record, blocks creation.
        /// </summary>
        private bool HayUnVehiculoParaElVehiculoDeVenta(VehiculoVenta vehiculoVenta)
        {
            if (vehiculoVenta == null)
            {
                throw new ArgumentNullException("vehiculoVenta");
            }

            //Buscar vehículos con la matrícula del vehículo de venta.

            var vehiculos = this._gestionVehiculoService.BuscarVehiculoPorMatricula(vehiculoVenta.Matricula);

            return vehiculos.Count > 0;
        }

        /// <summary>
        /// Example: IdVenta null gives false, Guid.Empty gives false, and any other id gives true,
        /// so Guid.Empty counts as no sale.
        /// </summary>
        private Boolean EstaVendido(VehiculoVenta vehiculoVenta)
        {
            return vehiculoVenta.IdVenta != Guid.Empty && vehiculoVenta.IdVenta != null;
        }
    }
}
