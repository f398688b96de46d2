using System;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Dynamic;
using System.Windows.Forms;
using GestionConcesionarios.Presentacion.Infraestructura;

namespace GestionConcesionarios.Presentacion.Base
{
    /// <summary>
    /// Presenter which has no access to MediatorManager, so it cannot notify to other forms or recieve notifications from other forms.
    /// It also cannot register its form in MediatorManager.
    /// </summary>
    public abstract class PresenterBase : INotifyPropertyChanged, IPresenter
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void Dispose()
        {
            this.PropertyChanged = null;
        }

        /// <summary>
        /// Accepts t =&gt; t.Prop; the unary case covers value-type properties boxed to object by
        /// the conversion.
        /// </summary>
        public void NotifyPropertyChanged<T>(Expression<Func<T, object>> exp) where T : PresenterBase
        {
            // Get the property name fired PropertyChanged
            if (exp.Body is MemberExpression)
                this.OnPropertyChanged(((MemberExpression)exp.Body).Member.Name);
            else if (exp.Body is UnaryExpression)
                this.OnPropertyChanged(((MemberExpression)((UnaryExpression)exp.Body).Operand).Member.Name);
            else
                throw new ArgumentException(string.Format("Expressions of {0} type are not supported.", exp.Body.GetType().Name));
        }

        /// <summary>
        /// Accepts an untyped lambda such as t =&gt; t.Model: it runs on a recorder that keeps the
        /// name of the member it reads.
        /// </summary>
        public void NotifyPropertyChanged(Func<dynamic, object> exp)
        {
            var recorder = new MemberNameRecorder();
            exp(recorder);
            this.OnPropertyChanged(recorder.Name);
        }

        private class MemberNameRecorder : DynamicObject
        {
            public string Name;

            public override bool TryGetMember(GetMemberBinder binder, out object result)
            {
                Name = binder.Name;
                result = null;
                return true;
            }
        }

        /// <summary>
        /// Raised with the property name so bindings refresh that property.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
