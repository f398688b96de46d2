// A small working replacement, on plain Windows Forms, of the outside WinForms control suite that the
// dealership forms use and that can't be had: only the types and members those forms call.
// This file: the layout control (its controls stay where the designer put them; each item's text is drawn
// as the control's label, and a group's or item's Visibility and Enabled act on its controls) and the tabs.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    /// <summary>
    /// Changes to an item's Visibility or Control, a group's Enabled or a group's Items run up
    /// through Owner to LayoutControl.Apply once the tree hangs from a LayoutControl's Root. Apply
    /// walks the tree from Root, passing down whether all enclosing groups are shown and enabled,
    /// and items hide or disable their control to match. Painting walks the same tree, framing
    /// captioned groups round their items' bounds. Tab pages sit in a separate list, and Sync
    /// rebuilds the real tabs from those with PageVisible set.
    /// </summary>
    public enum SizeConstraintsType { Default, Custom, SupportHorzAlignment }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize }

    /// <summary>Scrolls when its controls reach past its size.</summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        private LayoutControlGroup root;

        public LayoutControl()
        {
            AutoScroll = true;
        }

        public LayoutControlGroup Root
        {
            get { return root; }
            set
            {
                root = value;
                if (value != null) value.Owner = this;
                Apply();
            }
        }

        internal void Apply()
        {
            if (root != null) root.Apply(true, true);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (root != null) root.Paint(e.Graphics, Font, ForeColor, true, true);
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            Invalidate();
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { Apply(); }
    }

    public class BaseLayoutItem : Component, ISupportInitialize
    {
        private LayoutVisibility visibility;
        private LayoutControl owner;

        public string Name { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        /// <summary>
        /// Location, Size, MinSize and MaxSize are only stored and never read in this stub, whereas
        /// the real layout control sizes and places each item's control from its item.
        /// </summary>
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; } = true;
        public bool AllowHotTrack { get; set; }
        public LayoutVisibility Visibility { get { return visibility; } set { visibility = value; Changed(); } }

        internal LayoutControlGroup Parent { get; set; }
        internal LayoutControl Owner { get { return Parent != null ? Parent.Owner : owner; } set { owner = value; } }

        protected void Changed()
        {
            if (Owner != null) Owner.Apply();
        }

        internal virtual void Apply(bool visible, bool enabled) { }
        internal virtual void Paint(Graphics graphics, Font font, Color color, bool visible, bool enabled) { }
        internal virtual Rectangle GetBounds(Font font, bool visible) { return Rectangle.Empty; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        private bool enabled = true;

        public LayoutControlGroup()
        {
            Items.Changed = () =>
            {
                foreach (var item in Items) item.Parent = this;
                Changed();
            };
        }

        public ItemCollection<BaseLayoutItem> Items { get; } = new ItemCollection<BaseLayoutItem>();
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; } = true;
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        public bool Enabled { get { return enabled; } set { enabled = value; Changed(); } }

        internal override void Apply(bool visible, bool enabled)
        {
            // Only Never hides anything here, so OnlyInCustomization counts as shown; the real
            // control hides such items at runtime and shows them only while customizing.
            foreach (var item in Items) item.Apply(visible && Visibility != LayoutVisibility.Never, enabled && Enabled);
        }

        internal override Rectangle GetBounds(Font font, bool visible)
        {
            visible = visible && Visibility != LayoutVisibility.Never;
            var bounds = Rectangle.Empty;
            foreach (var item in Items)
            {
                var itemBounds = item.GetBounds(font, visible);
                if (!itemBounds.IsEmpty) bounds = bounds.IsEmpty ? itemBounds : Rectangle.Union(bounds, itemBounds);
            }
            return bounds;
        }

        /// <summary>A group with borders and a visible caption is framed round its items, its caption above.</summary>
        internal override void Paint(Graphics graphics, Font font, Color color, bool visible, bool enabled)
        {
            visible = visible && Visibility != LayoutVisibility.Never;
            enabled = enabled && Enabled;
            var bounds = GetBounds(font, visible);
            if (visible && GroupBordersVisible && TextVisible && !bounds.IsEmpty)
            {
                var captionFont = AppearanceGroup.Options.UseFont && AppearanceGroup.Font != null ? AppearanceGroup.Font : font;
                int captionHeight = TextRenderer.MeasureText(Text ?? "", captionFont).Height;
                var frame = Rectangle.FromLTRB(bounds.Left - 4, bounds.Top - captionHeight - 4, bounds.Right + 4, bounds.Bottom + 4);
                graphics.DrawRectangle(SystemPens.ControlDark, frame);
                TextRenderer.DrawText(graphics, Text, captionFont, new Point(frame.Left + 4, frame.Top + 2), enabled ? color : SystemColors.GrayText);
            }
            foreach (var item in Items) item.Paint(graphics, font, color, visible, enabled);
        }
    }

    public class OptionsItemText
    {
        public int TextToControlDistance { get; set; } = 5;
    }

    /// <summary>Holds one control; its Text is the control's label, on the side that TextLocation names.</summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        private Control control;
        private bool hiddenByLayout;
        private bool disabledByLayout;

        public Control Control { get { return control; } set { control = value; Changed(); } }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public TextAlignModeItem TextAlignMode { get; set; }
        public Locations TextLocation { get; set; }
        public int TextToControlDistance { get; set; } = 5;

        /// <summary>Hides or disables the control while its item or a group round it is hidden or disabled,
        /// and gives back only what the layout itself took.</summary>
        internal override void Apply(bool visible, bool enabled)
        {
            if (control == null) return;
            visible = visible && Visibility != LayoutVisibility.Never;
            if (!visible && !hiddenByLayout) { control.Visible = false; hiddenByLayout = true; }
            else if (visible && hiddenByLayout) { control.Visible = true; hiddenByLayout = false; }
            if (!enabled && control.Enabled) { control.Enabled = false; disabledByLayout = true; }
            else if (enabled && disabledByLayout) { control.Enabled = true; disabledByLayout = false; }
        }

        private Font CaptionFont(Font font)
        {
            return AppearanceItemCaption.Options.UseFont && AppearanceItemCaption.Font != null ? AppearanceItemCaption.Font : font;
        }

        private Rectangle LabelBounds(Font font)
        {
            if (!TextVisible || string.IsNullOrEmpty(Text)) return Rectangle.Empty;
            var box = control.Bounds;
            var measured = TextRenderer.MeasureText(Text, CaptionFont(font));
            var size = new Size(Math.Max(TextSize.Width, measured.Width), Math.Max(TextSize.Height, measured.Height));
            switch (TextLocation)
            {
                case Locations.Top: return new Rectangle(box.Left, box.Top - TextToControlDistance - size.Height, Math.Max(box.Width, size.Width), size.Height);
                case Locations.Right: return new Rectangle(box.Right + TextToControlDistance, box.Top, size.Width, Math.Max(box.Height, size.Height));
                default: return new Rectangle(box.Left - TextToControlDistance - size.Width, box.Top, size.Width, Math.Max(box.Height, size.Height));
            }
        }

        internal override Rectangle GetBounds(Font font, bool visible)
        {
            if (control == null || !visible || Visibility == LayoutVisibility.Never) return Rectangle.Empty;
            var label = LabelBounds(font);
            return label.IsEmpty ? control.Bounds : Rectangle.Union(control.Bounds, label);
        }

        internal override void Paint(Graphics graphics, Font font, Color color, bool visible, bool enabled)
        {
            if (control == null || !visible || Visibility == LayoutVisibility.Never) return;
            var label = LabelBounds(font);
            if (label.IsEmpty) return;
            var options = AppearanceItemCaption.TextOptions;
            var flags = TextFormatFlags.EndEllipsis
                | (options.VAlignment == VertAlignment.Top || label.Height > 2 * TextSize.Height ? TextFormatFlags.Top : TextFormatFlags.VerticalCenter)
                | (options.HAlignment == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left)
                | (options.WordWrap == WordWrap.Wrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine);
            TextRenderer.DrawText(graphics, Text, CaptionFont(font), label, enabled && control.Enabled ? color : SystemColors.GrayText, flags);
        }
    }

    /// <summary>Empty room in a layout.</summary>
    public class EmptySpaceItem : BaseLayoutItem
    {
    }
}

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
}

namespace DevExpress.XtraTab
{
    /// <summary>Tabs of which only the pages with PageVisible are shown.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabControl()
        {
            TabPages.Changed = Sync;
        }

        public new ItemCollection<XtraTabPage> TabPages { get; } = new ItemCollection<XtraTabPage>();

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { SelectedTab = value; }
        }

        internal void Sync()
        {
            var selected = SelectedTab;
            foreach (var page in TabPages) page.Owner = this;
            base.TabPages.Clear();
            base.TabPages.AddRange(TabPages.Where(p => p.PageVisible).ToArray());
            if (selected != null && base.TabPages.Contains(selected)) SelectedTab = selected;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class XtraTabPage : TabPage
    {
        private bool pageVisible = true;

        /// <summary>
        /// Only stored: this stub draws no image on the tab header, unlike the real tab control,
        /// which draws it beside the page text.
        /// </summary>
        public Image Image { get; set; }
        internal XtraTabControl Owner { get; set; }

        public bool PageVisible
        {
            get { return pageVisible; }
            set
            {
                pageVisible = value;
                if (Owner != null) Owner.Sync();
            }
        }
    }
}
