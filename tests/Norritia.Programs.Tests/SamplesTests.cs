/*
 * Tests three sample forms, Pins3, Lists and RouteLink. Each test opens its own form and closes it
 * at the end, and the RouteLink tests clear the changed flag first. Raise calls a non-public
 * AddFlow method by name, so the after-move handling also runs when a test sets Location in code.
 * Crosses samples a segment one pixel at a time to show that a routed link passes around, not
 * through, an obstacle.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Norritia.Flow;
using Xunit;

namespace Norritia.Programs.Tests
{
	/// <summary>The Lists and Pins samples, and RouteLink's routing parameters and re-routing.</summary>
	public class SamplesTests
	{
		static void Raise(AddFlow flow, string name)
		{
			// If the name is wrong, GetMethod returns null and the call throws, which fails the
			// test.
			typeof(AddFlow).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(flow, null);
		}

		[Fact]
		public void PinsSitOnTheFourSidesOfTheirNodeAndFollowIt()
		{
			Pins.Pins3 form = Forms.Open<Pins.Pins3>();
			AddFlow flow = Forms.Get<AddFlow>(form, "addFlow1");
			Node node = flow.Nodes[0];
			Assert.Equal(new RectangleF(60, 80, 100, 60), node.Rect);
			string pins = "";
			foreach (Node pin in node.Children)
				pins += ((Pins.Pin)pin).Number + ":" + pin.Rect.X + "," + pin.Rect.Y + "," + pin.Rect.Width + " ";
			// The node is at (60,80) and is 100 by 60; each 10-wide pin is centred on one side
			// just inside it. Pin 1 is at y = 80 + (60 - 10) / 2 = 105, pin 2 at x = 60 + (100 -
			// 10) / 2 = 105, pin 3 at x = 60 + 100 - 10 = 150, and pin 4 at y = 80 + 60 - 10 =
			// 130.
			Assert.Equal("1:60,105,10 2:105,80,10 3:150,105,10 4:105,130,10 ", pins);

			node.Location = new PointF(70, 80);
			// Moving the node 10 pixels right moves pin 1 from (60,105) to (70,105).
			Assert.Equal(new PointF(70, 105), node.Children[0].Location);
			form.Close();
		}

		[Fact]
		public void AListFollowsItsNodeWhenTheNodeIsMoved()
		{
			Lists.Lists form = Forms.Open<Lists.Lists>();
			AddFlow flow = Forms.Get<AddFlow>(form, "addFlow1");
			Lists.MyNode node = (Lists.MyNode)flow.Nodes[0];
			Assert.Equal(3, node.List.Items.Count);
			Assert.Same(flow, node.List.Parent);
			int left = node.List.Left;

			node.Location = new PointF(node.Location.X + 30, node.Location.Y);
			Raise(flow, "RaiseAfterMove");
			// The list is a child control of the flow and shifts by the same 30 pixels only after
			// the after-move handling is raised.
			Assert.Equal(left + 30, node.List.Left);
			form.Close();
		}

		[Fact]
		public void TheRoutingParametersDialogShowsTheSettingsAndOkKeepsTheChanges()
		{
			RouteLink.RouteLink form = Forms.Open<RouteLink.RouteLink>();
			Forms.Answering(() => Forms.Call(form, "MenuItemRouteParameters_Click"), f =>
			{
				Assert.Equal(8m, Forms.Get<NumericUpDown>(f, "numericGrain").Value);
				Assert.Equal(16m, Forms.Get<NumericUpDown>(f, "numericMinDistance").Value);
				Forms.Get<NumericUpDown>(f, "numericGrain").Value = 4;
				Forms.Get<CheckBox>(f, "checkBoxStep").Checked = true;
				f.DialogResult = DialogResult.Cancel;
			});
			// Cancel discards the dialog's changes, so the form's private grain stays at 8.
			Assert.Equal(8f, Forms.Get<float>(form, "m_grain"));

			Forms.Answering(() => Forms.Call(form, "MenuItemRouteParameters_Click"), f =>
			{
				Forms.Get<NumericUpDown>(f, "numericGrain").Value = 4;
				Forms.Get<CheckBox>(f, "checkBoxStep").Checked = true;
				f.DialogResult = DialogResult.OK;
			});
			Assert.Equal(4f, Forms.Get<float>(form, "m_grain"));
			// OK copies both the grain and the step checkbox into the form's private fields.
			Assert.True(Forms.Get<bool>(form, "m_sendStepEvent"));
			Forms.Get<AddFlow>(form, "AddFlow1").SetChangedFlag(false);
			form.Close();
		}

		/// <summary>Whether the segment from p to q passes through r (sampled every pixel).</summary>
		static bool Crosses(PointF p, PointF q, RectangleF r)
		{
			// Points are sampled one unit apart along the segment, for example 11 samples at x =
			// 0..10 from (0,0) to (10,0). The comparisons are strict, so a point on the
			// rectangle's border does not count. For a zero-length segment, 0/0 yields NaN
			// coordinates, every comparison fails, and the method returns false.
			float length = (float)Math.Sqrt((q.X - p.X) * (q.X - p.X) + (q.Y - p.Y) * (q.Y - p.Y));
			for (float t = 0; t <= length; t += 1)
			{
				PointF m = new PointF(p.X + (q.X - p.X) * t / length, p.Y + (q.Y - p.Y) * t / length);
				if (m.X > r.Left && m.X < r.Right && m.Y > r.Top && m.Y < r.Bottom) return true;
			}
			return false;
		}

		[Fact]
		public void MovingASelectedNodeRoutesItsOutLinksAgainAroundTheObstacles()
		{
			RouteLink.RouteLink form = Forms.Open<RouteLink.RouteLink>();
			AddFlow flow = Forms.Get<AddFlow>(form, "AddFlow1");
			Node org = flow.Nodes[1], dst = flow.Nodes[2];
			Forms.DrawLink(flow, org, dst);
			Link link = Forms.First(org.OutLinks);
			// Two points: a link drawn between these nodes starts as a straight line.
			Assert.Equal(2, link.Points.Count);

			// Level with the lower obstacle, which now stands between the two nodes.
			flow.SelectedItem = org;
			org.Location = new PointF(20, 200);
			Raise(flow, "RaiseAfterMove");
			RectangleF from = org.Rect;
			from.Inflate(1, 1);
			// The rectangle is grown by one pixel so that a first point lying on the node's border
			// still counts as inside.
			Assert.True(from.Contains(link.Points[0]));
			// More than two points means the link was bent. The loop then checks every segment
			// against both obstacle nodes, 3 and 4.
			Assert.True(link.Points.Count > 2);
			for (int i = 0; i + 1 < link.Points.Count; i++)
				foreach (Node n in new[] { flow.Nodes[3], flow.Nodes[4] })
					Assert.False(Crosses(link.Points[i], link.Points[i + 1], n.Rect));
			flow.SetChangedFlag(false);
			form.Close();
		}

		[Fact]
		public void AStepByStepRouteLeavesNoMarkerAndOneUndoStep()
		{
			RouteLink.RouteLink form = Forms.Open<RouteLink.RouteLink>();
			AddFlow flow = Forms.Get<AddFlow>(form, "AddFlow1");
			// Turns on the private step-by-step routing flag before the link is drawn.
			Forms.Set(form, "m_sendStepEvent", true);
			int nodes = flow.Nodes.Count;
			Node org = flow.Nodes.Add(20, 300, 40, 40);
			Node dst = flow.Nodes.Add(400, 300, 40, 40);
			// The undo history is cleared after the two nodes are added, so it holds only what
			// drawing the link records.
			flow.ResetUndoRedo();

			Forms.DrawLink(flow, org, dst);
			Assert.Equal(nodes + 2, flow.Nodes.Count);
			Assert.Equal(1, dst.InLinks.Count);
			Assert.False(Forms.First(dst.InLinks).Hidden);
			flow.Undo();
			Assert.Equal(0, dst.InLinks.Count);
			// A single Undo removes the link and leaves nothing to undo, so the stepped routing
			// was recorded as one step.
			Assert.False(flow.CanUndo);
			flow.SetChangedFlag(false);
			form.Close();
		}
	}
}
