/*
 * Records which property names have changed, with no duplicates, so callers can ask whether an
 * object is dirty and clear the record after saving or reloading.
 */
using System.Collections.Generic;

namespace GestionConcesionarios.Presentacion.Infraestructura
{
    public class PropertyChangedTracker : IPropertyChangedTracker
    {
        private readonly List<string> _changedProperties = new List<string>();
        public IEnumerable<string> ChangedProperties
        {
            // Exposes the live list rather than a copy, so a caller holding it sees later
            // additions and clears.
            get { return _changedProperties; }
        }

        public void ClearChangedProperties()
        {
            _changedProperties.Clear();
        }

        public void TrackPropertyChange(string propertyName)
        {
            // Linear lookup keeps each name once, so tracking "Nombre" twice still leaves a single
            // entry and IsDirty stays true until ClearChangedProperties runs.
            if (_changedProperties.Contains(propertyName) == false)
                _changedProperties.Add(propertyName);
        }

        public bool IsDirty
        {
            get { return _changedProperties.Count > 0; }
        }
    }
}
