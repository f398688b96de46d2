/*
 * Contracts shared by presentation models: property-change notification, validation errors,
 * disposal and change tracking, plus hooks to ask whether a model was persisted and to refresh
 * every bound property.
 */
using System;
using System.ComponentModel;
using GestionConcesionarios.Presentacion.Infraestructura;

namespace GestionConcesionarios.Presentacion.Base
{
    public interface IModel : INotifyPropertyChanged, IDataErrorInfo, IDisposable, IPropertyChangedTracker
    {
        object GetTarget();
    }

    public interface IPersistentModel
    {
        bool HasBeenPersisted();
    }

    public interface IViewConfigurator
    {
        void FireAllPropertiesChanged(bool isModelValid);
    }
}
