/*
 * Records which property names changed on a model, reports whether anything is dirty, and lets
 * callers clear the record.
 */
using System.Collections.Generic;

namespace GestionConcesionarios.Presentacion.Infraestructura
{
    public interface IPropertyChangedTracker
    {
        IEnumerable<string> ChangedProperties { get; }
        void ClearChangedProperties();
        void TrackPropertyChange(string propertyName);
        bool IsDirty { get; }
    }
}
