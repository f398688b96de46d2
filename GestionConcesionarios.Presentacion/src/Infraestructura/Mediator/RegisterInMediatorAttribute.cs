using System;

namespace GestionConcesionarios.Presentacion.Infraestructura.Mediator
{
    /// <summary>
    /// AllowMultiple lets one class join several mediators, one attribute per mediator; Inherited
    /// carries the registrations to subclasses.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public class RegisterInMediatorAttribute : Attribute
    {
        /// <summary>
        /// The mediator this class is registered in; fixed at construction.
        /// </summary>
        public MediatorEnumerator Mediator { get; private set; }

        /// <summary>
        /// Registro de un objeto de tipo TView en los mediators referenciados.
        /// </summary>
        public RegisterInMediatorAttribute(MediatorEnumerator mediator)
        {
            Mediator = mediator;
        }
    }
}
