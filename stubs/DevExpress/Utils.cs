// A small working replacement, on plain Windows Forms, of the outside WinForms control suite that the
// dealership forms use and that can't be had: only the types and members those forms call.
// This file: shared settings objects, look-and-feel switches (kept, they change only the look) and the
// list reading that the grid and the look-up editor share.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum Locations { Default, Left, Top, Right, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }

    /// <summary>How a value is shown: a .NET format string ("c2", "d") applied to the value.</summary>
    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }

        public string Format(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            var formattable = value as IFormattable;
            return formattable != null && !string.IsNullOrEmpty(FormatString) ? formattable.ToString(FormatString, null) : value.ToString();
        }
    }

    /// <summary>Fonts, colours and text options of a part of a control (only the look).</summary>
    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Drawing.AppearanceOptions Options { get; } = new Drawing.AppearanceOptions();
        public Drawing.TextOptions TextOptions { get; } = new Drawing.TextOptions();
    }

    /// <summary>A tool tip of a title line and text lines, shown as a plain tool tip.</summary>
    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        public override string ToString() { return string.Join(Environment.NewLine, Items); }
    }

    public class ToolTipItemCollection : List<string>
    {
        public void AddTitle(string title) { Add(title); }
    }

    /// <summary>The suite's item lists: AddRange, and a call back to the owner whenever the list changes.</summary>
    public class ItemCollection<T> : System.Collections.ObjectModel.Collection<T>
    {
        internal Action Changed;

        public void AddRange(T[] items)
        {
            foreach (var item in items) Items.Add(item);
            Changed?.Invoke();
        }

        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }
}

namespace DevExpress.Utils.Drawing
{
    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }
}

namespace DevExpress.Data
{
    /// <summary>Reads a data source (list, BindingSource, list source) as rows and a row's fields by name.</summary>
    public static class ListData
    {
        public static IList Rows(object dataSource)
        {
            if (dataSource == null) return new object[0];
            return ListBindingHelper.GetList(dataSource) as IList ?? new object[0];
        }

        public static object Field(object row, string name)
        {
            if (row == null || string.IsNullOrEmpty(name)) return row;
            var property = TypeDescriptor.GetProperties(row).Find(name, true);
            return property == null ? null : property.GetValue(row);
        }

        /// <summary>Raised by the source when its rows change; a source that can't tell gives nothing.</summary>
        public static void WatchChanges(object dataSource, ListChangedEventHandler handler, bool watch)
        {
            var bindingList = dataSource as IBindingList;
            if (bindingList == null) return;
            if (watch) bindingList.ListChanged += handler; else bindingList.ListChanged -= handler;
        }

        /// <summary>Equality across boxed numeric types (an int 1 matches a byte 1) and strings.</summary>
        public static bool SameValue(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a == null || b == null || a == DBNull.Value || b == DBNull.Value) return false;
            try { return Equals(Convert.ChangeType(a, b.GetType()), b); }
            catch (Exception) { return false; }
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public LookAndFeelStyle Style { get; set; }
        public string SkinName { get; private set; }
        public void SetSkinStyle(string skinName) { SkinName = skinName; }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        public static void EnableFormSkins() { }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static void Register() { }
    }
}

namespace DevExpress.XtraReports.UI
{
    /// <summary>Only makes the namespace that FormPresupuesto.cs imports exist; nothing of it is used.</summary>
    public static class NamespaceImported { }
}
