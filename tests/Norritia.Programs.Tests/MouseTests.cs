/*
 * Drives the diagrams of several example programs with the mouse by calling the AddFlow control's
 * protected OnMouseDown, OnMouseMove and OnMouseUp through reflection with client-pixel points.
 * Diagram points become pixels through PointFToDevice and rounding, so the same diagram
 * coordinates hold at any zoom or scroll. Drag sends down, a move halfway, a move to the end and
 * up; Click sends down and up at one point. Open keeps the opened form for Dispose, and the
 * expected rectangles show afEdit snapping to a 20-unit grid.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Norritia.Flow;
using Xunit;
using Action = Norritia.Flow.Action;

namespace Norritia.Programs.Tests
{
	/// <summary>The mouse on the programs' diagrams: the control's own mouse handlers are called
	/// with client points, so the programs' event handlers run as they do for a person.</summary>
	public class MouseTests : IDisposable
	{
		Form form;

		public void Dispose()
		{
			// afEdit names its control field "addFlow1", the other programs "AddFlow1"; clearing
			// the changed flag keeps Close from stopping on a save prompt.
			Forms.Get<AddFlow>(form, form is afEdit.afEdit ? "addFlow1" : "AddFlow1").SetChangedFlag(false);
			form.Close();
		}

		AddFlow Open<T>() where T : Form, new()
		{
			form = Forms.Open<T>();
			return Forms.Get<AddFlow>(form, form is afEdit.afEdit ? "addFlow1" : "AddFlow1");
		}

		static void Send(AddFlow flow, string handler, MouseButtons button, int clicks, PointF at)
		{
			Send(flow, handler, button, clicks, Point.Round(flow.PointFToDevice(at)));
		}

		static void Send(AddFlow flow, string handler, MouseButtons button, int clicks, Point p)
		{
			// The handlers are protected members of Control; invoking them on the AddFlow instance
			// runs its overrides.
			typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(flow, new object[] { new MouseEventArgs(button, clicks, p.X, p.Y, 0) });
		}

		/// <summary>Presses the left button at 'from' (diagram coordinates), moves to 'to' and releases.</summary>
		static void Drag(AddFlow flow, PointF from, PointF to)
		{
			Point a = Point.Round(flow.PointFToDevice(from)), b = Point.Round(flow.PointFToDevice(to));
			Send(flow, "OnMouseDown", MouseButtons.Left, 1, a);
			Send(flow, "OnMouseMove", MouseButtons.Left, 0, new Point((a.X + b.X) / 2, (a.Y + b.Y) / 2));
			Send(flow, "OnMouseMove", MouseButtons.Left, 0, b);
			Send(flow, "OnMouseUp", MouseButtons.Left, 1, b);
		}

		static void Click(AddFlow flow, PointF at)
		{
			Send(flow, "OnMouseDown", MouseButtons.Left, 1, at);
			Send(flow, "OnMouseUp", MouseButtons.Left, 1, at);
		}

		static PointF Center(Node n) { return new PointF(n.Rect.X + n.Rect.Width / 2, n.Rect.Y + n.Rect.Height / 2); }

		/// <summary>
		/// Counts the links among Items.
		/// </summary>
		static int Links(AddFlow flow)
		{
			int n = 0;
			foreach (Item item in flow.Items) if (item is Link) n++;
			return n;
		}

		[Fact]
		public void AfEditDrawsTwoNodesLinksMovesResizesAndDeletesThemOneUndoStepEach()
		{
			AddFlow flow = Open<afEdit.afEdit>();
			// The drag from (42,38) to (118,81) snaps to corners (40,40) and (120,80), a node 80
			// by 40.
			Drag(flow, new PointF(42, 38), new PointF(118, 81));
			Drag(flow, new PointF(300, 200), new PointF(380, 240));
			Assert.Equal(2, flow.Nodes.Count);
			Node a = flow.Nodes[0], b = flow.Nodes[1];
			Assert.Equal(new RectangleF(40, 40, 80, 40), a.Rect);
			Assert.Same(b, flow.SelectedItem);

			// A drag from one node's centre to another's draws a link, which becomes the
			// selection.
			Drag(flow, Center(a), Center(b));
			Link link = Forms.First(a.OutLinks);
			Assert.Same(b, link.Dst);
			Assert.Same(link, flow.SelectedItem);

			// Clicking A selects it, so the next drag on it moves the node rather than drawing a
			// link.
			Click(flow, Center(a));
			Drag(flow, Center(a), new PointF(Center(a).X + 47, Center(a).Y + 12));
			// The move of (47,12) takes A from (40,40) to (87,52), which snaps to (80,60).
			Assert.Equal(new PointF(80, 60), a.Location);
			// (160,100) is A's bottom-right corner after the move; dragging it to (203,139) snaps
			// to (200,140), a size of 120 by 80.
			Drag(flow, new PointF(160, 100), new PointF(203, 139));
			Assert.Equal(new RectangleF(80, 60, 120, 80), a.Rect);
			Assert.Equal(Action.node_resize, flow.UndoCode);

			Forms.Call(form, "MenuItemEditDelete_Click");
			Assert.Equal(1, flow.Nodes.Count);
			Assert.Equal(0, Links(flow));

			// Six steps undo in reverse: delete, resize, move, link, then B and A; six redos
			// return to the state after the delete.
			flow.Undo();
			Assert.Equal(new RectangleF(80, 60, 120, 80), a.Rect);
			Assert.Equal(1, Links(flow));
			flow.Undo();
			Assert.Equal(new RectangleF(80, 60, 80, 40), a.Rect);
			flow.Undo();
			Assert.Equal(new PointF(40, 40), a.Location);
			flow.Undo();
			Assert.Equal(0, Links(flow));
			flow.Undo();
			flow.Undo();
			Assert.Equal(0, flow.Nodes.Count);
			for (int i = 0; i < 6; i++) flow.Redo();
			Assert.Equal(1, flow.Nodes.Count);
			Assert.Same(b, flow.Nodes[0]);
			Assert.Equal(0, Links(flow));
		}

		[Fact]
		public void InSelectModeADragOnTheCanvasSelectsWhatItEnclosesAndADragOnAGroupMemberMovesTheGroup()
		{
			AddFlow flow = Open<afEdit.afEdit>();
			Node a = flow.Nodes.Add(40, 40, 60, 40), b = flow.Nodes.Add(200, 40, 60, 40), c = flow.Nodes.Add(400, 40, 60, 40);
			a.OutLinks.Add(b);
			Forms.Call(form, "MenuItemEditSelectMode_Click");
			// The rectangle from (20,20) to (300,100) encloses A, B and their link but not C at x
			// 400, so three items are selected.
			Drag(flow, new PointF(20, 20), new PointF(300, 100));
			Assert.Equal(3, flow.Nodes.Count);
			Assert.Equal(3, flow.SelectedItems.Count);
			Assert.True(a.Selected && b.Selected && !c.Selected);

			// Grouped, a drag on a member moves the selected (hidden) group with all its members.
			Forms.Call(form, "MenuItemEditGroup_Click");
			// Dragging A down by 100 moves the whole group, A to (40,140) and B to (200,140); one
			// undo puts them back.
			Drag(flow, Center(a), new PointF(Center(a).X, Center(a).Y + 100));
			Assert.Equal(new PointF(40, 140), a.Location);
			Assert.Equal(new PointF(200, 140), b.Location);
			flow.Undo();
			Assert.Equal(new PointF(200, 40), b.Location);

			// A click on an unselected node selects it alone and starts no link.
			Drag(flow, Center(c), new PointF(Center(c).X, 200));
			Assert.Same(c, flow.SelectedItem);
			Assert.Single(flow.SelectedItems);
			Assert.Equal(1, Links(flow));
			// C's centre moves from y 60 to 200, so C goes from y 40 to 180.
			Assert.Equal(new PointF(400, 180), c.Location);
		}

		[Fact]
		public void DraggingASelectedLinkAddsAPointAndARigidLinkKeepsItsShape()
		{
			AddFlow flow = Open<afEdit.afEdit>();
			Node a = flow.Nodes.Add(40, 40, 60, 40), b = flow.Nodes.Add(300, 40, 60, 40);
			Link link = a.OutLinks.Add(b);
			// The point (200,60) lies on the straight link between the centres of A (70,60) and B
			// (330,60).
			Click(flow, new PointF(200, 60));
			Assert.Same(link, flow.SelectedItem);
			Drag(flow, new PointF(200, 60), new PointF(200, 157));
			Assert.Equal(3, link.Points.Count);
			// Dragging the selected link adds a middle point at the drop, snapped from (200,157)
			// to (200,160).
			Assert.Equal(new PointF(200, 160), link.Points[1]);
			Assert.Equal(Action.link_stretch, flow.UndoCode);
			flow.Undo();
			Assert.Equal(2, link.Points.Count);

			link.Rigid = true;
			Drag(flow, new PointF(200, 60), new PointF(200, 157));
			// A rigid link ignores the same drag and keeps its two points.
			Assert.Equal(2, link.Points.Count);
		}

		[Fact]
		public void ADoubleClickEditsANodesTextInPlaceAsOneUndoStep()
		{
			AddFlow flow = Open<afEdit.afEdit>();
			Node a = flow.Nodes.Add(40, 40, 80, 40);
			a.Text = "old";
			Click(flow, Center(a));
			// After the first click selects A, down with a click count of 2, DoubleClick and up
			// follow the WinForms order of a double click's second press.
			Send(flow, "OnMouseDown", MouseButtons.Left, 2, Center(a));
			typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(flow, new object[] { EventArgs.Empty });
			Send(flow, "OnMouseUp", MouseButtons.Left, 2, Center(a));
			// The in-place editor is the text box the control adds as its last child control.
			TextBox box = (TextBox)flow.Controls[flow.Controls.Count - 1];
			Assert.Equal("old", box.Text);
			box.Text = "new";
			// Enter commits the text, removes the box and records one node_text step.
			typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });
			Assert.Equal("new", a.Text);
			Assert.False(flow.Controls.Contains(box));
			Assert.Equal(Action.node_text, flow.UndoCode);
			flow.Undo();
			Assert.Equal("old", a.Text);
		}

		[Fact]
		public void AZoomRectangleFillsTheViewWithTheAreaDraggedAndPanModeScrolls()
		{
			AddFlow flow = Open<afEdit.afEdit>();
			// A node far out at (1000,1000) makes the diagram larger than the view, so it has room
			// to scroll.
			flow.Nodes.Add(1000, 1000, 40, 40);
			Forms.Call(form, "MenuItemViewZoomRectangle_Click");
			// At zoom 1 the area is a quarter of the view wide and half of it high, so fitting it
			// gives zoom 2; the check allows one decimal of tolerance.
			Drag(flow, new PointF(100, 100), new PointF(100 + flow.ClientSize.Width / 4f, 100 + flow.ClientSize.Height / 2f));
			Assert.Equal(2, flow.Zoom.X, 1);
			Assert.Equal(1, flow.Nodes.Count);
			// The area's corner (100,100) at zoom 2 lies 200 pixels from the origin, hence -200 on
			// both axes.
			Assert.Equal(new Point(-200, -200), flow.AutoScrollPosition);

			// In pan mode the view follows the mouse: dragging 20 units (40 pixels) left scrolls right.
			Forms.Call(form, "MenuItemEditPanMode_Click");
			Drag(flow, new PointF(150, 150), new PointF(130, 150));
			// Only x changes: -200 less 40 pixels is -240.
			Assert.Equal(new Point(-240, -200), flow.AutoScrollPosition);
		}

		[Fact]
		public void Tables2ADrawnNodeBecomesATableWithAHeaderAndATableMovesWithItsRowsByItsHeader()
		{
			AddFlow flow = Open<Tables2.Tables2>();
			int count = flow.Nodes.Count;
			// Drawing from (500,10) to (600,60) gives a 100 by 50 node typed "Table" with a
			// "Header" child; one undo takes the node count back.
			Drag(flow, new PointF(500, 10), new PointF(600, 60));
			Node table = flow.Nodes[count];
			Assert.Equal("Table", table.Properties["Type"].Value);
			Assert.Equal(new RectangleF(500, 10, 100, 50), table.Rect);
			Assert.Equal("Header", table.Children[0].Properties["Type"].Value);
			flow.Undo();
			Assert.Equal(count, flow.Nodes.Count);

			Node table1 = flow.Nodes[0], header = table1.Children[0], field = table1.Children[1];
			RectangleF t = table1.Rect, f = field.Rect;
			// Dragging the header moves the table and its field by (30,200); one undo restores the
			// table.
			Drag(flow, Center(header), new PointF(Center(header).X + 30, Center(header).Y + 200));
			Assert.Equal(new PointF(t.X + 30, t.Y + 200), table1.Location);
			Assert.Equal(new PointF(f.X + 30, f.Y + 200), field.Location);
			flow.Undo();
			Assert.Equal(t, table1.Rect);
		}

		[Fact]
		public void TreeEditRefusesASecondParentAndACycleDrawnWithTheMouse()
		{
			AddFlow flow = Open<TreeEdit.TreeEdit>();
			Node a = flow.Nodes.Add(40, 40, 60, 40), b = flow.Nodes.Add(200, 40, 60, 40), c = flow.Nodes.Add(120, 160, 60, 40);
			Drag(flow, Center(a), Center(c));
			Assert.Equal(1, c.InLinks.Count);

			// A second parent for C is refused with a message box, and no link from B is kept.
			string caption = Forms.Answering(() => Drag(flow, Center(b), Center(c)), f => f.Close());
			Assert.NotNull(caption);
			Assert.Equal(1, c.InLinks.Count);
			Assert.Equal(0, b.OutLinks.Count);

			// A link from C back to A would close the cycle A, C, A, and is refused the same way.
			caption = Forms.Answering(() => Drag(flow, Center(c), Center(a)), f => f.Close());
			Assert.NotNull(caption);
			Assert.Equal(0, a.InLinks.Count);
		}

		[Fact]
		public void RouteLinkRoutesALinkDrawnWithTheMouseAroundTheObstacles()
		{
			AddFlow flow = Open<RouteLink.RouteLink>();
			Node origin = flow.Nodes[1], destination = flow.Nodes[2];
			// Level with the origin: the first obstacle stands on the straight line between them.
			destination.Location = new PointF(500, 60);
			Drag(flow, Center(origin), Center(destination));
			Link link = Forms.First(origin.OutLinks);
			Assert.True(link.Points.Count > 2);
			// Nodes from index 3 on serve as the obstacles: the routed link bends, and none of its
			// points may fall inside one.
			for (int i = 3; i < flow.Nodes.Count; i++)
				for (int k = 0; k < link.Points.Count; k++)
					Assert.False(flow.Nodes[i].Rect.Contains(link.Points[k]));
			// One undo removes the routed link.
			flow.Undo();
			Assert.Equal(0, origin.OutLinks.Count);
		}
	}
}
