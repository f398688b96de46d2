/*
 * Lets a plain Action run on a WinForms control's UI thread, either waiting for it with Invoke or
 * queuing it with BeginInvoke, by wrapping it in a MethodInvoker.
 */
using System;
using System.Windows.Forms;

namespace GestionConcesionarios.Presentacion.Extensiones
{
    public static class ControlExtensions
    {
        public static object InvokeAction(this Control control, Action action)
        {
            return control.Invoke(new MethodInvoker(() => action()));
        }

        public static IAsyncResult BeginInvoke(this Control control, Action action)
        {
            return control.BeginInvoke(new MethodInvoker(() => action()));
        }
    }
}
