using System;
using System.CodeDom;
using System.Windows.Forms;
using Autofac;
using DevExpress.XtraLayout;
using GestionConcesionarios.Presentacion.Infraestructura.Mediator;

namespace GestionConcesionarios.Presentacion.Infraestructura
{
    /// <summary>
    /// Registered with the mediator so the "OpenForm" and "OpenFormWithParameter" messages reach
    /// the sink methods below.
    /// </summary>
    [RegisterInMediator(MediatorEnumerator.FormManager)]
    public class FormManager
    {
        /// <summary>
        /// Builds a form context for a given form type; each open request asks it for a fresh
        /// context.
        /// </summary>
        private readonly Func<Type, IFormContext> _formContextFactory; 

        public FormManager( Func<Type,IFormContext> formContextFactory )
        {
            _formContextFactory = formContextFactory;
        }

        /// <summary>
        /// Opens the form.
        /// </summary>
        /// <param name="formType">Type of the form.</param>
        /// <exception cref="System.ArgumentNullException">formType</exception>
        [MediatorMessageSink( "OpenForm", ParameterType = typeof( Type ) )]
        public void OpenForm( Type formType )
        {
            if (formType == null)
            {
                throw new ArgumentNullException( "formType" );
            }

            // A request whose type is the parameter wrapper itself is ignored here; parameterised
            // opening goes through OpenFormWithParameter, which reads the target form type from
            // the wrapper.
            if( formType == typeof( FormWithParameterAndMediator  ) )
            {
                return;
            }

            // The context is disposed as soon as Init returns, so anything the form needs
            // afterwards must not depend on the context staying alive past this block.
            using( var context = _formContextFactory( formType ) )
            {
                context.Init();
            }
        }

        /// <summary>
        /// Opens the form with parameter.
        /// </summary>
        /// <param name="formType">Type of the form.</param>
        /// <exception cref="System.ArgumentNullException">formType</exception>
        [MediatorMessageSink( "OpenFormWithParameter", ParameterType = typeof( FormWithParameterAndMediator ) )]
        public void OpenFormWithParameter( FormWithParameterAndMediator formType )
        {
            if (formType == null)
            {
                throw new ArgumentNullException( "formType" );
            }

            // The context is built from the wrapper's FormType, not from the wrapper, and Init
            // receives both the wrapper's lifetime scope and the wrapper itself so the form can
            // read Parameter, Mediator and MediatorMessage.
            using( var context = _formContextFactory( formType.FormType ) )
            {
                context.Init( formType.Context, formType );
            }
        }
    }

    /// <summary>
    /// Carries everything a parameterised open needs: which form, the parameter, and the mediator,
    /// message and lifetime scope to hand to the form.
    /// </summary>
    public class FormWithParameterAndMediator
    {
        /// <summary>
        /// Gets or sets the type of the form.
        /// </summary>
        /// <value>
        /// The type of the form.
        /// </value>
        public Type FormType { get; set; }

        /// <summary>
        /// Gets or sets the mediator.
        /// </summary>
        /// <value>
        /// The mediator.
        /// </value>
        public IMediator Mediator { get; set; }

        /// <summary>
        /// Gets or sets the parameter.
        /// </summary>
        /// <value>
        /// The parameter.
        /// </value>
        public object Parameter { get; set; }

        /// <summary>
        /// Gets or sets the mediator message.
        /// </summary>
        /// <value>
        /// The mediator message.
        /// </value>
        public string MediatorMessage { get; set; }

        /// <summary>
        /// Gets or sets the context.
        /// </summary>
        /// <value>
        /// The context.
        /// </value>
        public ILifetimeScope Context { get; set; }
    }
}
