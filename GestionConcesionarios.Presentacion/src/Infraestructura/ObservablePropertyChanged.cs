/*
 * Provides fluent subscriptions to PropertyChanged on any INotifyPropertyChanged source. The
 * extension methods create subscriber objects that attach their handler at construction; Do or
 * DoOnce then sets the callback. Do or DoOnce must be called before the source raises an event,
 * since each handler invokes the callback directly. The three variants listen to named properties
 * (with an optional When condition), to any property, or to any property except named ones.
 * Dispose detaches the handler, and DoOnce chains Dispose after the callback so the subscription
 * ends after its first call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;

using GestionConcesionarios.Infraestructura.Helpers;

namespace GestionConcesionarios.Presentacion.Infraestructura
{
    public static class ObservablePropertyChanged
    {
        /// <summary>
        /// For example, vm.OnChanged(x =&gt; x.Fecha, x =&gt; x.IdCliente).Do(v =&gt; ...) runs
        /// only when one of those two names is raised.
        /// </summary>
        public static ManyPropertiesChangedSubscriber<TSource> OnChanged<TSource>(this TSource source,
            params Expression<Func<TSource, object>>[] properties) where TSource : class, INotifyPropertyChanged
        {
            return new ManyPropertiesChangedSubscriber<TSource>(source, properties);
        }

        public static AnyPropertyChangedSubscriber<TSource> OnAnyProperyChanged<TSource>(this TSource source) 
            where TSource : class, INotifyPropertyChanged
        {
            return new AnyPropertyChangedSubscriber<TSource>(source);
        }

        /// <summary>
        /// A call with no arguments resolves to the overload above, because C# prefers a method
        /// applicable in normal form over a params expansion.
        /// </summary>
        public static AnyPropertyChangedWithExceptionSubscriber<TSource> OnAnyProperyChanged<TSource>(this TSource source,
            params Expression<Func<TSource, object>>[] exceptionProperties) where TSource : class, INotifyPropertyChanged
        {
            return new AnyPropertyChangedWithExceptionSubscriber<TSource>(source, exceptionProperties);
        }
    }

    public class ManyPropertiesChangedSubscriber<TSource> : IDisposable where TSource : class, INotifyPropertyChanged
    {
        private readonly TSource _source;
        private readonly List<string> _propertiesToListen = new List<string>();
        private Action<TSource> _onChange;
        /// <summary>
        /// The default condition accepts every change, so without When every listened property
        /// fires.
        /// </summary>
        private Func<TSource, bool> _fireEventCondition = c => true;

        public ManyPropertiesChangedSubscriber(TSource source, params Expression<Func<TSource, object>>[] properties)
        {
            _source = source;
            _source.PropertyChanged += SourcePropertyChanged;
            SetPropertiesToListen(properties);
        }

        /// <summary>
        /// Only one condition is kept, so a second When replaces the first. It returns this, so
        /// When can be chained before Do.
        /// </summary>
        public ManyPropertiesChangedSubscriber<TSource> When(Func<TSource, bool> condition)
        {
            if (condition == null)
                throw new ArgumentNullException("condition");

            _fireEventCondition = condition;
            return this;
        }

        private bool CanFireEvent(TSource source)
        {
            return _fireEventCondition(source);
        }

        /// <summary>
        /// The condition runs for every raised change, including unlisted ones, and before the name
        /// check. It receives null when the sender is not a TSource.
        /// </summary>
        private void SourcePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!CanFireEvent(sender as TSource))
                return;

            if (IsPropertyToListen(e.PropertyName))
                _onChange(sender as TSource);
        }

        /// <summary>
        /// Replaces any earlier callback and returns the subscriber itself, so disposing the result
        /// detaches the handler.
        /// </summary>
        public IDisposable Do(Action<TSource> onChanged)
        {
            _onChange = onChanged;
            return this;
        }

        /// <summary>
        /// Executes observation only once and dispose it
        /// </summary>
        public void DoOnce(Action<TSource> onChanged)
        {
            // Delegates run in the order they were added, so the callback sees the change before
            // Dispose detaches the handler. If the callback throws, Dispose is not reached.
            _onChange = onChanged;
            _onChange += x => Dispose();
        }

        public void Dispose()
        {
            // Removing a handler that is no longer attached does nothing, so calling Dispose
            // repeatedly is harmless.
            _source.PropertyChanged -= SourcePropertyChanged;
        }

        private void SetPropertiesToListen(IEnumerable<Expression<Func<TSource, object>>> exceptionProperties)
        {
            foreach (Expression<Func<TSource, object>> expression in exceptionProperties)
            {
                var propertyName = ExpressionHelper.GetPropertyName(expression);
                // Expressions for which GetPropertyName returns an empty name are skipped.
                if (propertyName.Length > 0)
                    _propertiesToListen.Add(propertyName);
            }
        }

        private bool IsPropertyToListen(string propertyName)
        {
            // List.Contains compares names case-sensitively. A null or empty name, raised to
            // signal that all properties changed, matches nothing, so such events are ignored.
            return _propertiesToListen.Contains(propertyName);
        }
    }

    public class AnyPropertyChangedWithExceptionSubscriber<TSource> : IDisposable where TSource : class, INotifyPropertyChanged
    {
        private readonly TSource _source;
        private readonly List<string> _propertyExceptions = new List<string>();
        private Action<TSource> _onChange;

        public AnyPropertyChangedWithExceptionSubscriber(TSource source, params Expression<Func<TSource, object>>[] exceptionProperties)
        {
            _source = source;
            _source.PropertyChanged += SourcePropertyChanged;
            SetPropertyExceptions(exceptionProperties);
        }

        private void SourcePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A null or empty property name is never in the exception list, so such events always
            // reach the callback.
            if (!IsPropertyException(e.PropertyName))
                _onChange(sender as TSource);
        }

        public IDisposable Do(Action<TSource> onChanged)
        {
            _onChange = onChanged;
            return this;
        }

        public void DoOnce(Action<TSource> onChanged)
        {
            _onChange = onChanged;
            _onChange += x => Dispose();
        }

        public void Dispose()
        {
            _source.PropertyChanged -= SourcePropertyChanged;
        }

        private void SetPropertyExceptions(IEnumerable<Expression<Func<TSource, object>>> exceptionProperties)
        {
            foreach (Expression<Func<TSource, object>> expression in exceptionProperties)
            {
                var propertyName = ExpressionHelper.GetPropertyName(expression);
                if (propertyName.Length > 0)
                    _propertyExceptions.Add(propertyName);
            }
        }

        private bool IsPropertyException(string propertyName)
        {
            return _propertyExceptions.Contains(propertyName);
        }
    }

    public class AnyPropertyChangedSubscriber<TSource> : IDisposable where TSource : class, INotifyPropertyChanged
    {
        private readonly TSource _source;
        private Action<TSource> _onChange;

        public AnyPropertyChangedSubscriber(TSource source)
        {
            _source = source;
            _source.PropertyChanged += SourcePropertyChanged;
        }

        private void SourcePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Fires for every raised change, whatever its property name.
            _onChange(sender as TSource);
        }

        public IDisposable Do(Action<TSource> onChanged)
        {
            _onChange = onChanged;
            return this;
        }

        public void DoOnce(Action<TSource> onChanged)
        {
            _onChange = onChanged;
            _onChange += x => Dispose();
        }

        public void Dispose()
        {
            _source.PropertyChanged -= SourcePropertyChanged;
        }
    }
}
