/*
 * Marks a method as the handler for a named mediator message, optionally naming the type of
 * parameter it receives.
 */
using System;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.Infraestructura.Mediator
{
    [AttributeUsage(AttributeTargets.Method)]
    public class MediatorMessageSinkAttribute : Attribute
    {
        public string Message { get; private set; }

        public Type ParameterType { get; set; }

        public MediatorMessageSinkAttribute(string message)
        {
            Message = message;
        }
    }
}
