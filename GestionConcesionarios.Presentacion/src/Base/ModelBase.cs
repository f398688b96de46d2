/*
 * Base for form models that hands change tracking to a private PropertyChangedTracker, raises
 * PropertyChanged on request and reports no validation errors unless a subclass overrides the
 * indexer or Error. Raising the event and tracking a change are separate calls, so
 * OnPropertyChanged does not mark the model dirty and TrackPropertyChange does not notify
 * bindings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using GestionConcesionarios.Presentacion.Infraestructura;

namespace GestionConcesionarios.Presentacion.Base
{
    public abstract class ModelBase : IModel
    {
        #region IModel Members
        public virtual event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region IPropertyChangedTracker Members
        /// <summary>
        /// Created once per model and never replaced, so dirty state lasts until
        /// ClearChangedProperties is called.
        /// </summary>
        readonly IPropertyChangedTracker _propertyChangedTracker = new PropertyChangedTracker();
        public virtual IEnumerable<string> ChangedProperties
        {
            get { return _propertyChangedTracker.ChangedProperties; }
        }

        public virtual bool IsDirty
        {
            get { return _propertyChangedTracker.IsDirty; }
        }

        /// <summary>
        /// Returns an empty string for every column name; a subclass overrides it to give a message
        /// for a column.
        /// </summary>
        public virtual string this[string columnName]
        {
            get { return string.Empty; }
        }

        public virtual string Error
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// A plain stored flag, never computed from Error or the indexer, so whoever validates must
        /// set it.
        /// </summary>
        public bool IsValid { get; set; }

        public virtual void ClearChangedProperties()
        {
            _propertyChangedTracker.ClearChangedProperties();
        }

        public virtual void TrackPropertyChange(string propertyName)
        {
            // Checked here, before the tracker ever sees a null name.
            if (propertyName == null)
                throw new ArgumentNullException("propertyName");

            _propertyChangedTracker.TrackPropertyChange(propertyName);
        }
        #endregion


        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #region IObserverTarget Members

        /// <summary>
        /// Gives itself as the observed object; a subclass may return another target instead.
        /// </summary>
        public virtual object GetTarget()
        {
            return this;
        }

        #endregion

        #region IDisposable Members

        protected virtual void DoDispose()
        {
        }

       /// <summary>
       /// Runs DoDispose, then detaches PropertyChanged handlers.
       /// </summary>
       public void Dispose()
       {
           DoDispose();
           PropertyChanged = null;
       }

        #endregion
    }
}
