// A small working replacement, on plain Windows Forms, of the outside WinForms control suite that the
// dealership forms use and that can't be had: only the types and members those forms call.
// This file: the editors. Each shows and edits its EditValue, raises EditValueChanged, and can be
// data-bound both ways through DataBindings ("EditValue", and "Text" for the text editors).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A one-line text editor. A typed text becomes the EditValue; a value set from code or a
    /// binding is shown with Properties.DisplayFormat; a Text set from a binding only changes what is shown.</summary>
    public class TextEdit : TextBox, ISupportInitialize
    {
        private readonly RepositoryItemTextEdit properties;
        private object editValue;
        private bool showing;

        public TextEdit()
        {
            properties = CreateProperties();
            properties.Changed += (s, e) => ApplyProperties();
        }

        protected virtual RepositoryItemTextEdit CreateProperties() { return new RepositoryItemTextEdit(); }

        public RepositoryItemTextEdit Properties { get { return properties; } }
        public object MenuManager { get; set; }
        public object StyleController { get; set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                ShowText(FormatValue(value));
                OnEditValueChanged(EventArgs.Empty);
            }
        }

        public override string Text
        {
            get { return base.Text; }
            // Only the shown text changes; EditValue stays as it was, whereas the library's Text
            // setter also updates EditValue.
            set { ShowText(value); }
        }

        protected virtual void OnEditValueChanged(EventArgs e) { EditValueChanged?.Invoke(this, e); }

        protected virtual string FormatValue(object value)
        {
            // Null and DBNull show as an empty text and Properties.NullText is never shown, unlike
            // the library, which displays NullText for an empty value.
            return value == null || value == DBNull.Value ? "" : properties.DisplayFormat.Format(value);
        }

        /// <summary>The value a typed text stands for; a text that can't be read keeps the current value.</summary>
        protected virtual object ParseText(string text) { return text; }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!showing)
            {
                var value = ParseText(base.Text);
                if (!Equals(value, editValue))
                {
                    editValue = value;
                    OnEditValueChanged(EventArgs.Empty);
                }
            }
            base.OnTextChanged(e);
        }

        private void ShowText(string text)
        {
            showing = true;
            try { base.Text = text ?? ""; }
            finally { showing = false; }
        }

        protected virtual void ApplyProperties()
        {
            ReadOnly = properties.ReadOnly;
            if (properties.MaxLength > 0) MaxLength = properties.MaxLength;
            TabStop = properties.AllowFocused;
            ShowText(FormatValue(editValue));
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A text editor of several lines.</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Vertical;
        }

        protected override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
    }

    /// <summary>A date editor: a typed date (or one picked from the calendar that F4, Alt+Down or a double
    /// click opens) replaces only the date part of the value; an empty text clears it.</summary>
    public class DateEdit : TextEdit
    {
        protected override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        protected override string FormatValue(object value)
        {
            // A DateTime is always shown with the short date pattern and Properties.DisplayFormat
            // is ignored, whereas the library shows it with its DisplayFormat.
            return value is DateTime ? ((DateTime)value).ToString("d", CultureInfo.CurrentCulture) : base.FormatValue(value);
        }

        protected override object ParseText(string text)
        {
            DateTime date;
            if (string.IsNullOrWhiteSpace(text)) return null;
            if (!DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date)) return EditValue;
            return EditValue is DateTime ? date.Date + ((DateTime)EditValue).TimeOfDay : date.Date;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // The calendar opens only from these keys or a double click; unlike the library's date
            // editor, there is no drop-down button.
            if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) ShowCalendar();
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            ShowCalendar();
        }

        private void ShowCalendar()
        {
            if (ReadOnly) return;
            var calendar = new MonthCalendar { MaxSelectionCount = 1 };
            if (EditValue is DateTime) calendar.SetDate((DateTime)EditValue);
            var popup = new ToolStripDropDown { Padding = Padding.Empty };
            popup.Items.Add(new ToolStripControlHost(calendar) { Margin = Padding.Empty, Padding = Padding.Empty });
            calendar.DateSelected += (s, e) =>
            {
                var time = EditValue is DateTime ? ((DateTime)EditValue).TimeOfDay : TimeSpan.Zero;
                EditValue = e.Start.Date + time;
                popup.Close();
            };
            popup.Closed += (s, e) => popup.Dispose();
            popup.Show(this, new Point(0, Height));
        }
    }

    /// <summary>A time editor: a typed time replaces only the time part of the value.</summary>
    public class TimeEdit : TextEdit
    {
        protected override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemTimeEdit(); }
        public new RepositoryItemTimeEdit Properties { get { return (RepositoryItemTimeEdit)base.Properties; } }

        protected override string FormatValue(object value)
        {
            // Likewise always the short time pattern, whatever DisplayFormat says.
            return value is DateTime ? ((DateTime)value).ToString("t", CultureInfo.CurrentCulture) : base.FormatValue(value);
        }

        protected override object ParseText(string text)
        {
            DateTime time;
            if (string.IsNullOrWhiteSpace(text)) return null;
            if (!DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.NoCurrentDateDefault, out time)) return EditValue;
            return (EditValue is DateTime ? ((DateTime)EditValue).Date : DateTime.Today) + time.TimeOfDay;
        }
    }

    /// <summary>A list editor: it lists the rows of Properties.DataSource by DisplayMember (the drop-down
    /// shows the visible Properties.Columns) and keeps the chosen row's ValueMember in EditValue.
    /// With a Delete button among Properties.Buttons, Delete or Backspace clears the value.</summary>
    public class LookUpEdit : ComboBox, ISupportInitialize
    {
        private readonly RepositoryItemLookUpEdit properties = new RepositoryItemLookUpEdit();
        private object editValue;
        private object watchedSource;
        private bool filling;

        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            DrawMode = DrawMode.OwnerDrawFixed;
            properties.Changed += (s, e) => Fill();
        }

        public RepositoryItemLookUpEdit Properties { get { return properties; } }
        public object MenuManager { get; set; }
        public object StyleController { get; set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                SelectValue();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>The shown text of the chosen row; a text set from a binding chooses the row that shows it.</summary>
        public override string Text
        {
            // With no row chosen the text is empty, not Properties.NullText as the library shows.
            get { return SelectedIndex >= 0 && SelectedIndex < Items.Count ? properties.GetDisplayText(Items[SelectedIndex]) : ""; }
            set
            {
                for (int i = 0; i < Items.Count; i++)
                    if (properties.GetDisplayText(Items[i]) == value) { EditValue = properties.GetValue(Items[i]); return; }
            }
        }

        private void Fill()
        {
            if (watchedSource != properties.DataSource)
            {
                ListData.WatchChanges(watchedSource, OnListChanged, false);
                watchedSource = properties.DataSource;
                ListData.WatchChanges(watchedSource, OnListChanged, true);
            }
            filling = true;
            try
            {
                BeginUpdate();
                Items.Clear();
                foreach (var row in ListData.Rows(properties.DataSource)) Items.Add(row);
                int width = properties.Columns.Where(c => c.Visible).Sum(c => c.Width);
                DropDownWidth = Math.Max(Width, width);
                EndUpdate();
            }
            finally { filling = false; }
            SelectValue();
        }

        private void OnListChanged(object sender, ListChangedEventArgs e) { Fill(); }

        private void SelectValue()
        {
            filling = true;
            try
            {
                int index = -1;
                for (int i = 0; i < Items.Count && index < 0; i++)
                    if (ListData.SameValue(properties.GetValue(Items[i]), editValue)) index = i;
                SelectedIndex = index;
            }
            finally { filling = false; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!filling && SelectedIndex >= 0) EditValue = properties.GetValue(Items[SelectedIndex]);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if ((e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) && !properties.ReadOnly && properties.Buttons.Any(b => b.Kind == ButtonPredefines.Delete))
            {
                EditValue = null;
                e.Handled = true;
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                var row = Items[e.Index];
                var columns = properties.Columns.Where(c => c.Visible).ToList();
                if ((e.State & DrawItemState.ComboBoxEdit) != 0 || columns.Count == 0)
                    TextRenderer.DrawText(e.Graphics, properties.GetDisplayText(row), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
                else
                {
                    int x = e.Bounds.Left;
                    // No header row is drawn and each column's Caption goes unused, while the
                    // library's look-up list shows a header of captions by default.
                    foreach (var column in columns)
                    {
                        // The last column takes the rest of the list's width.
                        var width = column == columns[columns.Count - 1] ? Math.Max(column.Width, e.Bounds.Right - x) : column.Width;
                        var cell = new Rectangle(x, e.Bounds.Top, width, e.Bounds.Height);
                        // The field is written with Convert.ToString; the column's FormatString
                        // and Alignment are ignored, unlike the library, which formats and aligns
                        // each cell by them.
                        TextRenderer.DrawText(e.Graphics, Convert.ToString(ListData.Field(row, column.FieldName)), e.Font, cell, e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                        x += column.Width;
                    }
                }
            }
            e.DrawFocusRectangle();
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { Fill(); }
    }

    /// <summary>A check box whose EditValue is Properties.ValueChecked or ValueUnchecked.</summary>
    public class CheckEdit : CheckBox, ISupportInitialize
    {
        private readonly RepositoryItemCheckEdit properties = new RepositoryItemCheckEdit();

        public CheckEdit()
        {
            properties.Changed += (s, e) => base.Text = properties.Caption;
        }

        public RepositoryItemCheckEdit Properties { get { return properties; } }
        public object MenuManager { get; set; }
        public object StyleController { get; set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return Checked ? properties.ValueChecked : properties.ValueUnchecked; }
            set { Checked = ListData.SameValue(value, properties.ValueChecked); }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            EditValueChanged?.Invoke(this, e);
            properties.RaiseEditValueChanged(this);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A row of option buttons, one for each of Properties.Items; EditValue is the chosen item's Value.</summary>
    public class RadioGroup : Panel, ISupportInitialize
    {
        private readonly RepositoryItemRadioGroup properties = new RepositoryItemRadioGroup();
        private object editValue;

        public RadioGroup()
        {
            properties.Changed += (s, e) => Build();
        }

        public RepositoryItemRadioGroup Properties { get { return properties; } }
        public object MenuManager { get; set; }
        public object StyleController { get; set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                foreach (RadioButton button in Controls) button.Checked = ListData.SameValue(((RadioGroupItem)button.Tag).Value, value);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void Build()
        {
            Controls.Clear();
            int count = properties.Items.Count;
            for (int i = 0; i < count; i++)
            {
                var item = properties.Items[i];
                // Bounds come from the group's size at the time of Build, and the buttons are
                // anchored top-left. Resizing the group later does not spread them out again,
                // unlike the library's radio group, which lays its items out anew.
                var button = new RadioButton
                {
                    Text = item.Description,
                    Tag = item,
                    Checked = ListData.SameValue(item.Value, editValue),
                    Bounds = new Rectangle(i * Width / count, 0, Width / count, Height),
                    Anchor = AnchorStyles.Top | AnchorStyles.Left
                };
                button.CheckedChanged += (s, e) => { if (button.Checked) EditValue = item.Value; };
                Controls.Add(button);
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { Build(); }
    }

    /// <summary>Shows an image: EditValue is an Image or the bytes of one.</summary>
    public class PictureEdit : PictureBox
    {
        private readonly RepositoryItemPictureEdit properties = new RepositoryItemPictureEdit();
        private object editValue;

        public PictureEdit()
        {
            properties.Changed += (s, e) => SizeMode = properties.SizeMode == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage
                : properties.SizeMode == PictureSizeMode.Zoom ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.Normal;
        }

        public RepositoryItemPictureEdit Properties { get { return properties; } }
        public object MenuManager { get; set; }
        public object StyleController { get; set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                var bytes = value as byte[];
                Image = bytes != null && bytes.Length > 0 ? Image.FromStream(new MemoryStream(bytes)) : value as Image;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>A track bar whose EditValue is its Value.</summary>
    public class TrackBarControl : TrackBar
    {
        private readonly RepositoryItemTrackBar properties = new RepositoryItemTrackBar();

        public TrackBarControl()
        {
            properties.Changed += (s, e) => { Minimum = properties.Minimum; Maximum = properties.Maximum; };
        }

        public RepositoryItemTrackBar Properties { get { return properties; } }
        public object MenuManager { get; set; }
        public object StyleController { get; set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return Value; }
            set { Value = Math.Max(Minimum, Math.Min(Maximum, value == null || value == DBNull.Value ? Minimum : value is IConvertible ? Convert.ToInt32(value) : Value)); }
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }

    public class LabelControl : Label
    {
        public object StyleController { get; set; }
    }

    /// <summary>A button; its SuperTip shows as a tool tip.</summary>
    public class SimpleButton : Button
    {
        private ToolTip toolTip;

        public SimpleButton()
        {
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public object StyleController { get; set; }
        public SuperToolTip SuperTip { get; set; }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            if (SuperTip == null) return;
            if (toolTip == null) toolTip = new ToolTip();
            toolTip.SetToolTip(this, SuperTip.ToString());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && toolTip != null) toolTip.Dispose();
            base.Dispose(disposing);
        }
    }

    public class PanelControl : Panel
    {
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Ellipsis, Combo, Delete }
    public enum PictureSizeMode { Clip, Stretch, Zoom }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }

    /// <summary>A column of a look-up editor's drop-down list.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, int width, string caption) : this(fieldName, caption, width, FormatType.None, "", true, HorzAlignment.Default) { }

        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
        {
            FieldName = fieldName;
            Caption = caption;
            Width = width;
            FormatType = formatType;
            FormatString = formatString;
            Visible = visible;
            Alignment = alignment;
        }

        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public bool Visible { get; set; }
        public HorzAlignment Alignment { get; set; }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; set; }
        public string Description { get; set; }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, Numeric, RegEx }

    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    /// <summary>Only makes the namespace that OrdenDeReparacionPresenter.cs imports exist; nothing of it is used.</summary>
    public static class NamespaceImported { }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The settings of an editor, or of a grid column's in-cell editor. The owner is told of changes
    /// (all at once after EndInit).</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private int initializing;
        private bool readOnly;

        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnChanged(); } }

        /// <summary>Raised when a person changes the value in an editor that uses these settings.</summary>
        public event EventHandler EditValueChanged;
        internal event EventHandler Changed;

        internal void RaiseEditValueChanged(object editor) { EditValueChanged?.Invoke(editor, EventArgs.Empty); }

        protected void OnChanged()
        {
            if (initializing == 0) Changed?.Invoke(this, EventArgs.Empty);
        }

        public void BeginInit() { initializing++; }

        public void EndInit()
        {
            if (initializing > 0) initializing--;
            OnChanged();
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;
        private bool allowFocused = true;

        public RepositoryItemTextEdit()
        {
            Buttons.Changed = OnChanged;
        }

        public bool AllowFocused { get { return allowFocused; } set { allowFocused = value; OnChanged(); } }
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnChanged(); } }
        public string NullText { get; set; } = "";
        /// <summary>
        /// A later change to DisplayFormat raises no Changed, so the shown text keeps its old
        /// format until the value or another property changes. EditFormat is never used, whereas
        /// the library formats with it while the editor has focus.
        /// </summary>
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        /// <summary>
        /// Never applied: any text can be typed and a TextEdit's value stays the typed string. The
        /// library restricts input to the mask and, for numeric or date masks, gives a number or a
        /// date.
        /// </summary>
        public Mask.MaskProperties Mask { get; } = new Mask.MaskProperties();
        /// <summary>
        /// Only LookUpEdit's Delete-key check reads these, and no button is drawn, unlike the
        /// library, which shows each one in the editor.
        /// </summary>
        public ItemCollection<EditorButton> Buttons { get; } = new ItemCollection<EditorButton>();
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemTimeEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemDateEdit : RepositoryItemTextEdit
    {
        /// <summary>
        /// Never read, so the time settings of the date editor's drop-down have no effect here.
        /// </summary>
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
    }

    public class RepositoryItemLookUpEdit : RepositoryItemTextEdit
    {
        private object dataSource;
        private string displayMember = "";
        private string valueMember = "";

        public RepositoryItemLookUpEdit()
        {
            Columns.Changed = OnChanged;
        }

        public ItemCollection<LookUpColumnInfo> Columns { get; } = new ItemCollection<LookUpColumnInfo>();
        public object DataSource { get { return dataSource; } set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value; OnChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value; OnChanged(); } }

        public object GetValue(object row) { return ListData.Field(row, ValueMember); }
        public string GetDisplayText(object row) { return Convert.ToString(ListData.Field(row, DisplayMember)); }

        /// <summary>The shown text of the row whose ValueMember holds the value; NullText if no row does.</summary>
        public string GetDisplayTextByValue(object value)
        {
            foreach (var row in ListData.Rows(DataSource))
                if (ListData.SameValue(GetValue(row), value)) return GetDisplayText(row);
            return NullText;
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "";
        private object valueChecked = true;
        private object valueUnchecked = false;

        public string Caption { get { return caption; } set { caption = value; OnChanged(); } }
        public object ValueChecked { get { return valueChecked; } set { valueChecked = value; OnChanged(); } }
        public object ValueUnchecked { get { return valueUnchecked; } set { valueUnchecked = value; OnChanged(); } }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup()
        {
            Items.Changed = OnChanged;
        }

        public ItemCollection<RadioGroupItem> Items { get; } = new ItemCollection<RadioGroupItem>();
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode sizeMode;
        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnChanged(); } }
    }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        private int minimum;
        private int maximum = 10;
        public int Minimum { get { return minimum; } set { minimum = value; OnChanged(); } }
        public int Maximum { get { return maximum; } set { maximum = value; OnChanged(); } }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>Shows, next to each control bound to DataSource, the IDataErrorInfo error of the bound
    /// property of DataSource's current item; kept up to date as the item and its properties change.</summary>
    public class DXErrorProvider : ErrorProvider
    {
        private object dataSource;
        private INotifyPropertyChanged watchedItem;

        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) : base(container) { }

        public new object DataSource
        {
            get { return dataSource; }
            set
            {
                var old = dataSource as BindingSource;
                if (old != null) { old.CurrentItemChanged -= OnSourceChanged; old.ListChanged -= OnSourceChanged; }
                dataSource = value;
                var source = dataSource as BindingSource;
                if (source != null) { source.CurrentItemChanged += OnSourceChanged; source.ListChanged += OnSourceChanged; }
                UpdateErrors();
            }
        }

        private void OnSourceChanged(object sender, EventArgs e) { UpdateErrors(); }

        public void UpdateErrors()
        {
            var source = dataSource as BindingSource;
            var item = source != null ? (source.Count > 0 && source.Position >= 0 ? source.Current : null) : dataSource;
            if (!ReferenceEquals(item, watchedItem))
            {
                if (watchedItem != null) watchedItem.PropertyChanged -= OnSourceChanged;
                watchedItem = item as INotifyPropertyChanged;
                if (watchedItem != null) watchedItem.PropertyChanged += OnSourceChanged;
            }
            if (ContainerControl != null) UpdateErrors(ContainerControl, item as IDataErrorInfo);
        }

        private void UpdateErrors(Control parent, IDataErrorInfo errors)
        {
            foreach (Control control in parent.Controls)
            {
                foreach (Binding binding in control.DataBindings)
                    if (binding.DataSource == dataSource)
                        SetError(control, errors == null ? "" : errors[binding.BindingMemberInfo.BindingField] ?? "");
                UpdateErrors(control, errors);
            }
        }
    }
}
