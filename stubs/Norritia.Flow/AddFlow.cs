// Small working replacement of the diagram control that can't be had: the AddFlow control's
// state, settings, items, selection and events. Undo is in AddFlow.Undo.cs, XML in AddFlow.Xml.cs;
// painting and mouse editing go into further partial files of this class.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Norritia.Flow
{
	/// <summary>A diagram of nodes and links on a scrollable control.</summary>
	public partial class AddFlow : UserControl
	{
		public delegate void AfterAddLinkEventHandler(object sender, AfterAddLinkEventArgs e);
		public delegate void AfterAddNodeEventHandler(object sender, AfterAddNodeEventArgs e);
		public delegate void AfterMoveEventHandler(object sender, EventArgs e);
		public delegate void AfterResizeEventHandler(object sender, EventArgs e);
		public delegate void BeforeAddLinkEventHandler(object sender, BeforeAddLinkEventArgs e);
		public delegate void BeforeAddNodeEventHandler(object sender, BeforeAddNodeEventArgs e);
		public delegate void BeforeReadXMLNodeEventHandler(object sender, BeforeReadXMLNodeEventArgs e);
		public delegate void BeforeWriteXMLNodeEventHandler(object sender, BeforeWriteXMLNodeEventArgs e);
		public delegate void ErrorEventHandler(object sender, ErrorEventArgs e);
		public delegate void ReadXMLNodeExtraDataEventHandler(object sender, ReadXMLNodeExtraDataEventArgs e);
		public delegate void SelectionChangeEventHandler(object sender, SelectionChangeArgs e);
		public delegate void WriteXMLNodeExtraDataEventHandler(object sender, WriteXMLNodeExtraDataEventArgs e);

		public event AfterAddLinkEventHandler AfterAddLink;
		public event AfterAddNodeEventHandler AfterAddNode;
		public event AfterMoveEventHandler AfterMove;
		public event AfterResizeEventHandler AfterResize;
		public event BeforeAddLinkEventHandler BeforeAddLink;
		public event BeforeAddNodeEventHandler BeforeAddNode;
		public event BeforeReadXMLNodeEventHandler BeforeReadXMLNode;
		public event BeforeWriteXMLNodeEventHandler BeforeWriteXMLNode;
		public event ErrorEventHandler Error;
		public event ReadXMLNodeExtraDataEventHandler ReadXMLNodeExtraData;
		public event SelectionChangeEventHandler SelectionChange;
		public event WriteXMLNodeExtraDataEventHandler WriteXMLNodeExtraData;

		readonly NodeCollection nodes;
		readonly ItemCollection items, selectedItems;

		public AddFlow()
		{
			nodes = new NodeCollection(this);
			items = new ItemCollection(this, false);
			selectedItems = new ItemCollection(this, true);
			DefNodeProp = new Node(0, 0, 80, 40);
			DefLinkProp = new Link();
			Grid = new Grid { Color = Color.Silver, Size = new Size(16, 16), Style = GridStyle.dot };
			PageGrid = new Grid { Color = Color.Gray, Size = new Size(800, 1100), Style = GridStyle.dot };
			Zoom = new Zoom(1, 1);
			Images = new ImageCollection();
			PageUnit = GraphicsUnit.Pixel;
			PageScale = 1;
			CanChangeDst = CanChangeOrg = CanDragScroll = CanDrawLink = CanDrawNode = CanLabelEdit = true;
			CanMoveNode = CanMultiLink = CanReflexLink = CanSizeNode = CanStretchLink = CanUndoRedo = true;
			MultiSel = SendSelectionChangeEvent = true;
		}

		/// <summary>The nodes, in the order they were added (Node.Index).</summary>
		public NodeCollection Nodes { get { return nodes; } }
		/// <summary>Nodes and links in z-order.</summary>
		public ItemCollection Items { get { return items; } }
		public ItemCollection SelectedItems { get { return selectedItems; } }
		/// <summary>Values copied by the nodes and links drawn or added through the collections.</summary>
		public Node DefNodeProp { get; private set; }
		public Link DefLinkProp { get; private set; }
		public Grid Grid { get; private set; }
		public Grid PageGrid { get; private set; }
		public ImageCollection Images { get; private set; }
		public Zoom Zoom
		{
			get { return zoom; }
			set { zoom = value; Invalidate(); }
		}
		Zoom zoom;
		public GraphicsUnit PageUnit { get; set; }
		public float PageScale { get; set; }
		public MouseAction MouseAction { get; set; }
		/// <summary>The item under the mouse, kept up to date by the mouse handling.</summary>
		public Item PointedItem { get; internal set; }

		public bool AntiAliasing { get; set; }
		public bool CanChangeDst { get; set; }
		public bool CanChangeOrg { get; set; }
		public bool CanDragScroll { get; set; }
		public bool CanDrawLink { get; set; }
		public bool CanDrawNode { get; set; }
		public bool CanFireError { get; set; }
		public bool CanLabelEdit { get; set; }
		public bool CanMoveNode { get; set; }
		public bool CanMultiLink { get; set; }
		public bool CanReflexLink { get; set; }
		public bool CanSizeNode { get; set; }
		public bool CanStretchLink { get; set; }
		public bool MultiSel { get; set; }
		public CycleMode CycleMode { get; set; }
		public LinkCreationMode LinkCreationMode { get; set; }
		public HandleSize LinkHandleSize { get; set; }
		public HandleSize SelectionHandleSize { get; set; }
		public JumpSize JumpSize { get; set; }
		public RoundedCornerSize RoundedCornerSize { get; set; }
		public LinkSelectionAreaWidth LinkSelectionAreaWidth { get; set; }
		/// <summary>Whether unselectable items are still found under the mouse (PointedItem).</summary>
		public bool IsUnselectableItemHitable { get; set; }
		/// <summary>Whether SelectionChange is raised at all.</summary>
		public bool SendSelectionChangeEvent { get; set; }
		/// <summary>Whether SelectionChange is raised only for changes made with the mouse.</summary>
		public bool InteractiveEventsOnly { get; set; }
		/// <summary>Set by the mouse handling while it changes the diagram.</summary>
		internal bool Interactive;

		/// <summary>The item last selected, or null; setting it selects that item alone.</summary>
		public Item SelectedItem
		{
			get { return selectedItems.Count == 0 ? null : selectedItems[selectedItems.Count - 1]; }
			set
			{
				selectedItems.Clear();
				if (value != null) value.Selected = true;
			}
		}

		/// <summary>Size of the area the items cover, from the origin.</summary>
		public SizeF Extent
		{
			get
			{
				float w = 0, h = 0;
				foreach (Item item in items)
				{
					RectangleF b = item.Bounds;
					w = Math.Max(w, b.Right);
					h = Math.Max(h, b.Bottom);
				}
				return new SizeF(w, h);
			}
		}

		/// <summary>Client (device) coordinates of a diagram point, after page unit, zoom and scrolling.</summary>
		public PointF PointFToDevice(PointF pt)
		{
			return ToClient(pt);
		}

		/// <summary>Records the diagram, or the selection, into a metafile through the painting code.</summary>
		public Metafile ExportMetafile(bool selectionOnly, bool background, bool grid)
		{
			using (Graphics screen = CreateGraphics())
			{
				IntPtr hdc = screen.GetHdc();
				SizeF ext = Extent;
				Metafile mf = new Metafile(hdc, new RectangleF(0, 0, ext.Width + 1, ext.Height + 1), MetafileFrameUnit.Pixel, EmfType.EmfPlusDual);
				screen.ReleaseHdc(hdc);
				using (Graphics g = Graphics.FromImage(mf))
					DrawDiagram(g, selectionOnly, background, grid);
				return mf;
			}
		}

		/// <summary>Draws the items (all, or the selected ones); written by the painting part.</summary>
		partial void DrawDiagram(Graphics g, bool selectionOnly, bool background, bool grid);

		/// <summary>Removes the selected items (and what goes with them) as one action.</summary>
		public void DeleteSel()
		{
			BeginAction(Action.node_delete);
			foreach (Item item in selectedItems.ToArray())
				if (item.flow == this) RemoveItem(item);
			EndAction();
		}

		/// <summary>Topmost visible item at a diagram point, or null.</summary>
		internal Item GetItemAt(PointF pt, float tolerance)
		{
			for (int i = items.Count - 1; i >= 0; i--)
			{
				Item item = items[i];
				if (!item.Hidden && (item.Selectable || IsUnselectableItemHitable) && item.HitTest(pt, tolerance)) return item;
			}
			return null;
		}

		internal void Select(Item item, bool value)
		{
			if (item.selected == value || (value && !item.Selectable)) return;
			item.selected = value;
			if (value) selectedItems.Put(selectedItems.Count, item); else selectedItems.Take(item);
			if (SelectionChange != null && SendSelectionChangeEvent && (Interactive || !InteractiveEventsOnly))
				SelectionChange(this, new SelectionChangeArgs());
			Invalidate();
		}

		internal void AddItem(Item item)
		{
			if (item.flow == this) return;
			int index = nodes.Count, z = items.Count;
			Record(item is Node ? Action.node_create : Action.link_create, () => RemoveRaw(item), () => InsertRaw(item, index, z));
			InsertRaw(item, index, z);
		}

		internal Link AddLink(Node org, Node dst)
		{
			Link link = new Link(org, dst, DefLinkProp);
			AddItem(link);
			return link;
		}

		/// <summary>Removes an item as one action: a node's links first, then the children
		/// (removed, or only freed when RemoveChildren is false), then the item.</summary>
		internal void RemoveItem(Item item)
		{
			BeginAction(Action.node_delete);
			Node node = item as Node;
			if (node != null)
			{
				foreach (Link l in node.inLinks.list.ToArray()) RemoveItem(l);
				foreach (Link l in node.outLinks.list.ToArray()) RemoveItem(l);
			}
			foreach (Node child in item.children.list.ToArray())
			{
				if (item.RemoveChildren && child.flow == this) RemoveItem(child);
				else child.Parent = null;
			}
			if (node != null) node.Parent = null;
			int index = node != null ? nodes.list.IndexOf(node) : 0, z = items.IndexOf(item);
			Record(Action.node_delete, () => InsertRaw(item, index, z), () => RemoveRaw(item));
			RemoveRaw(item);
			EndAction();
		}

		internal void RemoveAll()
		{
			BeginAction(Action.node_delete);
			foreach (Node n in nodes.list.ToArray())
				if (n.flow == this) RemoveItem(n);
			EndAction();
		}

		void InsertRaw(Item item, int index, int z)
		{
			item.flow = this;
			items.Put(z, item);
			Node node = item as Node;
			Link link = item as Link;
			if (node != null) nodes.list.Insert(index, node);
			else
			{
				link.org.outLinks.list.Add(link);
				link.dst.inLinks.list.Add(link);
				link.UpdateEnds();
			}
			Invalidate();
		}

		void RemoveRaw(Item item)
		{
			if (item.selected) item.Selected = false;
			items.Take(item);
			Node node = item as Node;
			Link link = item as Link;
			if (node != null) nodes.list.Remove(node);
			else
			{
				link.org.outLinks.list.Remove(link);
				link.dst.inLinks.list.Remove(link);
			}
			item.flow = null;
			Invalidate();
		}

		internal void SetZOrder(Item item, int z)
		{
			z = Math.Max(0, Math.Min(items.Count - 1, z));
			int old = items.IndexOf(item);
			if (z == old) return;
			Record(Action.zorder, () => MoveZ(item, old), () => MoveZ(item, z));
			MoveZ(item, z);
		}

		void MoveZ(Item item, int z)
		{
			items.Take(item);
			items.Put(z, item);
			Invalidate();
		}

		// What the mouse handling calls: the interactive changes and the events they raise.

		/// <summary>Adds a node drawn over rect, as one action: BeforeAddNode (whose handlers may
		/// change the size, or cancel and add nodes of their own), then the node from DefNodeProp,
		/// selected, then AfterAddNode.</summary>
		internal Node AddNodeInteractive(RectangleF rect)
		{
			BeginAction(Action.node_create);
			try
			{
				BeforeAddNodeEventArgs e = new BeforeAddNodeEventArgs(rect);
				if (BeforeAddNode != null) BeforeAddNode(this, e);
				if (e.Cancel.Cancel) return null;
				Node node = new Node(rect.X, rect.Y, e.Size.Width, e.Size.Height, DefNodeProp);
				nodes.Add(node);
				SelectedItem = node;
				if (AfterAddNode != null) AfterAddNode(this, new AfterAddNodeEventArgs(node));
				return node;
			}
			finally { EndAction(); }
		}

		/// <summary>Adds a link drawn from org to dst, as one action, if the settings allow it
		/// (else Error is raised): BeforeAddLink, the link from DefLinkProp, selected, AfterAddLink.</summary>
		internal Link AddLinkInteractive(Node org, Node dst)
		{
			if (!LinkAllowed(org, dst))
			{
				RaiseError(ErrorEventType.BadData);
				return null;
			}
			BeginAction(Action.link_create);
			try
			{
				BeforeAddLinkEventArgs e = new BeforeAddLinkEventArgs(org, dst);
				if (BeforeAddLink != null) BeforeAddLink(this, e);
				if (e.Cancel.Cancel) return null;
				Link link = AddLink(org, dst);
				SelectedItem = link;
				if (AfterAddLink != null) AfterAddLink(this, new AfterAddLinkEventArgs(link));
				return link;
			}
			finally { EndAction(); }
		}

		internal bool LinkAllowed(Node org, Node dst)
		{
			if (!org.OutLinkable || !dst.InLinkable || (org == dst && !CanReflexLink)) return false;
			if (!CanMultiLink)
				foreach (Link l in org.outLinks.list)
					if (l.dst == dst) return false;
			return CycleMode != CycleMode.None || !Reaches(dst, org, new HashSet<Node>());
		}

		static bool Reaches(Node from, Node to, HashSet<Node> seen)
		{
			if (from == to) return true;
			if (!seen.Add(from)) return false;
			foreach (Link l in from.outLinks.list)
				if (Reaches(l.dst, to, seen)) return true;
			return false;
		}

		/// <summary>Raised after the mouse moved the selection (its action already ended).</summary>
		internal void RaiseAfterMove()
		{
			if (AfterMove != null) AfterMove(this, EventArgs.Empty);
		}

		/// <summary>Raised after the mouse resized a node (its action already ended, so handlers can
		/// use AddToLastAction).</summary>
		internal void RaiseAfterResize()
		{
			if (AfterResize != null) AfterResize(this, EventArgs.Empty);
		}

		internal void RaiseError(ErrorEventType type)
		{
			if (CanFireError && Error != null) Error(this, new ErrorEventArgs(type));
		}
	}
}
