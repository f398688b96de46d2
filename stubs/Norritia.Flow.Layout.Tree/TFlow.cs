// Small working replacement of the diagram control's tree-layout add-on, which can't be had.
// Written from its one caller (TreeEdit): Layout places the nodes of each tree of the
// diagram (the links go from parent to child), in layers or in circles around the root.
using System;
using System.Collections.Generic;
using System.Drawing;
using Norritia.Flow;

namespace Norritia.Flow.Layout.Tree
{
	public enum DrawingStyle { Layered, Radial }

	/// <summary>The side of the layout where the roots stand: North puts them on top and their
	/// children below.</summary>
	public enum Orientation { North, East, South, West }

	/// <summary>Thrown by Layout where the diagram is not a forest.</summary>
	public class TFlowException : Exception
	{
		public TFlowException(string message) : base(message)
		{
		}
	}

	public class TFlow
	{
		private DrawingStyle drawingStyle = DrawingStyle.Layered;
		private Orientation orientation = Orientation.North;
		private float layerDistance = 40;
		private float vertexDistance = 20;

		public DrawingStyle DrawingStyle
		{
			get { return drawingStyle; }
			set { drawingStyle = value; }
		}

		public Orientation Orientation
		{
			get { return orientation; }
			set { orientation = value; }
		}

		/// <summary>Layered: the gap between two layers. Radial: the step between two circles.</summary>
		public float LayerDistance
		{
			get { return layerDistance; }
			set { layerDistance = value; }
		}

		/// <summary>The gap between two neighbour nodes of a layer, and between two trees.</summary>
		public float VertexDistance
		{
			get { return vertexDistance; }
			set { vertexDistance = value; }
		}

		private Dictionary<Node, List<Node>> children;
		private Dictionary<Node, float> breadth;
		private Dictionary<Node, PointF> place;
		private List<float> layers;

		/// <summary>
		/// Moves every node of the diagram. The layout keeps the top left corner of the
		/// diagram where it was.
		/// </summary>
		public void Layout(AddFlow addflow)
		{
			List<Node> roots = new List<Node>();
			children = new Dictionary<Node, List<Node>>();
			float left = float.MaxValue, top = float.MaxValue;
			foreach (Node n in addflow.Nodes)
			{
				if (n.InLinks.Count > 1)
					throw new TFlowException("The node \"" + n.Text + "\" has more than one parent: the graph is not a tree.");
				if (n.InLinks.Count == 0) roots.Add(n);
				List<Node> list = new List<Node>();
				foreach (Link l in n.OutLinks) list.Add(l.Dst);
				children[n] = list;
				left = Math.Min(left, n.Location.X);
				top = Math.Min(top, n.Location.Y);
			}
			int reached = 0;
			foreach (Node root in roots) reached += Count(root);
			if (reached < children.Count)
				throw new TFlowException("The graph has a cycle: it is not a tree.");

			place = new Dictionary<Node, PointF>();
			layers = new List<float>();
			float x = 0;
			foreach (Node root in roots)
			{
				if (drawingStyle == DrawingStyle.Radial) x += Radial(root, x) + vertexDistance;
				else x += Layered(root, x) + vertexDistance;
			}
			if (drawingStyle == DrawingStyle.Layered) Orient();
			foreach (KeyValuePair<Node, PointF> p in place)
				p.Key.Location = new PointF(left + p.Value.X, top + p.Value.Y);
		}

		private int Count(Node n)
		{
			int count = 1;
			foreach (Node c in children[n]) count += Count(c);
			return count;
		}

		private bool Vertical
		{
			get { return orientation == Orientation.North || orientation == Orientation.South; }
		}

		/// <summary>Size across the layers, and size along the depth.</summary>
		private float Across(Node n) { return Vertical ? n.Size.Width : n.Size.Height; }
		private float Along(Node n) { return Vertical ? n.Size.Height : n.Size.Width; }

		/// <summary>
		/// Places the tree in a band of its own width starting at u, each node centred over the
		/// band of its subtree. The place is (u, layer) for now; Orient makes it a location.
		/// Returns the band's width.
		/// </summary>
		private float Layered(Node root, float u)
		{
			breadth = new Dictionary<Node, float>();
			Measure(root, 0);
			Put(root, u, 0);
			return breadth[root];
		}

		private float Measure(Node n, int depth)
		{
			while (layers.Count <= depth) layers.Add(0);
			layers[depth] = Math.Max(layers[depth], Along(n));
			float sum = 0;
			foreach (Node c in children[n]) sum += Measure(c, depth + 1) + vertexDistance;
			if (sum > 0) sum -= vertexDistance;
			return breadth[n] = Math.Max(Across(n), sum);
		}

		private void Put(Node n, float u, int depth)
		{
			place[n] = new PointF(u + (breadth[n] - Across(n)) / 2, depth);
			float sum = -vertexDistance;
			foreach (Node c in children[n]) sum += breadth[c] + vertexDistance;
			float cu = u + (breadth[n] - sum) / 2;
			foreach (Node c in children[n])
			{
				Put(c, cu, depth + 1);
				cu += breadth[c] + vertexDistance;
			}
		}

		/// <summary>Turns (u, layer) into locations, the roots on the side named by Orientation.</summary>
		private void Orient()
		{
			float[] start = new float[layers.Count];
			float depth = 0;
			for (int d = 0; d < layers.Count; d++)
			{
				start[d] = depth;
				depth += layers[d] + layerDistance;
			}
			depth -= layerDistance;
			foreach (Node n in new List<Node>(place.Keys))
			{
				int d = (int)place[n].Y;
				float u = place[n].X, v = start[d] + (layers[d] - Along(n)) / 2;
				if (orientation == Orientation.South || orientation == Orientation.East)
					v = depth - v - Along(n);
				place[n] = Vertical ? new PointF(u, v) : new PointF(v, u);
			}
		}

		/// <summary>
		/// Places the tree with its root in the centre and each layer on a circle, every subtree
		/// in a sector as wide as its share of the leaves. The tree's box starts at x. Returns the
		/// box's width.
		/// </summary>
		private float Radial(Node root, float x)
		{
			Dictionary<Node, PointF> centres = new Dictionary<Node, PointF>();
			Sector(root, 0, 2 * Math.PI, 0, centres);
			float minX = float.MaxValue, minY = float.MaxValue, maxX = float.MinValue;
			foreach (KeyValuePair<Node, PointF> c in centres)
			{
				SizeF s = c.Key.Size;
				minX = Math.Min(minX, c.Value.X - s.Width / 2);
				minY = Math.Min(minY, c.Value.Y - s.Height / 2);
				maxX = Math.Max(maxX, c.Value.X + s.Width / 2);
			}
			foreach (KeyValuePair<Node, PointF> c in centres)
			{
				SizeF s = c.Key.Size;
				place[c.Key] = new PointF(x + c.Value.X - s.Width / 2 - minX, c.Value.Y - s.Height / 2 - minY);
			}
			return maxX - minX;
		}

		private void Sector(Node n, double from, double to, int depth, Dictionary<Node, PointF> centres)
		{
			double a = (from + to) / 2, r = depth * layerDistance;
			centres[n] = new PointF((float)(r * Math.Cos(a)), (float)(r * Math.Sin(a)));
			double leaves = Leaves(n);
			foreach (Node c in children[n])
			{
				double width = (to - from) * Leaves(c) / leaves;
				Sector(c, from, from + width, depth + 1, centres);
				from += width;
			}
		}

		private int Leaves(Node n)
		{
			if (children[n].Count == 0) return 1;
			int count = 0;
			foreach (Node c in children[n]) count += Leaves(c);
			return count;
		}
	}
}
