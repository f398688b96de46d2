// A small working replacement, on plain Windows Forms, of the outside WinForms control suite that the
// dealership forms use and that can't be had: only the types and members those forms call.
// This file: tool bars and menus (BarManager puts each visible Bar as a strip in the BarDockControl of its
// side; its items show caption and glyph and raise ItemClick), auto-hide dock panels, and the backstage view.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarCanDockStyle { Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; private set; }
    }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager()
        {
            Items.Changed = () => { foreach (var item in Items) item.Manager = this; };
        }

        public BarManager(IContainer container) : this() { container?.Add(this); }

        public ItemCollection<Bar> Bars { get; } = new ItemCollection<Bar>();
        public ItemCollection<BarItem> Items { get; } = new ItemCollection<BarItem>();
        public ItemCollection<BarDockControl> DockControls { get; } = new ItemCollection<BarDockControl>();
        public Control Form { get; set; }
        public DockManager DockManager { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public bool AllowShowToolbarsPopup { get; set; } = true;

        /// <summary>Puts every visible bar, row by row, as a strip in the dock control of its side.</summary>
        public void Build()
        {
            foreach (var dockControl in DockControls)
            {
                foreach (var old in dockControl.Controls.OfType<ToolStrip>().ToList()) old.Dispose();
                // Only dock controls docked at Top or Bottom match a bar's side, so a bar docked
                // Left, Right or Standalone is never shown. The library shows such bars at that
                // edge or on their own.
                var side = dockControl.Dock == DockStyle.Bottom ? BarDockStyle.Bottom : dockControl.Dock == DockStyle.Top ? BarDockStyle.Top : BarDockStyle.None;
                int height = 0;
                foreach (var bar in Bars.Where(b => b.Visible && b.DockStyle == side).OrderBy(b => b.DockRow).ThenBy(b => b.DockCol))
                {
                    bool menu = bar == MainMenu;
                    var strip = menu ? new MenuStrip() : bar == StatusBar ? new StatusStrip() : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                    strip.Dock = DockStyle.Top;
                    strip.Text = bar.Text;
                    BarItem.AddLinks(strip.Items, bar.LinksPersistInfo, menu);
                    dockControl.Controls.Add(strip);
                    strip.BringToFront();
                    height += strip.Height;
                }
                if (side != BarDockStyle.None) dockControl.Height = height;
            }
        }

        void ISupportInitialize.BeginInit() { }
        /// <summary>
        /// Strips are built only here or on a direct call to Build. A later change to a bar's
        /// Visible, DockStyle or links shows nothing until Build runs again, unlike the library,
        /// which updates its bars at once.
        /// </summary>
        void ISupportInitialize.EndInit() { Build(); }
    }

    /// <summary>A place at an edge of the form that holds the strips of the bars docked there.</summary>
    public class BarDockControl : Panel
    {
    }

    public class Bar
    {
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public bool Visible { get; set; } = true;
        public BarOptions OptionsBar { get; } = new BarOptions();
        public ItemCollection<LinkPersistInfo> LinksPersistInfo { get; } = new ItemCollection<LinkPersistInfo>();
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    /// <summary>A bar's or sub-menu's link to an item; BeginGroup puts a separator before it.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; private set; }
        public bool BeginGroup { get; private set; }
    }

    public class BarItem : Component
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public int Id { get; set; }
        public Image Glyph { get; set; }
        public Image LargeGlyph { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemVisibility Visibility { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public event ItemClickEventHandler ItemClick;
        internal BarManager Manager { get; set; }

        /// <summary>Raises ItemClick, after the form's focused editor has written its value to its bindings
        /// (a click on a bar does not take the focus, so the editor is not left and not validated).</summary>
        public void PerformClick()
        {
            var active = Manager == null ? null : Manager.Form as ContainerControl;
            while (active != null && active.ActiveControl != null)
            {
                foreach (Binding binding in active.ActiveControl.DataBindings) binding.WriteValue();
                active = active.ActiveControl as ContainerControl;
            }
            ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }

        internal static void AddLinks(ToolStripItemCollection target, IEnumerable<LinkPersistInfo> links, bool inMenu)
        {
            // Only Never hides a link, so OnlyInCustomizing items appear at run time here, while
            // the library shows them only while customizing.
            foreach (var link in links.Where(l => l.Item.Visibility != BarItemVisibility.Never))
            {
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(link.Item.CreateStripItem(inMenu));
            }
        }

        internal virtual ToolStripItem CreateStripItem(bool inMenu)
        {
            var item = inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            item.Text = Caption;
            item.Image = Glyph ?? LargeGlyph;
            // PaintStyle is ignored: a toolbar button with a glyph shows both glyph and caption,
            // whereas the library's Standard style shows only the glyph on a toolbar.
            item.DisplayStyle = item.Image != null ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Text;
            item.ToolTipText = SuperTip != null ? SuperTip.ToString() : Caption;
            item.Click += (s, e) => PerformClick();
            return item;
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    /// <summary>A button whose large glyph stands above its caption.</summary>
    public class BarLargeButtonItem : BarButtonItem
    {
        internal override ToolStripItem CreateStripItem(bool inMenu)
        {
            var item = base.CreateStripItem(inMenu);
            if (!inMenu && LargeGlyph != null)
            {
                item.Image = LargeGlyph;
                item.ImageScaling = ToolStripItemImageScaling.None;
                item.TextImageRelation = TextImageRelation.ImageAboveText;
            }
            return item;
        }
    }

    /// <summary>A sub-menu of the items of its LinksPersistInfo.</summary>
    public class BarSubItem : BarItem
    {
        public ItemCollection<LinkPersistInfo> LinksPersistInfo { get; } = new ItemCollection<LinkPersistInfo>();

        internal override ToolStripItem CreateStripItem(bool inMenu)
        {
            var item = inMenu ? new ToolStripMenuItem(Caption) : (ToolStripDropDownItem)new ToolStripDropDownButton(Caption);
            AddLinks(item.DropDownItems, LinksPersistInfo, true);
            return item;
        }
    }

    /// <summary>
    /// Has no checked state: a click only raises ItemClick, whereas the library's check item
    /// toggles its Checked value.
    /// </summary>
    public class BarCheckItem : BarItem
    {
    }

    /// <summary>
    /// Shown as a plain button or menu item with its caption and no editor, while the library's
    /// edit item hosts an editor in the bar.
    /// </summary>
    public class BarEditItem : BarItem
    {
    }
}

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum DockVisibility { Visible, Hidden, AutoHide }

    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { }
        public DockManager(IContainer container) { container?.Add(this); }

        public ItemCollection<AutoHideContainer> AutoHideContainers { get; } = new ItemCollection<AutoHideContainer>();
        public ItemCollection<string> TopZIndexControls { get; } = new ItemCollection<string>();
        public Control Form { get; set; }
        public object MenuManager { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>The strip at a form's edge that holds auto-hidden panels: it shows one tab for each, and a
    /// click on a tab shows or hides that panel.</summary>
    public class AutoHideContainer : Panel
    {
        private readonly List<DockPanel> panels = new List<DockPanel>();

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            var panel = e.Control as DockPanel;
            if (panel == null || panels.Contains(panel)) return;
            panel.Strip = this;
            panel.Visible = false;
            panels.Add(panel);
            Invalidate();
        }

        private Rectangle TabBounds(int index) { return new Rectangle(index * 200, 0, 200, Height); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (int i = 0; i < panels.Count; i++)
            {
                var tab = TabBounds(i);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, tab.X, tab.Y, tab.Width - 1, tab.Height - 1);
                TextRenderer.DrawText(e.Graphics, panels[i].Text, Font, tab, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            for (int i = 0; i < panels.Count; i++)
            {
                if (!TabBounds(i).Contains(e.Location)) continue;
                if (panels[i].Visible) panels[i].HideImmediately(); else panels[i].Show();
            }
        }
    }

    /// <summary>A panel with a caption that, auto-hidden, slides out over the form above its strip on Show()
    /// and goes back on HideImmediately() or a click on the cross of its caption.</summary>
    public class DockPanel : Panel
    {
        private const int CaptionHeight = 20;

        public DockPanel()
        {
            Padding = new Padding(0, CaptionHeight, 0, 0);
        }

        /// <summary>
        /// Only stored, and it hides Control.Dock, so setting it docks nothing; the library's panel
        /// docks at that side.
        /// </summary>
        public new DockingStyle Dock { get; set; }
        public Guid ID { get; set; }
        public Size OriginalSize { get; set; }
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }
        /// <summary>
        /// Only stored: setting it neither hides nor auto-hides the panel, as it does in the
        /// library.
        /// </summary>
        public DockVisibility Visibility { get; set; }
        internal AutoHideContainer Strip { get; set; }

        public new void Show()
        {
            var host = Strip != null ? Strip.Parent : Parent;
            if (host != null)
            {
                if (Parent != host) host.Controls.Add(this);
                int bottom = Strip != null && Strip.Parent == host ? Strip.Top : host.ClientSize.Height;
                // The panel always opens along the bottom of the host, above the strip, whatever
                // edge the strip is at; the library slides it out from that edge.
                Bounds = new Rectangle(0, bottom - Height, host.ClientSize.Width, Height);
                Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
            }
            Visible = true;
            BringToFront();
        }

        public void HideImmediately()
        {
            Visible = false;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is ControlContainer) e.Control.Dock = DockStyle.Fill;
        }

        private Rectangle CloseBounds { get { return new Rectangle(Width - CaptionHeight, 0, CaptionHeight, CaptionHeight); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var caption = new Rectangle(0, 0, Width, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, caption);
            TextRenderer.DrawText(e.Graphics, Text, Font, caption, SystemColors.ActiveCaptionText, TextFormatFlags.VerticalCenter);
            TextRenderer.DrawText(e.Graphics, "×", Font, CloseBounds, SystemColors.ActiveCaptionText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (CloseBounds.Contains(e.Location)) HideImmediately();
        }
    }

    /// <summary>The client area of a dock panel.</summary>
    public class ControlContainer : Panel
    {
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlColorScheme { Default, Yellow, Blue, Orange, Green, Red, Purple }

    /// <summary>A list of tab captions on the left; the content of the selected tab fills the rest.</summary>
    public class BackstageViewControl : Panel
    {
        private readonly Panel tabs = new Panel { Dock = DockStyle.Left, Width = 130 };

        public BackstageViewControl()
        {
            Controls.Add(tabs);
            Items.Changed = Build;
        }

        public RibbonControlColorScheme ColorScheme { get; set; }
        public ItemCollection<BackstageViewTabItem> Items { get; } = new ItemCollection<BackstageViewTabItem>();

        public BackstageViewTabItem SelectedTab
        {
            get { return Items.FirstOrDefault(i => i.Selected); }
            set
            {
                foreach (var item in Items) item.SetSelected(item == value);
                if (value != null) value.SetSelected(true);
                Build();
            }
        }

        public int SelectedTabIndex
        {
            get { return Items.IndexOf(SelectedTab); }
            set { SelectedTab = value >= 0 && value < Items.Count ? Items[value] : null; }
        }

        internal void Build()
        {
            tabs.Controls.Clear();
            foreach (var item in Items.Reverse())
            {
                var tab = item;
                var button = new Button { Text = tab.Caption, Dock = DockStyle.Top, Height = 30, FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft };
                if (tab.Selected) button.BackColor = SystemColors.Highlight;
                button.Click += (s, e) => SelectedTab = tab;
                tabs.Controls.Add(button);
                if (tab.ContentControl == null) continue;
                if (tab.ContentControl.Parent != this) Controls.Add(tab.ContentControl);
                tab.ContentControl.Dock = DockStyle.Fill;
                tab.ContentControl.Visible = tab.Selected;
                if (tab.Selected) tab.ContentControl.BringToFront();
            }
        }
    }

    public class BackstageViewTabItem : Component
    {
        private string caption;
        private bool selected;
        private BackstageViewClientControl contentControl;

        public string Name { get; set; }
        public string Caption { get { return caption; } set { caption = value; Rebuild(); } }
        public BackstageViewClientControl ContentControl { get { return contentControl; } set { contentControl = value; Rebuild(); } }

        public bool Selected
        {
            get { return selected; }
            set
            {
                var owner = Owner;
                // Without a ContentControl placed in a backstage view the tab has no owner. True
                // then only sets its own flag and the other tabs stay selected, unlike the
                // library, which keeps a single selected tab.
                if (value && owner != null) owner.SelectedTab = this;
                else { selected = value; Rebuild(); }
            }
        }

        private BackstageViewControl Owner
        {
            get { return contentControl == null ? null : contentControl.Parent as BackstageViewControl; }
        }

        internal void SetSelected(bool value) { selected = value; }

        private void Rebuild()
        {
            var owner = Owner;
            if (owner != null) owner.Build();
        }
    }

    /// <summary>The content of a backstage tab.</summary>
    public class BackstageViewClientControl : Panel
    {
    }
}
