/*
 * Contract for a disposable form context set up from an Autofac lifetime scope and a form, whose
 * parameterless Init yields a DialogResult.
 */
using System;
using System.Windows.Forms;
using Autofac;

namespace GestionConcesionarios.Presentacion.Infraestructura
{
    public interface IFormContext : IDisposable
    {
        DialogResult Init();
        void Init(ILifetimeScope context, FormWithParameterAndMediator formType);
    }
}
