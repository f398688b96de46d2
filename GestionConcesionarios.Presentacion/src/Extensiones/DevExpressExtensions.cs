/*
 * Extension methods for DevExpress controls. Four AddSuperTip overloads give a simple button, a
 * bar button, a bar check item or a bar edit item a rich tooltip made of a title and a body text.
 * The overloads share the same steps and differ only in the target type. A fifth method docks a
 * control so it fills a panel.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
namespace GestionConcesionarios.Presentacion.Extensiones
{
    public static class DevExpressExtensions
    {
        /// <summary>
        /// The target and both strings are required and throw when null; empty strings are
        /// accepted.
        /// </summary>
        public static void AddSuperTip(this SimpleButton button, string title, string text)
        {
            if (button == null)
            {
                throw new ArgumentNullException("button");
            }

            if (title == null)
            {
                throw new ArgumentNullException("title");
            }
            if (text == null)
            {
                throw new ArgumentNullException("text");
            }

            // A new SuperToolTip replaces any earlier one, so calling this twice leaves only the
            // second title and text.
            button.SuperTip = new SuperToolTip();

            button.SuperTip.Items.Clear();

            // The title item is added before the text item, so the tip reads title first, then the
            // body.
            button.SuperTip.Items.AddTitle(title);

            button.SuperTip.Items.Add(text);

        }

        public static void AddSuperTip(this BarButtonItem buttonItem, string title, string text)
        {
            if (buttonItem == null)
            {
                throw new ArgumentNullException("buttonItem");
            }

            if (title == null)
            {
                throw new ArgumentNullException("title");
            }
            if (text == null)
            {
                throw new ArgumentNullException("text");
            }

            buttonItem.SuperTip = new SuperToolTip();

            buttonItem.SuperTip.Items.Clear();

            buttonItem.SuperTip.Items.AddTitle(title);

            buttonItem.SuperTip.Items.Add(text);
        }

        public static void AddSuperTip(this BarCheckItem barCheckItem, string title, string text)
        {
            if (barCheckItem == null)
            {
                throw new ArgumentNullException("barCheckItem");
            }

            if (title == null)
            {
                throw new ArgumentNullException("title");
            }
            if (text == null)
            {
                throw new ArgumentNullException("text");
            }

            barCheckItem.SuperTip = new SuperToolTip();

            barCheckItem.SuperTip.Items.Clear();

            barCheckItem.SuperTip.Items.AddTitle(title);

            barCheckItem.SuperTip.Items.Add(text);
        }

        public static void AddSuperTip(this BarEditItem barEditItem, string title, string text)
        {
            if (barEditItem == null)
            {
                throw new ArgumentNullException("barEditItem");
            }

            if (title == null)
            {
                throw new ArgumentNullException("title");
            }
            if (text == null)
            {
                throw new ArgumentNullException("text");
            }

            barEditItem.SuperTip = new SuperToolTip();

            barEditItem.SuperTip.Items.Clear();

            barEditItem.SuperTip.Items.AddTitle(title);

            barEditItem.SuperTip.Items.Add(text);
        }
        /// <summary>
        /// A null panel throws, while a null control is silently ignored; the control is added
        /// first and then set to fill the panel's client area.
        /// </summary>
        public static void AddControlToPanelWithDockStyleFill(this PanelControl panel, Control control)
        {
            if (panel == null)
            {
                throw new ArgumentNullException("panel");
            }
            if(control==null)
                return;

            panel.Controls.Add(control);
            control.Dock = DockStyle.Fill;
        }
    }
}
