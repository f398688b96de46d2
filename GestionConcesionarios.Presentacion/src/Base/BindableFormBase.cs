using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Forms;
using Autofac;

namespace GestionConcesionarios.Presentacion.Base
{
    /// <summary>
    /// Base of the screens: a form the view module registers, with the help file and the
    /// presenter-to-control bindings that the screens set up.
    /// </summary>
    public class BindableFormBase : Form, IView
    {
        /// <summary>
        /// The screens chain their binding sources (Model, ModelReadOnly, the lists) to the presenter's
        /// source by DataMember, and the Load handler hands the presenter in. Mono's BindingSource
        /// reads no member of a parent source and doesn't follow the presenter's and the models'
        /// PropertyChanged, so each chained source is given the member's value itself, now and
        /// whenever the member or the value changes.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            var links = GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Where(f => f.FieldType == typeof(BindingSource))
                .Select(f => (BindingSource)f.GetValue(this))
                .Where(s => s != null && s.DataSource is BindingSource && !string.IsNullOrEmpty(s.DataMember))
                .Select(s => Tuple.Create(s, (BindingSource)s.DataSource, s.DataMember)).ToList();
            foreach (var link in links)
                link.Item1.DataSource = null;
            // Mono writes an empty editor as DBNull, which no model property takes: it is written
            // as null.
            foreach (var binding in BindingsOf(this))
                binding.Parse += (sender, args) =>
                {
                    if (args.Value == DBNull.Value)
                        args.Value = null;
                };
            base.OnLoad(e);
            while (links.Count > 0)
            {
                var next = links.First(l => !links.Any(o => o.Item1 == l.Item2));
                links.Remove(next);
                Follow(next.Item1, next.Item2, next.Item3);
            }
        }

        private static IEnumerable<Binding> BindingsOf(Control control)
        {
            return control.DataBindings.Cast<Binding>().Concat(control.Controls.Cast<Control>().SelectMany(BindingsOf));
        }

        private static void Follow(BindingSource source, BindingSource parent, string member)
        {
            INotifyPropertyChanged owner = null, value = null;
            Action update = null;
            PropertyChangedEventHandler ownerChanged = (sender, e) =>
            {
                if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == member)
                    update();
            };
            PropertyChangedEventHandler valueChanged = (sender, e) =>
            {
                // Only the changed property's bindings read it again, so an edit not yet written
                // by another control stays.
                foreach (Binding binding in source.CurrencyManager.Bindings)
                    if (string.IsNullOrEmpty(e.PropertyName) || binding.BindingMemberInfo.BindingField == e.PropertyName)
                        binding.ReadValue();
            };
            update = () =>
            {
                if (owner != null) owner.PropertyChanged -= ownerChanged;
                if (value != null) value.PropertyChanged -= valueChanged;
                var data = parent.DataSource;
                var item = data == null || data is Type ? null : data is IList ? (parent.Count > 0 && parent.Position >= 0 ? parent.Current : null) : data;
                var property = item == null ? null : TypeDescriptor.GetProperties(item)[member];
                var memberValue = property == null ? null : property.GetValue(item);
                owner = item as INotifyPropertyChanged;
                value = memberValue is IList ? null : memberValue as INotifyPropertyChanged;
                if (owner != null) owner.PropertyChanged += ownerChanged;
                if (value != null) value.PropertyChanged += valueChanged;
                try
                {
                    // The same object again may hold other values or lists now: it is read again.
                    if (ReferenceEquals(source.DataSource, memberValue))
                        source.ResetBindings(false);
                    else
                        source.DataSource = memberValue;
                }
                catch (ArgumentException)
                {
                    // A value a control can't show: .NET's formatting bindings report it and go on,
                    // Mono's throw it out of the push.
                }
            };
            // A parent given another object, or the same one read again, resets its list.
            parent.ListChanged += (sender, e) =>
            {
                if (e.ListChangedType == ListChangedType.Reset)
                    update();
            };
            parent.CurrentChanged += (sender, e) => update();
            update();
        }

        /// <summary>
        /// The help file ships beside the program, whatever path the designer wrote.
        /// </summary>
        protected void ConfigurarAyuda(HelpProvider helpProvider)
        {
            helpProvider.HelpNamespace = Path.Combine(Application.StartupPath, "ayudagestionconcesionarios.chm");
        }

        /// <summary>
        /// Keeps the target's property equal to the source's, now and on each PropertyChanged of it.
        /// </summary>
        protected void Bind<TTarget, TSource>(TTarget target, Expression<Func<TTarget, object>> targetProperty, TSource source, Expression<Func<TSource, object>> sourceProperty)
            where TSource : INotifyPropertyChanged
        {
            var targetInfo = (PropertyInfo)MemberOf(targetProperty);
            var sourceInfo = (PropertyInfo)MemberOf(sourceProperty);
            Action update = () => targetInfo.SetValue(target, sourceInfo.GetValue(source, null), null);
            source.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == sourceInfo.Name)
                    update();
            };
            update();
        }

        private static MemberInfo MemberOf(LambdaExpression expression)
        {
            var body = expression.Body is UnaryExpression ? ((UnaryExpression)expression.Body).Operand : expression.Body;
            return ((MemberExpression)body).Member;
        }
    }

    /// <summary>
    /// Base of the main window, which keeps the application's lifetime scope.
    /// </summary>
    public class FormPrincipalBase : BindableFormBase
    {
        protected readonly ILifetimeScope LifetimeScope;

        public FormPrincipalBase(ILifetimeScope lifetimeScope)
        {
            LifetimeScope = lifetimeScope;
        }
    }
}
