// Small working replacement of the diagram control that can't be had: the items of a diagram
// (nodes and links) and their parts (shape, shadow, line, arrows), with the geometry the rest of
// the control rests on: bounds, link end points, paths, hit tests and the docking of child nodes.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Norritia.Flow
{
	/// <summary>The values of an item or of one of its parts: those set, over the class defaults.
	/// A change made to an item of a diagram is recorded for undo under the item's action code.</summary>
	internal sealed class Bag
	{
		internal readonly Dictionary<string, object> Map = new Dictionary<string, object>();
		internal readonly Dictionary<string, object> Defaults;
		readonly Func<Item> owner;

		internal Bag(Dictionary<string, object> defaults, Func<Item> owner)
		{
			Defaults = defaults;
			this.owner = owner;
		}

		internal T Get<T>([CallerMemberName] string name = null)
		{
			object v;
			return (T)(Map.TryGetValue(name, out v) ? v : Defaults[name]);
		}

		internal void Set(object value, [CallerMemberName] string name = null)
		{
			object old = Get<object>(name);
			if (Equals(old, value)) return;
			Item item = owner();
			if (item != null && item.flow != null)
				item.flow.Record(item.CodeFor(name), () => SetRaw(name, old), () => SetRaw(name, value));
			SetRaw(name, value);
		}

		internal void SetRaw(string name, object value)
		{
			Map[name] = value;
			Item item = owner();
			IPart part = value as IPart;
			if (part != null) part.Owner = item;
			if (item != null) item.OnValueChanged(name);
		}

		internal void CopyFrom(Bag other)
		{
			foreach (KeyValuePair<string, object> kv in other.Map)
			{
				IPart part = kv.Value as IPart;
				SetRaw(kv.Key, part != null ? part.Copy() : kv.Value);
			}
		}

		internal static Dictionary<string, object> Defs(Dictionary<string, object> inherited, params object[] pairs)
		{
			Dictionary<string, object> d = inherited == null ? new Dictionary<string, object>() : new Dictionary<string, object>(inherited);
			for (int i = 0; i < pairs.Length; i += 2) d[(string)pairs[i]] = pairs[i + 1];
			return d;
		}
	}

	/// <summary>A part of an item (shape, shadow, line, arrow): changed in place, copied with it.</summary>
	internal interface IPart
	{
		Bag Bag { get; }
		Item Owner { get; set; }
		IPart Copy();
	}

	/// <summary>Base of Node and Link.</summary>
	public abstract class Item
	{
		internal AddFlow flow;
		internal readonly Bag bag;
		internal bool selected;
		internal readonly NodeCollection children;

		internal static readonly Dictionary<string, object> ItemDefaults = Bag.Defs(null,
			"Hidden", false, "Selectable", true, "DrawColor", Color.Black, "DrawWidth", 1,
			"DashStyle", DashStyle.Solid, "Font", SystemFonts.DefaultFont, "Text", null,
			"TextColor", Color.Black, "Tooltip", null, "Url", null, "Logical", true, "OwnerDraw", false,
			"HighlightChildren", false, "RemoveChildren", true, "Shadow", null);

		internal Item(Dictionary<string, object> defaults)
		{
			bag = new Bag(defaults, () => this);
			children = new NodeCollection(this);
			bag.SetRaw("Shadow", new Shadow());
		}

		/// <summary>The diagram that holds the item, or null.</summary>
		public AddFlow AddFlow { get { return flow; } }
		public bool Hidden { get { return bag.Get<bool>(); } set { bag.Set(value); } }
		public bool Selectable { get { return bag.Get<bool>(); } set { bag.Set(value); } }
		public Shadow Shadow { get { return bag.Get<Shadow>(); } }
		public Color DrawColor { get { return bag.Get<Color>(); } set { bag.Set(value); } }
		public int DrawWidth { get { return bag.Get<int>(); } set { bag.Set(value); } }
		public DashStyle DashStyle { get { return bag.Get<DashStyle>(); } set { bag.Set(value); } }
		public Font Font { get { return bag.Get<Font>(); } set { bag.Set(value); } }
		public string Text { get { return bag.Get<string>(); } set { bag.Set(value); } }
		public Color TextColor { get { return bag.Get<Color>(); } set { bag.Set(value); } }
		public string Tooltip { get { return bag.Get<string>(); } set { bag.Set(value); } }
		public string Url { get { return bag.Get<string>(); } set { bag.Set(value); } }
		public bool Logical { get { return bag.Get<bool>(); } set { bag.Set(value); } }
		public bool OwnerDraw { get { return bag.Get<bool>(); } set { bag.Set(value); } }
		public bool HighlightChildren { get { return bag.Get<bool>(); } set { bag.Set(value); } }
		/// <summary>Whether removing the item removes its child nodes too.</summary>
		public bool RemoveChildren { get { return bag.Get<bool>(); } set { bag.Set(value); } }
		public object Tag { get; set; }
		/// <summary>Nodes whose Parent is this item.</summary>
		public NodeCollection Children { get { return children; } }

		public bool Selected
		{
			get { return selected; }
			set { if (flow != null) flow.Select(this, value); }
		}

		/// <summary>Position in AddFlow.Items: 0 is drawn first, behind the others.</summary>
		public int ZOrder
		{
			get { return flow == null ? -1 : flow.Items.IndexOf(this); }
			set { if (flow != null) flow.SetZOrder(this, value); }
		}

		public void Refresh()
		{
			if (flow != null) flow.Invalidate();
		}

		internal abstract RectangleF Bounds { get; }
		internal abstract bool HitTest(PointF pt, float tolerance);
		internal abstract Action CodeFor(string name);

		internal virtual void OnValueChanged(string name)
		{
			if (name == "Selectable" && !Selectable && selected) Selected = false;
			if (flow != null) flow.Invalidate();
		}
	}

	public class Node : Item
	{
		internal RectangleF rect;
		internal Item parent;
		internal readonly LinkCollection inLinks, outLinks;
		PropertyCollection properties;
		bool layingOut;

		static readonly Dictionary<string, object> NodeDefaults = Bag.Defs(ItemDefaults,
			"Shape", null, "Alignment", Alignment.MiddleCenter, "AttachmentStyle", AttachmentStyle.Free,
			"AutoSize", AutoSize.None, "Dock", DockStyle.None, "FillColor", Color.White, "Gradient", false,
			"GradientColor", Color.White, "GradientMode", LinearGradientMode.Horizontal, "ImageIndex", -1,
			"ImagePosition", ImagePosition.TopLeft, "InLinkable", true, "OutLinkable", true, "LabelEdit", true,
			"Transparent", false, "Trimming", StringTrimming.Character, "XMoveable", true, "YMoveable", true,
			"XSizeable", true, "YSizeable", true, "TextMargin", new Size(0, 0));

		public Node() : base(NodeDefaults)
		{
			inLinks = new LinkCollection(this, false);
			outLinks = new LinkCollection(this, true);
			bag.SetRaw("Shape", new Shape());
		}

		/// <summary>A node with the values of defNode (usually AddFlow.DefNodeProp).</summary>
		public Node(Node defNode) : this()
		{
			if (defNode == null) return;
			bag.CopyFrom(defNode.bag);
			rect = defNode.rect;
		}

		public Node(float x, float y, float width, float height) : this()
		{
			rect = new RectangleF(x, y, width, height);
		}

		public Node(float x, float y, float width, float height, Node defNode) : this(defNode)
		{
			rect = new RectangleF(x, y, width, height);
		}

		public Node(float x, float y, float width, float height, string text, Node defNode) : this(x, y, width, height, defNode)
		{
			bag.SetRaw("Text", text);
		}

		public Shape Shape { get { return bag.Get<Shape>(); } set { bag.Set(value); } }
		public Alignment Alignment { get { return bag.Get<Alignment>(); } set { bag.Set(value); } }
		public AttachmentStyle AttachmentStyle { get { return bag.Get<AttachmentStyle>(); } set { bag.Set(value); } }
		public AutoSize AutoSize { get { return bag.Get<AutoSize>(); } set { bag.Set(value); } }
		/// <summary>Docked child nodes are stacked inside their parent node's rectangle.</summary>
		public DockStyle Dock { get { return bag.Get<DockStyle>(); } set { bag.Set(value); } }
		public Color FillColor { get { return bag.Get<Color>(); } set { bag.Set(value); } }
		public bool Gradient { get { return bag.Get<bool>(); } set { bag.Set(value); } }
		public Color GradientColor { get { return bag.Get<Color>(); } set { bag.Set(value); } }
		public LinearGradientMode GradientMode { get { return bag.Get<LinearGradientMode>(); } set { bag.Set(value); } }
		/// <summary>Index in AddFlow.Images, or -1.</summary>
		public int ImageIndex { get { return bag.Get<int>(); } set { bag.Set(value); } }
		public ImagePosition ImagePosition { get { return bag.Get<ImagePosition>(); } set { bag.Set(value); } }
		/// <summary>Where the image goes when ImagePosition is CustomPosition.</summary>
		public PointF ImageLocation { get; internal set; }
		public bool InLinkable { get { return bag.Get<bool>(); } set { bag.Set(value); } }
		public bool OutLinkable { get { return bag.Get<bool>(); } set { bag.Set(value); } }
		public bool LabelEdit { get { return bag.Get<bool>(); } set { bag.Set(value); } }
		public bool Transparent { get { return bag.Get<bool>(); } set { bag.Set(value); } }
		public StringTrimming Trimming { get { return bag.Get<StringTrimming>(); } set { bag.Set(value); } }
		public bool XMoveable { get { return bag.Get<bool>(); } set { bag.Set(value); } }
		public bool YMoveable { get { return bag.Get<bool>(); } set { bag.Set(value); } }
		public bool XSizeable { get { return bag.Get<bool>(); } set { bag.Set(value); } }
		public bool YSizeable { get { return bag.Get<bool>(); } set { bag.Set(value); } }
		/// <summary>Text margins in percent of the width and of the height.</summary>
		public Size TextMargin { get { return bag.Get<Size>(); } set { bag.Set(value); } }

		public LinkCollection InLinks { get { return inLinks; } }
		public LinkCollection OutLinks { get { return outLinks; } }
		/// <summary>Position in AddFlow.Nodes, or -1.</summary>
		public int Index { get { return flow == null ? -1 : flow.Nodes.list.IndexOf(this); } }

		/// <summary>User properties, made on first use of a name.</summary>
		public PropertyCollection Properties
		{
			get { return properties ?? (properties = new PropertyCollection()); }
		}

		/// <summary>A parent drags its children along when it moves (those selected move with the
		/// selection themselves) and lays out its docked children.</summary>
		public Item Parent
		{
			get { return parent; }
			set
			{
				if (value == parent) return;
				Item old = parent;
				int index = old == null ? -1 : old.children.list.IndexOf(this);
				if (flow != null) flow.Record(Action.node_props, () => SetParentRaw(old, index), () => SetParentRaw(value, -1));
				SetParentRaw(value, -1);
			}
		}

		public RectangleF Rect { get { return rect; } set { SetRect(value); } }
		public PointF Location { get { return rect.Location; } set { SetRect(new RectangleF(value, rect.Size)); } }
		public SizeF Size { get { return rect.Size; } set { SetRect(new RectangleF(rect.Location, value)); } }

		internal PointF Center { get { return new PointF(rect.X + rect.Width / 2, rect.Y + rect.Height / 2); } }
		internal override RectangleF Bounds { get { return rect; } }

		internal override bool HitTest(PointF pt, float tolerance)
		{
			RectangleF r = rect;
			r.Inflate(tolerance, tolerance);
			return r.Contains(pt);
		}

		internal override Action CodeFor(string name)
		{
			return name == "Text" ? Action.node_text : Action.node_props;
		}

		internal override void OnValueChanged(string name)
		{
			if (name == "Dock" && parent is Node) ((Node)parent).LayoutChildren();
			if (name == "Shape" || name == "Style") UpdateLinks();
			base.OnValueChanged(name);
		}

		/// <summary>The outline of the node's shape.</summary>
		public GraphicsPath GetPath()
		{
			GraphicsPath path = new GraphicsPath();
			switch (Shape.Style)
			{
				case ShapeStyle.Ellipse:
				case ShapeStyle.Circle:
				case ShapeStyle.Round:
					path.AddEllipse(rect);
					break;
				case ShapeStyle.RoundRect:
					float d = Math.Min(Math.Min(rect.Width, rect.Height), 20);
					if (d <= 0) { path.AddRectangle(rect); break; }
					path.AddArc(rect.X, rect.Y, d, d, 180, 90);
					path.AddArc(rect.Right - d, rect.Y, d, d, 270, 90);
					path.AddArc(rect.Right - d, rect.Bottom - d, d, d, 0, 90);
					path.AddArc(rect.X, rect.Bottom - d, d, d, 90, 90);
					path.CloseFigure();
					break;
				default:
					path.AddRectangle(rect);
					break;
			}
			return path;
		}

		/// <summary>Point where a link going towards 'toward' leaves the node.</summary>
		internal PointF Border(PointF toward, ConnectionStyle style)
		{
			PointF c = Center;
			float dx = toward.X - c.X, dy = toward.Y - c.Y;
			float rx = rect.Width / 2, ry = rect.Height / 2;
			if (style == ConnectionStyle.Center || (dx == 0 && dy == 0) || rx <= 0 || ry <= 0) return c;
			double t;
			ShapeStyle s = Shape.Style;
			if (s == ShapeStyle.Ellipse || s == ShapeStyle.Circle || s == ShapeStyle.Round)
				t = 1 / Math.Sqrt((dx / rx) * (dx / rx) + (dy / ry) * (dy / ry));
			else
				t = Math.Min(dx == 0 ? double.MaxValue : rx / Math.Abs(dx), dy == 0 ? double.MaxValue : ry / Math.Abs(dy));
			return new PointF((float)(c.X + dx * t), (float)(c.Y + dy * t));
		}

		internal void SetRect(RectangleF r)
		{
			if (r == rect) return;
			RectangleF old = rect;
			if (flow == null) { SetRectRaw(r); return; }
			flow.BeginAction(r.Size == old.Size ? Action.node_move : Action.node_resize);
			flow.Record(Action.node_move, () => SetRectRaw(old), () => SetRectRaw(r));
			SetRectRaw(r);
			float dx = r.X - old.X, dy = r.Y - old.Y;
			if (dx != 0 || dy != 0)
				foreach (Node child in children.list.ToArray())
					if (!child.selected && child.Dock == DockStyle.None)
						child.Location = new PointF(child.rect.X + dx, child.rect.Y + dy);
			flow.EndAction();
		}

		internal void SetRectRaw(RectangleF r)
		{
			rect = r;
			Node p = parent as Node;
			if (p != null && !p.layingOut && Dock != DockStyle.None) p.LayoutChildren();
			LayoutChildren();
			UpdateLinks();
			if (flow != null) flow.Invalidate();
		}

		/// <summary>Makes the node a child of value, at 'index' among its children (-1: last).</summary>
		internal void SetParentRaw(Item value, int index)
		{
			Node old = parent as Node;
			if (parent != null) parent.children.list.Remove(this);
			parent = value;
			if (parent != null) parent.children.list.Insert(index < 0 ? parent.children.list.Count : index, this);
			if (old != null) old.LayoutChildren();
			if (parent is Node) ((Node)parent).LayoutChildren();
		}

		/// <summary>Stacks the docked children inside the node, in the order of Children.</summary>
		internal void LayoutChildren()
		{
			if (layingOut) return;
			layingOut = true;
			try
			{
				RectangleF a = rect;
				foreach (Node c in children.list)
				{
					SizeF s = c.rect.Size;
					switch (c.Dock)
					{
						case DockStyle.Top: c.SetRectRaw(new RectangleF(a.X, a.Y, a.Width, s.Height)); a.Y += s.Height; a.Height -= s.Height; break;
						case DockStyle.Bottom: c.SetRectRaw(new RectangleF(a.X, a.Bottom - s.Height, a.Width, s.Height)); a.Height -= s.Height; break;
						case DockStyle.Left: c.SetRectRaw(new RectangleF(a.X, a.Y, s.Width, a.Height)); a.X += s.Width; a.Width -= s.Width; break;
						case DockStyle.Right: c.SetRectRaw(new RectangleF(a.Right - s.Width, a.Y, s.Width, a.Height)); a.Width -= s.Width; break;
						case DockStyle.Fill: c.SetRectRaw(a); break;
					}
				}
			}
			finally { layingOut = false; }
		}

		internal void UpdateLinks()
		{
			foreach (Link l in inLinks.list) l.UpdateEnds();
			foreach (Link l in outLinks.list) l.UpdateEnds();
		}
	}

	public class Link : Item
	{
		internal Node org, dst;
		internal readonly List<PointF> points = new List<PointF>();
		readonly PointCollection pointCollection;

		static readonly Dictionary<string, object> LinkDefaults = Bag.Defs(ItemDefaults,
			"AdjustDst", false, "AdjustOrg", false, "ArrowDst", null, "ArrowMid", null, "ArrowOrg", null,
			"BackMode", BackMode.Transparent, "ConnectionStyleDst", ConnectionStyle.Border,
			"ConnectionStyleOrg", ConnectionStyle.Border, "EndCap", LineCap.Flat, "StartCap", LineCap.Flat,
			"Jump", Jump.None, "Line", null, "OrientedText", false, "Rigid", false, "Stretchable", true);

		internal Link() : base(LinkDefaults)
		{
			pointCollection = new PointCollection(this);
			bag.SetRaw("Line", new Line(LineStyle.Direct, false, false));
			bag.SetRaw("ArrowDst", new Arrow(ArrowStyle.ClosedArrow));
			bag.SetRaw("ArrowOrg", new Arrow(ArrowStyle.None));
			bag.SetRaw("ArrowMid", new Arrow(ArrowStyle.None));
		}

		/// <summary>A link from org to dst with the values of defLink (AddFlow.DefLinkProp).</summary>
		internal Link(Node org, Node dst, Link defLink) : this()
		{
			this.org = org;
			this.dst = dst;
			if (defLink != null)
			{
				bag.CopyFrom(defLink.bag);
				CustomEndCap = defLink.CustomEndCap;
			}
			SetPointsRaw(new List<PointF>());
		}

		public Node Org { get { return org; } }
		public Node Dst { get { return dst; } }
		/// <summary>The points of the link, ends included. An end is computed from its node unless
		/// AdjustOrg/AdjustDst keeps the point given.</summary>
		public PointCollection Points { get { return pointCollection; } }
		public bool AdjustDst { get { return bag.Get<bool>(); } set { bag.Set(value); } }
		public bool AdjustOrg { get { return bag.Get<bool>(); } set { bag.Set(value); } }
		public Arrow ArrowDst { get { return bag.Get<Arrow>(); } set { bag.Set(value); } }
		public Arrow ArrowMid { get { return bag.Get<Arrow>(); } set { bag.Set(value); } }
		public Arrow ArrowOrg { get { return bag.Get<Arrow>(); } set { bag.Set(value); } }
		public BackMode BackMode { get { return bag.Get<BackMode>(); } set { bag.Set(value); } }
		public ConnectionStyle ConnectionStyleDst { get { return bag.Get<ConnectionStyle>(); } set { bag.Set(value); } }
		public ConnectionStyle ConnectionStyleOrg { get { return bag.Get<ConnectionStyle>(); } set { bag.Set(value); } }
		public LineCap EndCap { get { return bag.Get<LineCap>(); } set { bag.Set(value); } }
		public LineCap StartCap { get { return bag.Get<LineCap>(); } set { bag.Set(value); } }
		/// <summary>Used when EndCap is LineCap.Custom.</summary>
		public CustomLineCap CustomEndCap { get; set; }
		public Jump Jump { get { return bag.Get<Jump>(); } set { bag.Set(value); } }
		public Line Line { get { return bag.Get<Line>(); } set { bag.Set(value); } }
		public bool OrientedText { get { return bag.Get<bool>(); } set { bag.Set(value); } }
		public bool Rigid { get { return bag.Get<bool>(); } set { bag.Set(value); } }
		public bool Stretchable { get { return bag.Get<bool>(); } set { bag.Set(value); } }

		internal override Action CodeFor(string name) { return Action.link_props; }

		internal override void OnValueChanged(string name)
		{
			if (name.StartsWith("Adjust") || name.StartsWith("ConnectionStyle")) UpdateEnds();
			base.OnValueChanged(name);
		}

		internal override RectangleF Bounds
		{
			get
			{
				float x0 = float.MaxValue, y0 = float.MaxValue, x1 = float.MinValue, y1 = float.MinValue;
				foreach (PointF p in points)
				{
					x0 = Math.Min(x0, p.X); y0 = Math.Min(y0, p.Y);
					x1 = Math.Max(x1, p.X); y1 = Math.Max(y1, p.Y);
				}
				return points.Count == 0 ? RectangleF.Empty : RectangleF.FromLTRB(x0, y0, x1, y1);
			}
		}

		internal override bool HitTest(PointF pt, float tolerance)
		{
			for (int i = 0; i + 1 < points.Count; i++)
			{
				PointF a = points[i], b = points[i + 1];
				float dx = b.X - a.X, dy = b.Y - a.Y, len = dx * dx + dy * dy;
				float t = len == 0 ? 0 : Math.Max(0, Math.Min(1, ((pt.X - a.X) * dx + (pt.Y - a.Y) * dy) / len));
				float ex = a.X + t * dx - pt.X, ey = a.Y + t * dy - pt.Y;
				if (ex * ex + ey * ey <= tolerance * tolerance) return true;
			}
			return false;
		}

		/// <summary>The line through the points, drawn in the link's line style.</summary>
		public GraphicsPath GetPath()
		{
			GraphicsPath path = new GraphicsPath();
			PointF[] p = points.ToArray();
			if (p.Length < 2) return path;
			switch (Line.Style)
			{
				case LineStyle.Bezier:
				case LineStyle.FlexBezier:
					if ((p.Length - 1) % 3 == 0) path.AddBeziers(p); else path.AddLines(p);
					break;
				case LineStyle.Curve:
					path.AddCurve(p);
					break;
				case LineStyle.SCurve:
					PointF a = p[0], b = p[p.Length - 1];
					float mx = (a.X + b.X) / 2;
					path.AddBezier(a, new PointF(mx, a.Y), new PointF(mx, b.Y), b);
					break;
				case LineStyle.Ortho:
					List<PointF> o = new List<PointF>();
					for (int i = 0; i < p.Length; i++)
					{
						if (i > 0) o.Add(new PointF(p[i].X, p[i - 1].Y));
						o.Add(p[i]);
					}
					path.AddLines(o.ToArray());
					break;
				default:
					path.AddLines(p);
					break;
			}
			return path;
		}

		internal void SetPoints(List<PointF> value)
		{
			List<PointF> old = new List<PointF>(points);
			if (flow != null) flow.Record(Action.link_stretch, () => SetPointsRaw(old), () => SetPointsRaw(value));
			SetPointsRaw(value);
		}

		/// <summary>Takes the points given; fewer than two give the plain link between the node
		/// centres (with a loop for a link from a node to itself). Then the ends are recomputed.</summary>
		internal void SetPointsRaw(List<PointF> value)
		{
			points.Clear();
			points.AddRange(value);
			if (points.Count < 2 && org != null && dst != null)
			{
				points.Clear();
				points.Add(org.Center);
				if (org == dst)
				{
					RectangleF r = org.rect;
					points.Add(new PointF(r.Right + 20, org.Center.Y));
					points.Add(new PointF(r.Right + 20, r.Top - 20));
					points.Add(new PointF(org.Center.X, r.Top - 20));
				}
				points.Add(dst.Center);
			}
			UpdateEnds();
			if (flow != null) flow.Invalidate();
		}

		internal void UpdateEnds()
		{
			int n = points.Count;
			if (org == null || dst == null || n < 2) return;
			if (!AdjustOrg) points[0] = org.Border(n > 2 || AdjustDst ? points[1] : dst.Center, ConnectionStyleOrg);
			if (!AdjustDst) points[n - 1] = dst.Border(n > 2 || AdjustOrg ? points[n - 2] : org.Center, ConnectionStyleDst);
		}
	}

	/// <summary>Shape of a node.</summary>
	public class Shape : IPart
	{
		static readonly Dictionary<string, object> Defaults = Bag.Defs(null, "Style", ShapeStyle.Rectangle, "Orientation", ShapeOrientation.so_0);
		readonly Bag bag;
		Item owner;

		internal Shape() { bag = new Bag(Defaults, () => owner); }

		public Shape(ShapeStyle style, ShapeOrientation orientation) : this()
		{
			bag.SetRaw("Style", style);
			bag.SetRaw("Orientation", orientation);
		}

		public ShapeStyle Style { get { return bag.Get<ShapeStyle>(); } set { bag.Set(value); } }
		public ShapeOrientation Orientation { get { return bag.Get<ShapeOrientation>(); } }

		Bag IPart.Bag { get { return bag; } }
		Item IPart.Owner { get { return owner; } set { owner = value; } }
		IPart IPart.Copy() { Shape s = new Shape(); s.bag.CopyFrom(bag); return s; }
	}

	/// <summary>Shadow of an item.</summary>
	public class Shadow : IPart
	{
		static readonly Dictionary<string, object> Defaults = Bag.Defs(null, "Style", ShadowStyle.None, "Color", Color.Gray);
		readonly Bag bag;
		Item owner;

		internal Shadow() { bag = new Bag(Defaults, () => owner); }

		public ShadowStyle Style { get { return bag.Get<ShadowStyle>(); } set { bag.Set(value); } }
		public Color Color { get { return bag.Get<Color>(); } set { bag.Set(value); } }
		/// <summary>Offset of the shadow from the item.</summary>
		public Size Size { get { return Style == ShadowStyle.OffsetSmall ? new Size(2, 2) : new Size(5, 5); } }

		Bag IPart.Bag { get { return bag; } }
		Item IPart.Owner { get { return owner; } set { owner = value; } }
		IPart IPart.Copy() { Shadow s = new Shadow(); s.bag.CopyFrom(bag); return s; }
	}

	/// <summary>Line style of a link.</summary>
	public class Line : IPart
	{
		static readonly Dictionary<string, object> Defaults = Bag.Defs(null, "Style", LineStyle.Direct, "OrthogonalDynamic", false, "RoundedCorner", false);
		readonly Bag bag;
		Item owner;

		public Line(LineStyle style, bool orthogonalDynamic, bool roundedCorner)
		{
			bag = new Bag(Defaults, () => owner);
			bag.SetRaw("Style", style);
			bag.SetRaw("OrthogonalDynamic", orthogonalDynamic);
			bag.SetRaw("RoundedCorner", roundedCorner);
		}

		public LineStyle Style { get { return bag.Get<LineStyle>(); } set { bag.Set(value); } }
		public bool OrthogonalDynamic { get { return bag.Get<bool>(); } }
		public bool RoundedCorner { get { return bag.Get<bool>(); } set { bag.Set(value); } }

		Bag IPart.Bag { get { return bag; } }
		Item IPart.Owner { get { return owner; } set { owner = value; } }
		IPart IPart.Copy() { return new Line(Style, OrthogonalDynamic, RoundedCorner); }
	}

	/// <summary>Arrow at an end or in the middle of a link. ToString gives "Style,Size,Angle,Filled",
	/// which the Arrow(string) constructor reads back.</summary>
	public class Arrow : IPart
	{
		static readonly Dictionary<string, object> Defaults = Bag.Defs(null, "Style", ArrowStyle.None, "Size", ArrowSize.Medium, "Angle", ArrowAngle.Normal, "Filled", true);
		readonly Bag bag;
		Item owner;

		internal Arrow(ArrowStyle style)
		{
			bag = new Bag(Defaults, () => owner);
			bag.SetRaw("Style", style);
		}

		public Arrow(string text) : this(ArrowStyle.None)
		{
			string[] p = text.Split(',');
			bag.SetRaw("Style", Enum.Parse(typeof(ArrowStyle), p[0].Trim()));
			if (p.Length > 1) bag.SetRaw("Size", Enum.Parse(typeof(ArrowSize), p[1].Trim()));
			if (p.Length > 2) bag.SetRaw("Angle", Enum.Parse(typeof(ArrowAngle), p[2].Trim()));
			if (p.Length > 3) bag.SetRaw("Filled", bool.Parse(p[3].Trim()));
		}

		public ArrowStyle Style { get { return bag.Get<ArrowStyle>(); } set { bag.Set(value); } }
		public ArrowSize Size { get { return bag.Get<ArrowSize>(); } set { bag.Set(value); } }
		public ArrowAngle Angle { get { return bag.Get<ArrowAngle>(); } set { bag.Set(value); } }
		public bool Filled { get { return bag.Get<bool>(); } set { bag.Set(value); } }

		public object Clone() { return new Arrow(ToString()); }

		public override string ToString()
		{
			return Style + "," + Size + "," + Angle + "," + Filled;
		}

		/// <summary>Outline of the arrow head at 'to', pointing from 'from' to 'to'.</summary>
		public GraphicsPath GetPath(PointF from, PointF to)
		{
			GraphicsPath path = new GraphicsPath();
			if (Style == ArrowStyle.None) return path;
			double len = 6 + 3 * (int)Size;
			double a = Math.Atan2(to.Y - from.Y, to.X - from.X);
			double half = (Angle == ArrowAngle.Oblique ? 35 : 20) * Math.PI / 180;
			PointF l = new PointF((float)(to.X - len * Math.Cos(a - half)), (float)(to.Y - len * Math.Sin(a - half)));
			PointF r = new PointF((float)(to.X - len * Math.Cos(a + half)), (float)(to.Y - len * Math.Sin(a + half)));
			if (Style == ArrowStyle.Diamond3)
			{
				double back = 2 * len * Math.Cos(half);
				PointF b = new PointF((float)(to.X - back * Math.Cos(a)), (float)(to.Y - back * Math.Sin(a)));
				path.AddPolygon(new PointF[] { to, l, b, r });
			}
			else
				path.AddPolygon(new PointF[] { to, l, r });
			return path;
		}

		Bag IPart.Bag { get { return bag; } }
		Item IPart.Owner { get { return owner; } set { owner = value; } }
		IPart IPart.Copy() { return (Arrow)Clone(); }
	}
}
