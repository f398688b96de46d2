/*
 * Declares package operations in which a package is identified by three Guids together: an
 * article, a labour item and a service package. No single id is used anywhere in this contract.
 */
using System;
using System.Collections.Generic;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionPaquetes
{
    public interface IGestionPaqueteService
    {
        #region Métodos públicos

        void AddPaquete(Paquete paquete);

        void AddPaquete(
                            Guid idArticulo,
                            Guid idManoDeObra,
                            Guid idPaqueteDeServicio);

        void ChangePaquete(Paquete paquete);

        /// <summary>
        /// Change, remove and lookup take the three ids as nullable, while AddPaquete requires all
        /// three.
        /// </summary>
        void ChangePaquete(
                            Guid? idArticulo,
                            Guid? idManoDeObra,
                            Guid? idPaqueteDeServicio);
        void RemovePaquete(Paquete paquete);

        void RemovePaquete(Guid? idArticulo, Guid? idManoDeObra, Guid? idPaqueteDeServicio);

        List<Paquete> BuscarPaquetePorId(Guid? idArticulo, Guid? idManoDeObra, Guid? idPaqueteDeServicio);
        #endregion
    }
}
