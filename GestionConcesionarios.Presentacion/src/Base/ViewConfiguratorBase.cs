/*
 * Base for view configurators that wrap a presenter and relay its change notifications. When the
 * presenter implements INotifyPropertyChanged, any change it reports sets IsModelValid to false.
 * It then raises PropertyChanged for every name the subclass returns from GetPropertyNames.
 */
namespace GestionConcesionarios.Presentacion.Base
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    public abstract class ViewConfiguratorBase<TPresenter> : INotifyPropertyChanged, IViewConfigurator
    {
        protected string[] PropertyNames;

        protected abstract IEnumerable<string> GetPropertyNames();

        public event PropertyChangedEventHandler PropertyChanged;

        protected ViewConfiguratorBase(TPresenter presenter)
        {
            // Presenter must be assigned before registration, because registration reads it to
            // decide whether to subscribe.
            Presenter = presenter;

            RegisterPresenterNotification();
        }

        private void RegisterPresenterNotification()
        {
            if (Presenter is INotifyPropertyChanged)
            {
                INotifyPropertyChanged notifyPropertyChanged = Presenter as INotifyPropertyChanged;
                notifyPropertyChanged.PropertyChanged += PresenterPropertyChanged;
            }
        }

        private void PresenterPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The property name the presenter reports is ignored: any change re-announces every
            // exposed property and resets IsModelValid to false.
            FireAllPropertiesChanged(false);
        }

        protected void FireAllPropertiesChanged()
        {
            // GetPropertyNames is called again on each broadcast, and a null name in it stops the
            // loop with ArgumentNullException.
            foreach (var propertyName in GetPropertyNames())
            {
                OnPropertyChanged(propertyName);
            }
        }

        protected void OnPropertyChanged(string propertyName)
        {
            if (propertyName == null) throw new ArgumentNullException("propertyName");

            // Copying the delegate to a local means a handler removed after the null check cannot
            // leave a null to invoke.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        protected TPresenter Presenter { get; private set; }

        protected bool IsModelValid { get; set; }

        public void FireAllPropertiesChanged(bool isModelValid)
        {
            IsModelValid = isModelValid;
            FireAllPropertiesChanged();
        }
    }
}
