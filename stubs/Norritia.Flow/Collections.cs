// Small working replacement of the diagram control that can't be had: the collections of a
// diagram (nodes, links of a node, link points, items, images, user properties) and the grid
// and zoom settings.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;

namespace Norritia.Flow
{
	/// <summary>AddFlow.Nodes (adding and removing change the diagram) or an item's Children
	/// (adding and removing set the nodes' Parent).</summary>
	public class NodeCollection : IEnumerable
	{
		internal readonly List<Node> list = new List<Node>();
		readonly AddFlow flow;
		readonly Item owner;

		internal NodeCollection(AddFlow flow) { this.flow = flow; }
		internal NodeCollection(Item owner) { this.owner = owner; }

		public int Count { get { return list.Count; } }
		public Node this[int index] { get { return list[index]; } }

		public void Add(Node node)
		{
			if (flow != null) flow.AddItem(node); else node.Parent = owner;
		}

		/// <summary>Adds a node with the values of AddFlow.DefNodeProp.</summary>
		public Node Add(float x, float y, float width, float height)
		{
			Node node = new Node(x, y, width, height, flow.DefNodeProp);
			Add(node);
			return node;
		}

		/// <summary>Removes the node with its links, and its children unless RemoveChildren is false.</summary>
		public void Remove(Node node)
		{
			if (flow != null) flow.RemoveItem(node); else if (node.parent == owner) node.Parent = null;
		}

		public void Clear()
		{
			if (flow != null) flow.RemoveAll(); else foreach (Node n in list.ToArray()) n.Parent = null;
		}

		public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
	}

	/// <summary>Node.InLinks or Node.OutLinks.</summary>
	public class LinkCollection : IEnumerable
	{
		internal readonly List<Link> list = new List<Link>();
		readonly Node node;
		readonly bool outgoing;

		internal LinkCollection(Node node, bool outgoing) { this.node = node; this.outgoing = outgoing; }

		public int Count { get { return list.Count; } }

		/// <summary>Links the node with another one, with the values of AddFlow.DefLinkProp.</summary>
		public Link Add(Node other)
		{
			return outgoing ? node.flow.AddLink(node, other) : node.flow.AddLink(other, node);
		}

		public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
	}

	/// <summary>Link.Points; each change is one undoable link stretch.</summary>
	public class PointCollection
	{
		readonly Link link;

		internal PointCollection(Link link) { this.link = link; }

		public int Count { get { return link.points.Count; } }

		public PointF this[int index]
		{
			get { return link.points[index]; }
			set
			{
				List<PointF> pts = new List<PointF>(link.points);
				pts[index] = value;
				link.SetPoints(pts);
			}
		}

		/// <summary>Adds an inner point, before the destination end.</summary>
		public void Add(PointF point)
		{
			List<PointF> pts = new List<PointF>(link.points);
			pts.Insert(pts.Count - 1, point);
			link.SetPoints(pts);
		}

		/// <summary>Drops the inner points: the link goes straight from node to node.</summary>
		public void Clear() { link.SetPoints(new List<PointF>()); }
	}

	/// <summary>AddFlow.Items (all items in z-order; Clear empties the diagram) or
	/// AddFlow.SelectedItems (Clear unselects).</summary>
	public class ItemCollection : CollectionBase
	{
		readonly AddFlow flow;
		readonly bool selection;

		internal ItemCollection(AddFlow flow, bool selection) { this.flow = flow; this.selection = selection; }

		public Item this[int index] { get { return (Item)InnerList[index]; } }
		internal int IndexOf(Item item) { return InnerList.IndexOf(item); }
		internal void Put(int index, Item item) { InnerList.Insert(index, item); }
		internal void Take(Item item) { InnerList.Remove(item); }
		internal Item[] ToArray() { return (Item[])InnerList.ToArray(typeof(Item)); }

		protected override void OnClear()
		{
			if (!selection) flow.RemoveAll();
			else foreach (Item item in InnerList.ToArray()) item.Selected = false;
		}
	}

	/// <summary>AddFlow.Images: the images nodes refer to by ImageIndex.</summary>
	public class ImageCollection : Collection<ImageItem>
	{
	}

	public class ImageItem
	{
		public ImageItem(string url) { Url = url; }
		public string Url { get; private set; }
	}

	/// <summary>Node.Properties: named user values, made on first use of a name.</summary>
	public class PropertyCollection
	{
		readonly Dictionary<string, Property> map = new Dictionary<string, Property>();

		public Property this[string name]
		{
			get
			{
				Property p;
				if (!map.TryGetValue(name, out p)) map[name] = p = new Property();
				return p;
			}
		}
	}

	/// <summary>A user value; Updating handlers may veto a new value.</summary>
	public class Property
	{
		object value;

		public event UpdatingEventHandler Updating;

		public object Value
		{
			get { return value; }
			set
			{
				if (Updating != null)
				{
					UpdatingEventArgs e = new UpdatingEventArgs(value);
					Updating(this, e);
					if (e.Cancel.Cancel) return;
				}
				this.value = value;
			}
		}
	}

	/// <summary>AddFlow.Grid (snapping and drawn grid) and AddFlow.PageGrid (page breaks).</summary>
	public class Grid
	{
		public bool Draw { get; set; }
		public bool Snap { get; set; }
		public GridStyle Style { get; set; }
		public Color Color { get; set; }
		public Size Size { get; set; }
	}

	/// <summary>Scale factors of the view.</summary>
	public class Zoom
	{
		public Zoom(float x, float y) { X = x; Y = y; }
		public float X { get; private set; }
		public float Y { get; private set; }
	}
}
