using System;

namespace GestionConcesionarios.Presentacion.Base
{
    /// <summary>
    /// Marks the forms that the view module registers and the form contexts resolve.
    /// </summary>
    public interface IView
    {
    }

    /// <summary>
    /// Marks the presenters that the presenter module registers per form scope; the scope disposes
    /// them with their form.
    /// </summary>
    public interface IPresenter : IDisposable
    {
    }

    /// <summary>
    /// Marks the classes that build view models, which the model module registers.
    /// </summary>
    public interface IModelFactory
    {
    }
}
