/*
 * Declares the FormaDePago repository contract, extending IRepository with one parameterless
 * search.
 */
using System.Collections.Generic;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.FormasDePago
{
    public interface IFormaDePagoRepository : IRepository<FormaDePago>
    {
        /// <summary>
        /// Has no specification parameter, so the caller cannot narrow the result.
        /// </summary>
        List<FormaDePago> BuscarFormaDePago();
    }
}
