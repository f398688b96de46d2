/*
 * Declares the ManoDeObra repository contract, extending IRepository with one search by
 * specification.
 */
using System.Collections.Generic;
using GestionConcesionarios.Dominio.Core;
using GestionConcesionarios.Dominio.Core.Specification;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Dominio.ModuloPrincipal.ManosDeObra
{
    public interface IManoDeObraRepository : IRepository<ManoDeObra>
    {
        /// <summary>
        /// Returns a List of the ManoDeObra entities selected by the caller's specification.
        /// </summary>
        List<ManoDeObra> BuscarManosDeObra(ISpecification<ManoDeObra> specification);
    }
}
