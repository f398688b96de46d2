using Autofac;
using System;
using System.Windows.Forms;
using GestionConcesionarios.Presentacion.Infraestructura.Mediator;

namespace GestionConcesionarios.Presentacion.Infraestructura
{
    /// <summary>
    /// Manages the life time scopes and creates the forms
    /// </summary>
    public class FormContext<TForm> : IFormContext where TForm : Form
    {
        /// <summary>
        /// Owned scope unless replaced by a parent's scope in Init.
        /// </summary>
        private ILifetimeScope _contextLifetimeScope;
        private bool _isContextOfFather;

        public FormContext(ILifetimeScope lifetimeScope)
        {
            if (lifetimeScope == null)
                throw new ArgumentNullException("lifetimeScope");
            // A child scope, so components resolved for this form are disposed with it.
            _contextLifetimeScope = lifetimeScope.BeginLifetimeScope();
        }

        /// <summary>
        /// Create the form injeting its parent contextLifetimeScope
        /// </summary>
        /// <returns>A form of the TForm type</returns>
        public DialogResult Init()
        {
            var form = _contextLifetimeScope.Resolve<TForm>();
            return form.ShowDialog();
        }

        /// <summary>
        /// The message is sent after the form is resolved so its presenter is already registered to
        /// receive it, and before ShowDialog, which would block until close.
        /// </summary>
        public void Init(ILifetimeScope context, FormWithParameterAndMediator formType)
        {
            // The parameters with the ILifetimeScope are used to pass the LifetimeScopeContext of a form (father) to its form (child)
            if (context != null)
            {
                // The scope created in the constructor is replaced here.
                _contextLifetimeScope = context;
                _isContextOfFather = true;
            }

            var form = _contextLifetimeScope.Resolve<TForm>();

            // If the form has parameters, notify its form colleagues to send it
            if (formType.Parameter != null)
                formType.Mediator.NotifyColleagues(formType.MediatorMessage, formType.Parameter);
            else
                formType.Mediator.NotifyColleagues(formType.MediatorMessage);

            // This is a blocking method, so it will block the creation of the rest of forms until it is closed
            form.ShowDialog();
        }

        #region IDisposable Members

        public void Dispose()
        {
            // A parent's scope is left for the parent to dispose.
            if (!_isContextOfFather)
                if (_contextLifetimeScope != null)
                    _contextLifetimeScope.Dispose();
        }

        #endregion
    }
}
