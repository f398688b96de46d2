/*
 * Keeps vehicle records through one repository and its unit of work. The entity overloads add,
 * modify or remove a vehicle and commit immediately. The overloads that take separate values
 * either build a new Vehiculo or load one by id and overwrite its descriptive fields before
 * delegating. Searches by id, registration (Matricula), or make and model each build a
 * specification and return the repository's list. Change and delete by id act on the first match
 * only and do nothing when no vehicle is found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GestionConcesionarios.Dominio.ModuloPrincipal.Vehiculos;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionVehiculos
{
    public class GestionVehiculoService : Core.Container.IAplicacionService, IGestionVehiculoService
    {
        #region Attributes

        /// <summary>
        /// The single data source; every search goes through it and every write commits through its
        /// UnitOfWork.
        /// </summary>
        private readonly IVehiculoRepository _vehiculoRepository;

        #endregion

        #region Constructors

        public GestionVehiculoService(IVehiculoRepository vehiculoRepository)
        {
            if (vehiculoRepository == null)
            {
                throw new ArgumentNullException("vehiculoRepository");
            }

            _vehiculoRepository = vehiculoRepository;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Añade un nuevo vehículo
        /// </summary>
        public void AddVehiculo(Vehiculo vehiculo)
        {
            var unitOfWork = _vehiculoRepository.UnitOfWork;

            _vehiculoRepository.Add(vehiculo);

            // Adds commit with Commit; the change and remove paths use CommitAndRefreshChanges
            // instead.
            unitOfWork.Commit();
        }

        /// <summary>
        /// Añadimos nuevo Vehiculo a partir de sus datos.
        /// </summary>
        public void AddVehiculo(Guid id, string matricula, string marca, string modelo, string color, DateTime? fecha, string bastidor)
        {
            // The id comes from the caller and nothing is validated, so null strings or a null
            // Fecha are stored as passed.
            var vehiculo = new Vehiculo
            {
                Id            = id,
                Matricula     = matricula,
                Marca         = marca,
                Modelo        = modelo,
                Color         = color,
                Fecha         = fecha,
                Bastidor      = bastidor
            };

            AddVehiculo(vehiculo);
        }

        /// <summary>
        /// Modificamos un vehiculo existente
        /// </summary>
        public void ChangeVehiculo(Guid idGuid, string matricula, string marca, string modelo, string color, DateTime? fecha, string bastidor)
        {
            // Only the first vehicle the id search returns is edited; an unknown id makes the call
            // a silent no-op.
            var vehiculo = BuscarVehiculoPorId(idGuid).FirstOrDefault();

            if (vehiculo != null)
            {
                // Id is not reassigned. The six descriptive fields are all overwritten, null
                // included, so a caller must resend any value it wants to keep.
                vehiculo.Matricula     = matricula;
                vehiculo.Marca         = marca;
                vehiculo.Modelo        = modelo;
                vehiculo.Color         = color;
                vehiculo.Fecha         = fecha;
                vehiculo.Bastidor      = bastidor;
                ChangeVehiculo(vehiculo);
            }
        }
    
        /// <summary>
        /// Modificamos un vehiculo existente.
        /// </summary>
        public void ChangeVehiculo(Vehiculo vehiculo)
        {
            // Both entity overloads for change and remove reject null before any repository call.
            if (vehiculo == null)
            {
                throw new ArgumentNullException("vehiculo");
            }

            var unitOfWork = _vehiculoRepository.UnitOfWork;

            _vehiculoRepository.Modify(vehiculo);

            unitOfWork.CommitAndRefreshChanges();
        }

        /// <summary>
        /// Eliminamos un vehiculo
        /// </summary>
        public void RemoveVehiculo(Guid idGuid)
        {
            // A missing vehicle leaves nothing removed and nothing committed, and no error is
            // raised.
            var vehiculo = BuscarVehiculoPorId(idGuid).FirstOrDefault();

            if (vehiculo != null)
            {
                RemoveVehiculo(vehiculo);
            }
        }

        /// <summary>
        /// Eliminamos un vehiculo.
        /// </summary>
        public void RemoveVehiculo(Vehiculo vehiculo)
        {
            if (vehiculo == null)
            {
                throw new ArgumentNullException("vehiculo");
            }

            var unitOfWork = _vehiculoRepository.UnitOfWork;

            _vehiculoRepository.Remove(vehiculo);

            unitOfWork.CommitAndRefreshChanges();
        }

        /// <summary>
        /// Buscar marca y modelo de vehiculo
        /// </summary>
        public List<Vehiculo> BuscarVehiculoPorMarcaYModelo(string marca, string modelo)
        {
            // Make and model go into one specification together, so how a null or partial value is
            // matched is decided there.
            var spec = new MarcaModeloVehiculoSpecification(marca, modelo);
            return _vehiculoRepository.BuscarVehiculo(spec);
        }
    
        /// <summary>
        /// Búsqueda usando Specifications por la matricula del vehiculo.
        /// </summary>
        public List<Vehiculo> BuscarVehiculoPorMatricula(string matricula)
        {
            // The result is a list, so more than one vehicle with the same registration would all
            // be returned.
            var spec = new MatriculaVehiculoSpecification(matricula);

            return _vehiculoRepository.BuscarVehiculo(spec);
        }

        /// <summary>
        /// Búsqueda usando especificación para vehículos por Id.
        /// </summary>
        public List<Vehiculo> BuscarVehiculoPorId(Guid? id)
        {
            // The change and delete by id both rely on this lookup; a null id is passed straight
            // to the specification.
            var spec = new IdVehiculoSpecification(id);

            return _vehiculoRepository.BuscarVehiculo(spec);
        }

        #endregion
    }
}
