using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace GestionConcesionarios.Presentacion.Tests
{
    /// <summary>
    /// Works in a screen as a person does: types a value into an editor and leaves it, clicks a
    /// button or a bar item, and works in a window that a step opens modally.
    /// </summary>
    internal static class Screens
    {
        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>The editor takes the value, and its bindings write it, as on leaving it.</summary>
        internal static void Type(Form form, string editor, object value)
        {
            var control = form.Controls.Find(editor, true)[0];
            control.GetType().GetProperty("EditValue").SetValue(control, value, null);
            foreach (Binding binding in control.DataBindings)
                binding.WriteValue();
        }

        internal static void Click(Form form, string name)
        {
            var item = Field<object>(form, name);
            if (item is DevExpress.XtraBars.BarItem)
                ((DevExpress.XtraBars.BarItem)item).PerformClick();
            else
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(item, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Acts on the first window of type TForm shown while the returned timer lives; act runs
        /// again on a later tick while it returns false. A failure closes the window, and
        /// Failure keeps it for the test.
        /// </summary>
        internal static Driver When<TForm>(Func<TForm, bool> act) where TForm : Form
        {
            return new Driver(() => Application.OpenForms.OfType<TForm>().FirstOrDefault(f => f.Visible), f => act((TForm)f));
        }

        internal sealed class Driver : IDisposable
        {
            private readonly Timer _timer = new Timer { Interval = 100 };
            public Exception Failure;
            public bool Done;

            public Driver(Func<Form> find, Func<Form, bool> act)
            {
                _timer.Tick += (sender, e) =>
                {
                    var form = find();
                    if (form == null) return;
                    _timer.Stop();
                    try
                    {
                        Done = act(form);
                    }
                    catch (Exception failure)
                    {
                        Failure = failure;
                        form.Close();
                        return;
                    }
                    if (!Done) _timer.Start();
                };
                _timer.Start();
            }

            public void Dispose()
            {
                _timer.Dispose();
                if (Failure != null) throw new Exception("The window's step failed", Failure);
            }
        }
    }
}
