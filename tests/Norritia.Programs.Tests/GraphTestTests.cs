/*
 * Runs GraphTest's graph commands on its sample diagram and reads their answers back from the
 * nodes and links. The commands write part numbers or "A" marks into node Text and colours into
 * FillColor, and mark tree or path links with a red DrawColor. NodeTexts joins the node texts,
 * writing "-" for none, and RedLinks lists the red links by node index.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Norritia.Flow;
using Xunit;

namespace Norritia.Programs.Tests
{
	/// <summary>On GraphTest's sample: nodes 0 to 10 form one part, 11 to 14 another.</summary>
	public class GraphTestTests : IDisposable
	{
		readonly GraphTest.GraphTest form = Forms.Open<GraphTest.GraphTest>();
		readonly AddFlow flow;

		public GraphTestTests()
		{
			flow = Forms.Get<AddFlow>(form, "AddFlow1");
		}

		public void Dispose()
		{
			flow.SetChangedFlag(false);
			form.Close();
		}

		string NodeTexts()
		{
			List<string> texts = new List<string>();
			foreach (Node node in flow.Nodes) texts.Add(node.Text ?? "-");
			return string.Join(" ", texts.ToArray());
		}

		/// <summary>The red links, as "org>dst" node indexes.</summary>
		List<string> RedLinks()
		{
			List<string> red = new List<string>();
			foreach (Node node in flow.Nodes)
				foreach (Link link in node.OutLinks)
					if (link.DrawColor == Color.Red) red.Add(link.Org.Index + ">" + link.Dst.Index);
			return red;
		}

		[Fact]
		public void ConnectedPartsNumberAndColourEachPartAndResetClearsThem()
		{
			Forms.Call(form, "menuItemConnectedParts_Click");
			// Every node of a part carries the same number, and each part gets its own fill
			// colour.
			Assert.Equal("1 1 1 1 1 1 1 1 1 1 1 2 2 2 2", NodeTexts());
			Assert.Equal(Color.LightSkyBlue, flow.Nodes[0].FillColor);
			Assert.Equal(Color.Coral, flow.Nodes[14].FillColor);

			Forms.Call(form, "menuItemReset_Click");
			// Reset sets every text back to null and the fill back to the default colour.
			Assert.Equal("- - - - - - - - - - - - - - -", NodeTexts());
			Assert.Equal(flow.DefNodeProp.FillColor, flow.Nodes[14].FillColor);
		}

		[Fact]
		public void ArticulationPointsAreMarkedAndTheNodesKeepTheirOwnTags()
		{
			flow.Nodes[4].Tag = "mine";
			Forms.Call(form, "menuItemArticulationPoints_Click");
			// Nodes 4, 7 and 13 are the articulation points; marking them must leave the Tag set
			// just before.
			Assert.Equal("- - - - A - - A - - - - - A -", NodeTexts());
			Assert.Equal(Color.Yellow, flow.Nodes[7].FillColor);
			Assert.Equal("mine", flow.Nodes[4].Tag);
		}

		[Fact]
		public void BiconnectedPartsNumberEachBlockAndLeaveTheArticulationsAtZero()
		{
			Forms.Call(form, "menuItemBiconnectedParts_Click");
			string[] part = NodeTexts().Split(' ');
			// An articulation point lies in more than one block, so it carries 0 and yellow; other
			// nodes carry their block's number.
			Assert.Equal(new[] { "0", "0", "0" }, new[] { part[4], part[7], part[13] });
			Assert.Equal(Color.Yellow, flow.Nodes[13].FillColor);
			Assert.True(part[0] == part[3] && part[8] == part[10] && part[11] == part[12]);
			// Nodes 0, 8 and 11 lie in three different blocks, none numbered 0.
			Assert.Equal(3, new System.Collections.Generic.HashSet<string> { part[0], part[8], part[11] }.Count);
			Assert.DoesNotContain("0", new[] { part[0], part[8], part[11] });
		}

		[Fact]
		public void SpanningTreeFromTheSelectedNodeReddensOneLinkPerOtherNodeOfItsPart()
		{
			flow.Nodes[0].Selected = true;
			Forms.Call(form, "menuItemSpanningTree_Click");
			List<string> red = RedLinks();
			// Node 0's part has 11 nodes, so its spanning tree has 10 links, none starting beyond
			// node 10.
			Assert.Equal(10, red.Count);
			Assert.DoesNotContain(red, l => int.Parse(l.Split('>')[0]) > 10);
		}

		[Fact]
		public void TheCostDialogSetsALinkCostThatTheShortestPathAvoids()
		{
			flow.Nodes[0].Selected = true;
			Forms.Call(form, "menuItemShortedPath_Click");
			// Before any cost is set, the path from node 0 uses the link from node 1 to node 0, so
			// links are followed against their direction too.
			Assert.Contains("1>0", RedLinks());

			Link link = Forms.First(flow.Nodes[1].OutLinks);
			// The double-click handler works on the pointed item, so the link is made the pointed
			// item first.
			Forms.Point(flow, link);
			string dialog = Forms.Answering(() => Forms.Call(form, "AddFlow1_DoubleClick", flow, EventArgs.Empty), f =>
			{
				Forms.Get<NumericUpDown>(f, "numericCost").Value = 5;
				Forms.Get<Button>(f, "button1").PerformClick();
			});
			Assert.NotNull(dialog);
			// The cost shows as the link's text.
			Assert.Equal("5", link.Text);

			flow.Nodes[0].Selected = true;
			Forms.Call(form, "menuItemShortedPath_Click");
			List<string> red = RedLinks();
			Assert.DoesNotContain("1>0", red);
			// With cost 5 on that link the path reaches node 1 over the link from node 4 instead.
			Assert.Contains("4>1", red);
		}

		[Fact]
		public void ADrawnNodeTakesTwoGridCellsEachWay()
		{
			Forms.DrawNode(flow, new RectangleF(36, 372, 100, 60));
			// The drawn 100 by 60 rectangle gives way to a 24 by 24 node at the drawn corner.
			Assert.Equal(new RectangleF(36, 372, 24, 24), flow.Nodes[15].Rect);
		}

		[Fact]
		public void PathCommandsWithoutASelectedNodeWarnAndKeepTheLastResult()
		{
			Forms.Call(form, "menuItemConnectedParts_Click");
			flow.SelectedItems.Clear();
			string box = Forms.Answering(() => Forms.Call(form, "menuItemShortedPath_Click"), f => f.Close());
			// The warning is captioned with the program name; the part numbers from before stay
			// and no link turns red.
			Assert.Equal("GraphTest", box);
			Assert.Equal("1 1 1 1 1 1 1 1 1 1 1 2 2 2 2", NodeTexts());
			Assert.Empty(RedLinks());
		}
	}
}
