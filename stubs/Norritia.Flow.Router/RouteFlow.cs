// Small working replacement of the diagram control's link-routing add-on, which can't be had.
// Written from its one caller (RouteLink): FindRoute searches a grid of Grain steps (A*) for
// a path from a link's origin to its destination that keeps MinDistance away from the other
// nodes, and writes that path into the link's points.
using System;
using System.Collections.Generic;
using System.Drawing;
using Norritia.Flow;

namespace Norritia.Flow.Router
{
	/// <summary>
	/// Where the route leaves the origin and enters the destination: from the node's centre
	/// (the route is then cut at the node's border), or from the middle of the side that faces
	/// the other node.
	/// </summary>
	public enum StartingMethod { Center, FacingSide }

	public class StepEventArgs : EventArgs
	{
		private PointF position;

		public StepEventArgs(PointF position)
		{
			this.position = position;
		}

		/// <summary>The grid point the search is looking at.</summary>
		public PointF Position
		{
			get { return position; }
		}
	}

	public class RouteFlow
	{
		public delegate void StepEventHandler(object sender, StepEventArgs e);

		/// <summary>Raised for each grid point the search takes up, when SendStepEvent is set.</summary>
		public event StepEventHandler Step;

		private float grain = 8;
		private float minDistance = 16;
		private bool sendStepEvent;
		private StartingMethod startingMethod;

		/// <summary>Distance between two points of the search grid.</summary>
		public float Grain
		{
			get { return grain; }
			set { grain = value; }
		}

		/// <summary>Distance the route keeps from the other nodes.</summary>
		public float MinDistance
		{
			get { return minDistance; }
			set { minDistance = value; }
		}

		public bool SendStepEvent
		{
			get { return sendStepEvent; }
			set { sendStepEvent = value; }
		}

		public StartingMethod StartingMethod
		{
			get { return startingMethod; }
			set { startingMethod = value; }
		}

		private RectangleF orgRect, dstRect;
		private List<RectangleF> obstacles;

		/// <summary>
		/// Replaces the link's points by a route around the other visible, logical nodes. The
		/// points are left as they are when no route exists within the search area.
		/// </summary>
		public void FindRoute(Link link)
		{
			Node org = link.Org, dst = link.Dst;
			if (org == dst) return; // a link from a node to itself has no route to find
			orgRect = org.Rect;
			dstRect = dst.Rect;
			PointF start = EndPoint(orgRect, dstRect), end = EndPoint(dstRect, orgRect);

			obstacles = new List<RectangleF>();
			RectangleF area = RectangleF.Union(orgRect, dstRect);
			foreach (Node n in org.AddFlow.Nodes)
			{
				if (n == org || n == dst || n.Hidden || !n.Logical) continue;
				RectangleF r = n.Rect;
				r.Inflate(minDistance, minDistance);
				obstacles.Add(r);
				area = RectangleF.Union(area, r);
			}
			area.Inflate(2 * grain, 2 * grain);

			List<PointF> path = Search(start, end, area);
			if (path == null) return;
			path = Straighten(path);
			if (startingMethod == StartingMethod.Center)
			{
				path[0] = Border(orgRect, path[0], path[1]);
				path[path.Count - 1] = Border(dstRect, path[path.Count - 1], path[path.Count - 2]);
			}
			// One undoable change, or a part of the caller's action where one is open.
			AddFlow flow = link.AddFlow;
			flow.BeginAction((int)Norritia.Flow.Action.link_stretch);
			link.Points.Clear();
			for (int k = 1; k < path.Count - 1; k++) link.Points.Add(path[k]);
			link.Points[0] = path[0];
			link.Points[link.Points.Count - 1] = path[path.Count - 1];
			flow.EndAction();
		}

		private PointF EndPoint(RectangleF r, RectangleF other)
		{
			PointF c = Center(r), o = Center(other);
			if (startingMethod == StartingMethod.Center) return c;
			float dx = o.X - c.X, dy = o.Y - c.Y;
			if (Math.Abs(dx) * r.Height >= Math.Abs(dy) * r.Width)
				return new PointF(dx >= 0 ? r.Right : r.Left, c.Y);
			return new PointF(c.X, dy >= 0 ? r.Bottom : r.Top);
		}

		private static PointF Center(RectangleF r)
		{
			return new PointF(r.X + r.Width / 2, r.Y + r.Height / 2);
		}

		/// <summary>A point is free inside the two linked nodes, or outside every obstacle.</summary>
		private bool Free(PointF p)
		{
			if (Inside(orgRect, p) || Inside(dstRect, p)) return true;
			foreach (RectangleF r in obstacles)
				if (Inside(r, p)) return false;
			return true;
		}

		private static bool Inside(RectangleF r, PointF p)
		{
			return p.X >= r.Left && p.X <= r.Right && p.Y >= r.Top && p.Y <= r.Bottom;
		}

		/// <summary>
		/// A* over the grid points start + (i, j) * Grain within area, 8 neighbours, no corner
		/// cutting. Returns the points from start to end, or null.
		/// </summary>
		private List<PointF> Search(PointF start, PointF end, RectangleF area)
		{
			int i0 = (int)Math.Floor((area.Left - start.X) / grain), j0 = (int)Math.Floor((area.Top - start.Y) / grain);
			int cols = (int)Math.Ceiling((area.Right - start.X) / grain) - i0 + 1;
			int rows = (int)Math.Ceiling((area.Bottom - start.Y) / grain) - j0 + 1;
			int goal = Index((int)Math.Round((end.X - start.X) / grain) - i0, (int)Math.Round((end.Y - start.Y) / grain) - j0, cols);
			int first = Index(-i0, -j0, cols);

			float[] cost = new float[cols * rows];
			int[] from = new int[cols * rows];
			bool[] done = new bool[cols * rows];
			for (int k = 0; k < cost.Length; k++) { cost[k] = float.MaxValue; from[k] = -1; }
			cost[first] = 0;
			SortedSet<Tuple<float, int>> open = new SortedSet<Tuple<float, int>>();
			open.Add(Tuple.Create(Estimate(first, goal, cols), first));

			while (open.Count > 0)
			{
				Tuple<float, int> top = open.Min;
				open.Remove(top);
				int cur = top.Item2;
				if (done[cur]) continue;
				done[cur] = true;
				int ci = cur % cols, cj = cur / cols;
				if (sendStepEvent && Step != null)
					Step(this, new StepEventArgs(Point(ci, cj, i0, j0, start)));
				if (cur == goal)
				{
					List<PointF> path = new List<PointF>();
					for (int k = cur; k != -1; k = from[k]) path.Insert(0, Point(k % cols, k / cols, i0, j0, start));
					path[0] = start;
					path.Add(end);
					return path;
				}
				for (int di = -1; di <= 1; di++)
					for (int dj = -1; dj <= 1; dj++)
					{
						int ni = ci + di, nj = cj + dj;
						if ((di == 0 && dj == 0) || ni < 0 || nj < 0 || ni >= cols || nj >= rows) continue;
						int next = Index(ni, nj, cols);
						if (done[next] || !Free(Point(ni, nj, i0, j0, start))) continue;
						if (di != 0 && dj != 0 && (!Free(Point(ci + di, cj, i0, j0, start)) || !Free(Point(ci, cj + dj, i0, j0, start)))) continue;
						float c = cost[cur] + (di != 0 && dj != 0 ? 1.4142f : 1f);
						if (c >= cost[next]) continue;
						cost[next] = c;
						from[next] = cur;
						open.Add(Tuple.Create(c + Estimate(next, goal, cols), next));
					}
			}
			return null;
		}

		private static int Index(int i, int j, int cols)
		{
			return j * cols + i;
		}

		private PointF Point(int i, int j, int i0, int j0, PointF start)
		{
			return new PointF(start.X + (i + i0) * grain, start.Y + (j + j0) * grain);
		}

		/// <summary>Octile distance in grid steps: never more than the real cost.</summary>
		private static float Estimate(int a, int b, int cols)
		{
			int dx = Math.Abs(a % cols - b % cols), dy = Math.Abs(a / cols - b / cols);
			return Math.Max(dx, dy) + 0.4142f * Math.Min(dx, dy);
		}

		/// <summary>Keeps only the points where the route must turn: from each kept point, the
		/// farthest later point that can be seen along free ground.</summary>
		private List<PointF> Straighten(List<PointF> path)
		{
			List<PointF> result = new List<PointF>();
			result.Add(path[0]);
			int i = 0;
			while (i < path.Count - 1)
			{
				int j = path.Count - 1;
				while (j > i + 1 && !Clear(path[i], path[j])) j--;
				result.Add(path[j]);
				i = j;
			}
			return result;
		}

		private bool Clear(PointF a, PointF b)
		{
			float dx = b.X - a.X, dy = b.Y - a.Y;
			int steps = (int)Math.Ceiling(Math.Sqrt(dx * dx + dy * dy) / (grain / 2));
			for (int k = 1; k < steps; k++)
				if (!Free(new PointF(a.X + dx * k / steps, a.Y + dy * k / steps))) return false;
			return true;
		}

		/// <summary>Where the segment from inside (in r) to the next point leaves r.</summary>
		private static PointF Border(RectangleF r, PointF inside, PointF next)
		{
			if (Inside(r, next)) return inside;
			float dx = next.X - inside.X, dy = next.Y - inside.Y, t = 1;
			if (dx > 0) t = Math.Min(t, (r.Right - inside.X) / dx);
			if (dx < 0) t = Math.Min(t, (r.Left - inside.X) / dx);
			if (dy > 0) t = Math.Min(t, (r.Bottom - inside.Y) / dy);
			if (dy < 0) t = Math.Min(t, (r.Top - inside.Y) / dy);
			return new PointF(inside.X + dx * t, inside.Y + dy * t);
		}
	}
}
