using System;
using GestionConcesionarios.Presentacion.Infraestructura;
using GestionConcesionarios.Presentacion.Infraestructura.Mediator;

namespace GestionConcesionarios.Presentacion.Base
{
    /// <summary>
    /// Base class for Presenters of the application. This class holds all the logic for a form of the situated on the 
    /// Presentación layer. This class is only able to create a presenter with the MediatorManager and also new forms. 
    /// Hence, New presenters should inherit from this class.
    /// </summary>
    public class PresenterWithMediatorBase : PresenterBase, IDisposable
    {
        /// <summary>
        /// Our Mediator Manager which holds all the mediators from the forms.
        /// </summary>
        protected readonly IMediatorManager _mediatorManager;

        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="mediatorManager">Instance of IMediatorManager</param>
        public PresenterWithMediatorBase(IMediatorManager mediatorManager)
        {
            // Stored so Dispose can unregister this presenter from the mediators.
            _mediatorManager = mediatorManager;
        }

        #region IDisposable Members

        /// <summary>
        /// Dispose the presenter, it is needed to call it because this way we unregister the Presenter from the Mediator, 
        /// thus the Presenter will not receive all the messages which send the rest of presenters.
        /// </summary>
        public override void Dispose()
        {
            // Unregister this from Mediators
            _mediatorManager.Unregister(this);

            // Unregistering first stops mediator messages before handlers are cleared.
            base.Dispose();
        }

        #endregion
    }
}
