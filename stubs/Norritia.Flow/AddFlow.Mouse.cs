// Small working replacement of the diagram control that can't be had: editing with the mouse.
// Following MouseAction and the Can... flags, a drag selects, moves, resizes, draws a node or a
// link, stretches a link, pans or zooms; each change is one undoable action with its events.
// A double click edits a node's text in place.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Norritia.Flow
{
	public partial class AddFlow
	{
		enum Drag { None, Pending, Select, Move, Resize, NewNode, NewLink, Stretch, Pan, ZoomRect }

		Drag drag;
		bool moved, leftOrg;
		Point downAt, scrollAtDown;
		PointF downPt, curPt;
		Node dragNode;
		Link dragLink;
		int dragIndex;
		bool insertPoint, labelPending;
		TextBox labelBox;
		Node labelNode;

		float Tolerance { get { return (2 + 2 * (int)LinkSelectionAreaWidth) / ScaleX; } }

		protected override void OnMouseDown(MouseEventArgs e)
		{
			Focus();
			EndLabelEdit(true);
			downAt = e.Location;
			downPt = curPt = ToDiagram(e.Location);
			moved = leftOrg = false;
			drag = Drag.None;
			Item item = GetItemAt(downPt, Tolerance);
			PointedItem = item;
			if (e.Button == MouseButtons.Left)
			{
				Interactive = true;
				try { StartDrag(item, e.Location); }
				finally { Interactive = false; }
			}
			base.OnMouseDown(e);
			if (drag == Drag.Pending) drag = InSelection(item) && CanMoveNode ? Drag.Move : Drag.None;
		}

		/// <summary>Whether the item or one of its parents is selected: a drag on it moves the selection.</summary>
		static bool InSelection(Item item)
		{
			for (Item p = item; p != null; p = p is Node ? ((Node)p).parent : null)
				if (p.selected) return true;
			return false;
		}

		void StartDrag(Item item, Point client)
		{
			if (MouseAction == MouseAction.Pan) { drag = Drag.Pan; scrollAtDown = AutoScrollPosition; return; }
			if (MouseAction == MouseAction.ZoomRect) { drag = Drag.ZoomRect; return; }
			foreach (Item s in selectedItems)
			{
				Node n = s as Node;
				Link l = s as Link;
				if (n != null && !n.Hidden)
				{
					PointF[] hs = NodeHandles(n);
					for (int i = hs.Length - 1; i >= 0; i--)
						if (Math.Abs(hs[i].X - client.X) <= HandlePixels / 2f + 1 && Math.Abs(hs[i].Y - client.Y) <= HandlePixels / 2f + 1)
						{
							if (i == 8 && LinkCreationMode == LinkCreationMode.MiddleHandle && CanDrawLink && n.OutLinkable && MouseAction == MouseAction.Edit)
							{ drag = Drag.NewLink; dragNode = n; return; }
							if (i < 8 && CanSizeNode && (n.XSizeable || n.YSizeable)) { drag = Drag.Resize; dragNode = n; dragIndex = i; return; }
						}
				}
				if (l != null && !l.Hidden && CanStretchLink && l.Stretchable && !l.Rigid)
					for (int i = 0; i < l.points.Count; i++)
					{
						PointF c = ToClient(l.points[i]);
						if (Math.Abs(c.X - client.X) <= 5 && Math.Abs(c.Y - client.Y) <= 5 && (i > 0 || l.AdjustOrg) && (i < l.points.Count - 1 || l.AdjustDst))
						{ drag = Drag.Stretch; dragLink = l; dragIndex = i; insertPoint = false; return; }
					}
			}
			bool ctrl = (ModifierKeys & Keys.Control) != 0 && MultiSel;
			if (item == null)
			{
				if (!ctrl) selectedItems.Clear();
				drag = MouseAction == MouseAction.Edit && CanDrawNode ? Drag.NewNode : Drag.Select;
				return;
			}
			bool was = item.selected;
			Node node = item as Node;
			Link link = item as Link;
			bool linking = node != null && !was && item.Selectable && MouseAction == MouseAction.Edit && LinkCreationMode == LinkCreationMode.AllNodeArea && CanDrawLink && node.OutLinkable;
			if (!ctrl && !was && !linking && InSelection(item)) { drag = CanMoveNode ? Drag.Move : Drag.None; return; }
			if (!item.Selectable)
			{
				if (!ctrl) selectedItems.Clear();
				drag = Drag.Pending;
				return;
			}
			if (ctrl)
			{
				item.Selected = !item.selected;
				drag = item.selected && item is Node && CanMoveNode ? Drag.Move : Drag.None;
				return;
			}
			if (!was) SelectedItem = item;
			if (linking) { drag = Drag.NewLink; dragNode = node; }
			else if (node != null) drag = CanMoveNode ? Drag.Move : Drag.None;
			else if (was && CanStretchLink && link.Stretchable && !link.Rigid)
			{
				for (int i = 0; i + 1 < link.points.Count; i++)
					if (SegmentHit(link.points[i], link.points[i + 1], downPt))
					{ drag = Drag.Stretch; dragLink = link; dragIndex = i + 1; insertPoint = true; return; }
			}
		}

		bool SegmentHit(PointF a, PointF b, PointF p)
		{
			float dx = b.X - a.X, dy = b.Y - a.Y, len = dx * dx + dy * dy;
			float t = len == 0 ? 0 : Math.Max(0, Math.Min(1, ((p.X - a.X) * dx + (p.Y - a.Y) * dy) / len));
			return Dist(new PointF(a.X + t * dx, a.Y + t * dy), p) <= Tolerance;
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			PointF p = ToDiagram(e.Location);
			if (drag == Drag.None || drag == Drag.Pending)
			{
				PointedItem = GetItemAt(p, Tolerance);
				Cursor = MouseAction == MouseAction.Pan ? Cursors.Hand : HandleCursor(e.Location);
			}
			else if (moved || Math.Abs(e.X - downAt.X) + Math.Abs(e.Y - downAt.Y) > 3)
			{
				moved = true;
				curPt = p;
				if (drag == Drag.NewLink && !dragNode.HitTest(p, 0)) leftOrg = true;
				if (drag == Drag.Pan)
					AutoScrollPosition = new Point(-scrollAtDown.X - (e.X - downAt.X), -scrollAtDown.Y - (e.Y - downAt.Y));
				else if (CanDragScroll && !ClientRectangle.Contains(e.Location))
				{
					Point s = AutoScrollPosition;
					AutoScrollPosition = new Point(-s.X + Math.Sign(e.X - Math.Max(0, Math.Min(ClientSize.Width, e.X))) * 10,
						-s.Y + Math.Sign(e.Y - Math.Max(0, Math.Min(ClientSize.Height, e.Y))) * 10);
				}
				Invalidate();
			}
			base.OnMouseMove(e);
		}

		Cursor HandleCursor(Point client)
		{
			foreach (Item s in selectedItems)
			{
				Node n = s as Node;
				if (n == null || !CanSizeNode || (!n.XSizeable && !n.YSizeable)) continue;
				PointF[] hs = NodeHandles(n);
				for (int i = 0; i < 8; i++)
					if (Math.Abs(hs[i].X - client.X) <= HandlePixels / 2f + 1 && Math.Abs(hs[i].Y - client.Y) <= HandlePixels / 2f + 1)
						return i % 4 == 0 ? Cursors.SizeNWSE : i % 4 == 2 ? Cursors.SizeNESW : i % 4 == 1 ? Cursors.SizeNS : Cursors.SizeWE;
			}
			return Cursors.Default;
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			Drag d = drag;
			drag = Drag.None;
			if (moved && d != Drag.None && d != Drag.Pending)
			{
				curPt = ToDiagram(e.Location);
				Interactive = true;
				try { Finish(d); }
				finally { Interactive = false; }
			}
			if (labelPending && !moved) BeginLabelEdit();
			labelPending = false;
			Invalidate();
			base.OnMouseUp(e);
		}

		float Snap(float v, int size) { return Grid.Snap && size > 0 ? (float)Math.Round(v / size) * size : v; }
		PointF Snap(PointF p) { return new PointF(Snap(p.X, Grid.Size.Width), Snap(p.Y, Grid.Size.Height)); }

		static RectangleF Span(PointF a, PointF b)
		{
			return RectangleF.FromLTRB(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Max(a.X, b.X), Math.Max(a.Y, b.Y));
		}

		/// <summary>The move of a drag: the pointed node (or the first selected one) lands on the grid.</summary>
		SizeF MoveDelta()
		{
			Node lead = PointedItem as Node;
			if (lead == null || !lead.selected)
				foreach (Item s in selectedItems) if (s is Node) { lead = (Node)s; break; }
			float dx = curPt.X - downPt.X, dy = curPt.Y - downPt.Y;
			if (lead != null)
			{
				dx = Snap(lead.rect.X + dx, Grid.Size.Width) - lead.rect.X;
				dy = Snap(lead.rect.Y + dy, Grid.Size.Height) - lead.rect.Y;
			}
			return new SizeF(dx, dy);
		}

		RectangleF ResizedRect()
		{
			RectangleF r = dragNode.rect;
			float l = r.Left, t = r.Top, rt = r.Right, b = r.Bottom;
			PointF p = Snap(curPt);
			int i = dragIndex;
			if (dragNode.XSizeable) { if (i == 0 || i == 6 || i == 7) l = Math.Min(p.X, rt - 1); if (i >= 2 && i <= 4) rt = Math.Max(p.X, l + 1); }
			if (dragNode.YSizeable) { if (i <= 2) t = Math.Min(p.Y, b - 1); if (i >= 4 && i <= 6) b = Math.Max(p.Y, t + 1); }
			return RectangleF.FromLTRB(l, t, rt, b);
		}

		List<PointF> StretchedPoints()
		{
			List<PointF> pts = new List<PointF>(dragLink.points);
			if (insertPoint) pts.Insert(dragIndex, Snap(curPt)); else pts[dragIndex] = Snap(curPt);
			return pts;
		}

		Node NodeAt(PointF p)
		{
			for (int i = items.Count - 1; i >= 0; i--)
			{
				Node n = items[i] as Node;
				if (n != null && !n.Hidden && n.HitTest(p, 0)) return n;
			}
			return null;
		}

		void Finish(Drag d)
		{
			switch (d)
			{
				case Drag.Select:
					RectangleF area = Span(downPt, curPt);
					foreach (Item item in items.ToArray())
						if (!item.Hidden && item.Selectable && area.Contains(item.Bounds) && (MultiSel || selectedItems.Count == 0))
							item.Selected = true;
					break;
				case Drag.ZoomRect:
					RectangleF z = Span(downPt, curPt);
					if (z.Width < 2 || z.Height < 2) break;
					float f = Math.Min(ClientSize.Width / (z.Width * ScaleX / Zoom.X), ClientSize.Height / (z.Height * ScaleY / Zoom.Y));
					Zoom = new Zoom(f, f);
					OnInvalidated(new InvalidateEventArgs(ClientRectangle));
					AutoScrollPosition = new Point((int)(z.X * ScaleX), (int)(z.Y * ScaleY));
					break;
				case Drag.NewNode:
					RectangleF r = Span(Snap(downPt), Snap(curPt));
					if (r.Width >= 2 && r.Height >= 2) AddNodeInteractive(r);
					break;
				case Drag.NewLink:
					Node dst = NodeAt(curPt);
					if (dst != null && (dst != dragNode || leftOrg)) AddLinkInteractive(dragNode, dst);
					break;
				case Drag.Move:
					SizeF delta = MoveDelta();
					if (delta.IsEmpty) break;
					BeginAction(Action.node_move);
					List<Node> movedNodes = new List<Node>();
					foreach (Item item in selectedItems.ToArray())
					{
						Node n = item as Node;
						if (n == null) continue;
						movedNodes.Add(n);
						n.Location = new PointF(n.rect.X + (n.XMoveable ? delta.Width : 0), n.rect.Y + (n.YMoveable ? delta.Height : 0));
					}
					foreach (Item item in items.ToArray())
					{
						Link l = item as Link;
						if (l == null || l.points.Count < 3 || !movedNodes.Contains(l.org) || !movedNodes.Contains(l.dst)) continue;
						List<PointF> pts = new List<PointF>();
						foreach (PointF p in l.points) pts.Add(new PointF(p.X + delta.Width, p.Y + delta.Height));
						l.SetPoints(pts);
					}
					EndAction();
					RaiseAfterMove();
					break;
				case Drag.Resize:
					RectangleF nr = ResizedRect();
					if (nr == dragNode.rect) break;
					dragNode.Rect = nr;
					RaiseAfterResize();
					break;
				case Drag.Stretch:
					BeginAction(Action.link_stretch);
					dragLink.SetPoints(StretchedPoints());
					EndAction();
					break;
			}
		}

		/// <summary>Outline of what the drag in progress would do, in diagram coordinates.</summary>
		void DrawFeedback(Graphics g)
		{
			if (!moved || drag == Drag.None || drag == Drag.Pending || drag == Drag.Pan) return;
			using (Pen pen = new Pen(Color.Black, 0) { DashStyle = DashStyle.Dash })
			{
				switch (drag)
				{
					case Drag.Select:
					case Drag.ZoomRect:
						pen.DashStyle = DashStyle.Dot;
						Rect(g, pen, Span(downPt, curPt));
						break;
					case Drag.NewNode:
						Rect(g, pen, Span(Snap(downPt), Snap(curPt)));
						break;
					case Drag.NewLink:
						g.DrawLine(pen, dragNode.Center, curPt);
						Node dst = NodeAt(curPt);
						if (dst != null && (dst != dragNode || leftOrg)) Rect(g, pen, dst.rect);
						break;
					case Drag.Move:
						SizeF delta = MoveDelta();
						foreach (Item item in selectedItems)
						{
							Node n = item as Node;
							if (n == null) continue;
							RectangleF r = n.rect;
							r.Offset(n.XMoveable ? delta.Width : 0, n.YMoveable ? delta.Height : 0);
							Rect(g, pen, r);
						}
						break;
					case Drag.Resize:
						Rect(g, pen, ResizedRect());
						break;
					case Drag.Stretch:
						g.DrawLines(pen, StretchedPoints().ToArray());
						break;
				}
			}
		}

		static void Rect(Graphics g, Pen pen, RectangleF r) { g.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height); }

		/// <summary>A double click on a node edits its text in place (Enter or leaving keeps it,
		/// Escape drops it), after the program's own DoubleClick handlers.</summary>
		protected override void OnDoubleClick(EventArgs e)
		{
			base.OnDoubleClick(e);
			if (drag != Drag.None) labelPending = true; else BeginLabelEdit();
		}

		void BeginLabelEdit()
		{
			Node n = PointedItem as Node;
			if (!CanLabelEdit || n == null || !n.LabelEdit || n.flow != this || labelBox != null) return;
			PointF a = ToClient(n.rect.Location);
			labelNode = n;
			labelBox = new TextBox { Multiline = true, Text = n.Text ?? "", Font = n.Font, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
			labelBox.Bounds = new Rectangle((int)a.X, (int)a.Y, Math.Max(40, (int)(n.rect.Width * ScaleX)), Math.Max(20, (int)(n.rect.Height * ScaleY)));
			labelBox.KeyDown += delegate (object s, KeyEventArgs k)
			{
				if (k.KeyCode == Keys.Escape) EndLabelEdit(false);
				else if (k.KeyCode == Keys.Enter && !k.Shift) { k.SuppressKeyPress = true; EndLabelEdit(true); }
			};
			labelBox.LostFocus += delegate { EndLabelEdit(true); };
			Controls.Add(labelBox);
			labelBox.Focus();
			labelBox.SelectAll();
		}

		void EndLabelEdit(bool keep)
		{
			TextBox box = labelBox;
			if (box == null) return;
			labelBox = null;
			if (keep && box.Text != (labelNode.Text ?? ""))
			{
				Interactive = true;
				try { labelNode.Text = box.Text; }
				finally { Interactive = false; }
			}
			Controls.Remove(box);
			box.Dispose();
			Focus();
		}
	}
}
