/*
 * Reads PaqueteDeServicio entities that satisfy a domain specification, loading two related paths,
 * Paquete.Articulo and Paquete.ManoDeObra, from the main module's unit of work. The Repository
 * base holds the unit of work given to the constructor. The query method casts it back and runs
 * two queries against the same set. It merges their results and removes repeats before returning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GestionConcesionarios.Dominio.ModuloPrincipal.PaquetesDeServicio;
using GestionConcesionarios.Infraestructura.Data.Core;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.UnitOfWork;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.Core.Extensiones;
using System.Globalization;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Resources;

namespace GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Repositorios
{
    public class PaqueteDeServicioRepository : Repository<PaqueteDeServicio>, IPaqueteDeServicioRepository
    {

        #region Constructors & Destructor

        public PaqueteDeServicioRepository(IMainModuleUnitOfWork unitOfWork)
            : base(unitOfWork)
        {
        }

        #endregion

                
        #region IPaqueteDeServicioRepository Members

        /// <summary>
        /// Two queries load the Articulo and the ManoDeObra paths; each matching package is returned
        /// once.
        /// </summary>
        public List<PaqueteDeServicio> BuscarPaqueteDeServicio(ISpecification<PaqueteDeServicio> specification)
        {
            if (specification == null)
            {
                throw new ArgumentNullException("specification");
            }

            // When the cast fails, neither query runs and the method throws below. When it
            // succeeds, the store is queried twice, once per Include path.
            IMainModuleUnitOfWork unitOfWorkStore = this.UnitOfWork as IMainModuleUnitOfWork;
            if (unitOfWorkStore != null)
            {
                //Cargar manualmente los conjuntos de relaciones articulo
                var resultado = unitOfWorkStore.PaquetesDeServicios

                .Include("Paquete.Articulo")
                .Where(specification.SatisfiedBy())
                .ToList();

                // A second query over the same specification loads the ManoDeObra path; the context
                // returns the same package objects, which Distinct keeps once.
                resultado.AddRange(
                    unitOfWorkStore.PaquetesDeServicios

                    .Include("Paquete.ManoDeObra")
                    .Where(specification.SatisfiedBy())
                    .ToList()
                );

                // Distinct works on the combined list. For example, 3 matching packages give 6
                // entries before it and 3 after, when the second query's objects compare equal to
                // the first's. The final ToList returns a new list rather than the combined one.
                return resultado.Distinct().ToList();
                
            }

            throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, Messages.exception_InvalidStoreContext, this.GetType().Name));
        }

        #endregion
    }
}
