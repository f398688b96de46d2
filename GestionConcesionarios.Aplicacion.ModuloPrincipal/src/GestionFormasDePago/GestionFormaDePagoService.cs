/*
 * Application service that lists payment methods by handing the call straight to the injected
 * FormaDePago repository. It holds no state beyond that repository.
 */
using GestionConcesionarios.Aplicacion.Core.Container;
using GestionConcesionarios.Dominio.ModuloPrincipal.FormasDePago;
using GestionConcesionarios.Infraestructura.Data.ModuloPrincipal.Modelo;
using System;
using System.Collections.Generic;

namespace GestionConcesionarios.Aplicacion.ModuloPrincipal.GestionFormasDePago
{
    public class GestionFormaDePagoService : IAplicacionService, IGestionFormaDePagoService
    {
        #region Atributos
        private readonly IFormaDePagoRepository _formaDePagoRepository;
        #endregion

        #region Constructores
        public GestionFormaDePagoService(IFormaDePagoRepository formaDePagoRepository)
        {
            // Rejecting a null repository at construction means BuscarTodasLasFormasDePago never
            // has to check it.
            if (formaDePagoRepository == null)
            {
                throw new ArgumentNullException("formaDePagoRepository");
            }
            _formaDePagoRepository = formaDePagoRepository;
        }
        #endregion

        #region Metodos públicos

        public List<FormaDePago> BuscarTodasLasFormasDePago()
        {
            // No filtering or ordering happens here, and the list comes back exactly as the
            // repository returns it.
            return _formaDePagoRepository.BuscarFormaDePago();
        }
        #endregion
    }
}
