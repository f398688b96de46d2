/*
 * Drives the diagram sample programs through their own forms. Forms opens a program, reaches a
 * non-public control or field by name and calls its menu handlers. Forms.Answering closes the
 * window a handler opens and returns its caption. Tree builds a small fixed graph, and each layout
 * or routing test checks the resulting geometry. Those tests also check that the operation forms
 * one undo step, which restores the earlier positions and leaves nothing more to undo. Close
 * clears the diagram's changed flag before disposing the form, so closing does not treat the test
 * diagram as unsaved work.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Norritia.Flow;
using Norritia.Flow.Router;
using Xunit;

namespace Norritia.Programs.Tests
{
	/// <summary>
	/// The diagram add-ons (tree layout, XML serializer, link routing, printing) through the
	/// programs that use them.
	/// </summary>
	public class AddOnTests
	{
		/// <summary>root with three children, the second with one child of its own; all 80 x 40.</summary>
		static Node[] Tree(AddFlow flow)
		{
			Node[] n = { flow.Nodes.Add(300, 300, 80, 40), flow.Nodes.Add(10, 10, 80, 40),
				flow.Nodes.Add(200, 10, 80, 40), flow.Nodes.Add(20, 400, 80, 40), flow.Nodes.Add(500, 20, 80, 40) };
			for (int i = 0; i < n.Length; i++) n[i].Text = "n" + i;
			n[0].OutLinks.Add(n[1]);
			n[0].OutLinks.Add(n[2]);
			n[0].OutLinks.Add(n[3]);
			n[2].OutLinks.Add(n[4]);
			// Resetting undo here puts the graph's construction out of Undo's reach. After one
			// Undo, CanUndo being false then shows the layout added exactly one step.
			flow.ResetUndoRedo();
			return n;
		}

		static PointF Centre(Node n)
		{
			// Layouts align nodes by their middles: the north layout puts a parent over its middle
			// child, and the radial layout is measured by centre distances.
			return new PointF(n.Rect.X + n.Rect.Width / 2, n.Rect.Y + n.Rect.Height / 2);
		}

		static void Close(Form form, AddFlow flow)
		{
			flow.SetChangedFlag(false);
			form.Dispose();
		}

		[Fact]
		public void TreeEditLayoutNorthPutsChildrenBelowTheirParentInOrderAsOneUndoStep()
		{
			TreeEdit.TreeEdit form = Forms.Open<TreeEdit.TreeEdit>();
			AddFlow flow = Forms.Get<AddFlow>(form, "AddFlow1");
			Node[] n = Tree(flow);
			PointF[] before = Array.ConvertAll(n, x => x.Location);

			// With 80 x 40 nodes, n1, n2 and n3 land 40 below n0's bottom and 40 apart from each
			// other. Since n2 is the middle of three, centring puts n0 over n2, and n4, n2's only
			// child, lands under n2.
			Forms.Call(form, "MenuItemNorth_Click");

			// The layers are one node height (40) apart, the siblings half a node width (40).
			for (int i = 1; i <= 3; i++) Assert.Equal(n[0].Rect.Bottom + 40, n[i].Location.Y);
			Assert.Equal(n[2].Rect.Bottom + 40, n[4].Location.Y);
			Assert.Equal(n[1].Rect.Right + 40, n[2].Location.X);
			Assert.Equal(n[2].Rect.Right + 40, n[3].Location.X);
			Assert.Equal(Centre(n[2]).X, Centre(n[0]).X);
			Assert.Equal(Centre(n[2]).X, Centre(n[4]).X);
			flow.Undo();
			Assert.Equal(before, Array.ConvertAll(n, x => x.Location));
			Assert.False(flow.CanUndo);
			Close(form, flow);
		}

		[Fact]
		public void TreeEditRadialLayoutPutsEachLayerOnACircleAroundTheRootAsOneUndoStep()
		{
			TreeEdit.TreeEdit form = Forms.Open<TreeEdit.TreeEdit>();
			AddFlow flow = Forms.Get<AddFlow>(form, "AddFlow1");
			Node[] n = Tree(flow);
			PointF[] before = Array.ConvertAll(n, x => x.Location);

			Forms.Call(form, "MenuItemRadialTree_Click");

			// TreeEdit takes three node heights (120) between two circles.
			PointF c = Centre(n[0]);
			for (int i = 1; i < n.Length; i++)
			{
				PointF p = Centre(n[i]);
				double r = Math.Sqrt((p.X - c.X) * (p.X - c.X) + (p.Y - c.Y) * (p.Y - c.Y));
				// n1 to n3 are children on the first circle, 120 from the root's centre. n4 is a
				// grandchild on the second circle, at 240. Two decimal places absorb float
				// rounding.
				Assert.Equal(i == 4 ? 240 : 120, r, 2);
			}
			flow.Undo();
			Assert.Equal(before, Array.ConvertAll(n, x => x.Location));
			Assert.False(flow.CanUndo);
			Close(form, flow);
		}

		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void TreeEditLayoutOfAGraphThatIsNotAForestShowsWhyAndMovesNothing(bool cycle)
		{
			TreeEdit.TreeEdit form = Forms.Open<TreeEdit.TreeEdit>();
			AddFlow flow = Forms.Get<AddFlow>(form, "AddFlow1");
			Node[] n = Tree(flow);
			// A second parent for n4, or a link back to the root that leaves no root at all.
			if (cycle) n[4].OutLinks.Add(n[0]); else n[1].OutLinks.Add(n[4]);
			PointF[] before = Array.ConvertAll(n, x => x.Location);

			// The callback closes the handler's message box. Its caption equals the form's title,
			// and no node has moved.
			string caption = Forms.Answering(() => Forms.Call(form, "MenuItemNorth_Click"), box => box.Close());

			Assert.Equal(form.Text, caption);
			Assert.Equal(before, Array.ConvertAll(n, x => x.Location));
			Close(form, flow);
		}

		[Fact]
		public void TreeEditSavesAndOpensAFileInTheFormatOfAddFlow()
		{
			TreeEdit.TreeEdit form = Forms.Open<TreeEdit.TreeEdit>();
			AddFlow flow = Forms.Get<AddFlow>(form, "AddFlow1");
			Node[] n = Tree(flow);
			string path = Path.Combine(Path.GetTempPath(), "treeedit-addon-test.xml");
			Forms.Set(form, "strFileName", path);
			Forms.Call(form, "SaveFile");
			// Clearing the nodes before loading shows that LoadFile rebuilds the diagram from the
			// file.
			flow.Nodes.Clear();

			Forms.Call(form, "LoadFile", path);

			// Reading the same file into a plain AddFlow checks that the saved file is AddFlow's
			// own XML.
			AddFlow other = new AddFlow();
			using (XmlTextReader reader = new XmlTextReader(path)) other.ReadXml(reader);
			foreach (AddFlow f in new[] { flow, other })
			{
				Assert.Equal(n.Length, f.Nodes.Count);
				for (int i = 0; i < n.Length; i++)
				{
					Assert.Equal("n" + i, f.Nodes[i].Text);
					Assert.Equal(n[i].Rect, f.Nodes[i].Rect);
				}
				// Links survive the round trip as well: n0 keeps three outgoing links, and n4
				// keeps its one incoming link.
				Assert.Equal(3, f.Nodes[0].OutLinks.Count);
				Assert.Equal(1, f.Nodes[4].InLinks.Count);
			}
			File.Delete(path);
			Close(form, flow);
		}

		/// <summary>Whether the segment from a to b crosses the rectangle (sampled finely).</summary>
		static bool Crosses(PointF a, PointF b, RectangleF r)
		{
			// k runs from 0 to 200, so both endpoints are tested and each step is 1/200 of the
			// segment.
			for (int k = 0; k <= 200; k++)
				if (r.Contains(a.X + (b.X - a.X) * k / 200, a.Y + (b.Y - a.Y) * k / 200)) return true;
			return false;
		}

		static Link DrawLink(AddFlow flow, Node org, Node dst)
		{
			// Calls the non-public method that creates a link between two nodes, as the control
			// does when the user draws one.
			MethodInfo draw = typeof(AddFlow).GetMethod("AddLinkInteractive", BindingFlags.Instance | BindingFlags.NonPublic);
			return (Link)draw.Invoke(flow, new object[] { org, dst });
		}

		[Fact]
		public void RouteLinkRoutesANewLinkAroundTheObstacleBetweenItsNodesAsOneUndoStep()
		{
			RouteLink.RouteLink form = Forms.Open<RouteLink.RouteLink>();
			AddFlow flow = Forms.Get<AddFlow>(form, "AddFlow1");
			Node org = flow.Nodes[1], dst = flow.Nodes[2];
			// This 80 x 80 node is the obstacle the route must avoid, together with nodes 3 and 4.
			Node obstacle = flow.Nodes.Add(260, 120, 80, 80);
			flow.ResetUndoRedo();

			Link link = DrawLink(flow, org, dst);

			// More than two points means the link bends instead of running straight from origin to
			// destination.
			Assert.True(link.Points.Count > 2);
			for (int i = 0; i + 1 < link.Points.Count; i++)
				foreach (Node n in new[] { obstacle, flow.Nodes[3], flow.Nodes[4] })
					Assert.False(Crosses(link.Points[i], link.Points[i + 1], n.Rect));
			// The routing joins the link's creation: one Undo takes both away.
			flow.Undo();
			Assert.Equal(0, org.OutLinks.Count);
			Assert.False(flow.CanUndo);
			Close(form, flow);
		}

		[Fact]
		public void AfEditSizesThePageGridToThePrintablePage()
		{
			afEdit.afEdit form = Forms.Open<afEdit.afEdit>();
			AddFlow flow = Forms.Get<AddFlow>(form, "addFlow1");

			// The expected grid is the printable page size PrnFlow reports for this control,
			// truncated to whole units.
			SizeF page = new Norritia.PrnFlow.PrnFlow().GetPageSize(flow);

			Assert.Equal(new Size((int)page.Width, (int)page.Height), flow.PageGrid.Size);
			// Comparing with a fresh AddFlow shows that afEdit changed the grid size rather than
			// keeping the default.
			Assert.NotEqual(new AddFlow().PageGrid.Size, flow.PageGrid.Size);
			Close(form, flow);
		}

		[Fact]
		public void AfEditPreviewShowsAsManyPagesAsTheDiagramCovers()
		{
			afEdit.afEdit form = Forms.Open<afEdit.afEdit>();
			AddFlow flow = Forms.Get<AddFlow>(form, "addFlow1");
			Size page = flow.PageGrid.Size;
			// Three pages across, two down. With no printer installed (as on the test machine)
			// the preview is PrnFlow's own window, one picture a page.
			flow.Nodes.Add(2 * page.Width + 10, page.Height + 10, 40, 40);
			// Staying at -1 would show that the preview callback never ran.
			int pages = -1;

			Forms.Answering(() => Forms.Call(form, "MenuItemFilePrintPreview_Click"), preview =>
			{
				pages = Count<PictureBox>(preview);
				preview.Close();
			});

			Assert.Equal(6, pages);
			Close(form, flow);
		}

		static int Count<T>(Control control)
		{
			// Counts the control itself and recurses through all its children, so nested picture
			// boxes are counted too.
			int count = control is T ? 1 : 0;
			foreach (Control c in control.Controls) count += Count<T>(c);
			return count;
		}
	}
}
