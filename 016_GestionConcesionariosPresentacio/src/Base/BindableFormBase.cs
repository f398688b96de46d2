using System;
using System.ComponentModel;
using System.IO;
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
