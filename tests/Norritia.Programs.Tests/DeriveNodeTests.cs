/*
 * Checks the DeriveNode example, whose drawn nodes are of type MyNode carrying Author and Comment,
 * through drawing, save and load, copy and paste, and the data dialog that edits both values.
 * Drawn adds a node along the path a mouse drag takes and takes the last node in the list as the
 * new one.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using DeriveNode;
using Norritia.Flow;
using Xunit;

namespace Norritia.Programs.Tests
{
	public class DeriveNodeTests : IDisposable
	{
		readonly DeriveNode.DeriveNode form = Forms.Open<DeriveNode.DeriveNode>();
		readonly AddFlow flow;

		public DeriveNodeTests()
		{
			flow = Forms.Get<AddFlow>(form, "AddFlow1");
		}

		public void Dispose()
		{
			form.Close();
		}

		MyNode Drawn(string author, string comment)
		{
			Forms.DrawNode(flow, new RectangleF(20, 30, 80, 40));
			// The cast throws if drawing made a plain Node instead of a MyNode.
			MyNode node = (MyNode)flow.Nodes[flow.Nodes.Count - 1];
			node.Author = author;
			node.Comment = comment;
			return node;
		}

		[Fact]
		public void ADrawnNodeIsAMyNodeInTheDrawnPlaceAndSelected()
		{
			MyNode node = Drawn(null, null);
			Assert.Equal(1, flow.Nodes.Count);
			Assert.Equal(new RectangleF(20, 30, 80, 40), node.Rect);
			Assert.Same(node, flow.SelectedItem);
		}

		[Fact]
		public void AuthorAndCommentSurviveSaveAndLoad()
		{
			Drawn("Ann", "first");
			// A plain Node saved beside it must load back as a plain Node, not as MyNode.
			flow.Nodes.Add(new Node(200, 30, 80, 40));
			File.Delete(Forms.SaveNewAndLoad(form));

			MyNode node = Assert.IsType<MyNode>(flow.Nodes[0]);
			Assert.Equal("Ann", node.Author);
			Assert.Equal("first", node.Comment);
			Assert.IsType<Node>(flow.Nodes[1]);
		}

		[Fact]
		public void APastedMyNodeKeepsItsAuthorAndCommentOneGridCellAway()
		{
			Drawn("Ann", "first");
			Forms.Call(form, "MenuItemEditCopy_Click");
			Forms.Call(form, "MenuItemEditPaste_Click");
			MyNode copy = Assert.IsType<MyNode>(flow.Nodes[1]);
			Assert.Equal("Ann first", copy.Author + " " + copy.Comment);
			// The offset is one grid cell each way, read from the control's grid size rather than
			// fixed.
			Assert.Equal(new PointF(20 + flow.Grid.Size.Width, 30 + flow.Grid.Size.Height), copy.Location);
		}

		[Fact]
		public void AnEmptyAuthorIsLeftOutOfTheFile()
		{
			Drawn("", "first");
			string file = Forms.SaveNewAndLoad(form);
			// An empty Author writes no element and loads back as null, not as an empty string.
			Assert.DoesNotContain("<Author", File.ReadAllText(file));
			Assert.Null(((MyNode)flow.Nodes[0]).Author);
			File.Delete(file);
		}

		[Fact]
		public void TheDataDialogEditsAuthorAndCommentAsOneUndoableStep()
		{
			Drawn("Ann", "first");
			string dialog = Forms.Answering(() => Forms.Call(form, "MenuItemDataNodeCustomData_Click"), f =>
			{
				Assert.Equal("Ann", Forms.Get<TextBox>(f, "TextBoxAuthor").Text);
				Forms.Get<TextBox>(f, "TextBoxAuthor").Text = "Bob";
				Forms.Get<TextBox>(f, "textBoxComment").Text = "second";
				f.DialogResult = DialogResult.OK;
			});
			Assert.Equal("Node Custom Data", dialog);
			MyNode node = (MyNode)flow.Nodes[0];
			Assert.Equal("Bob second", node.Author + " " + node.Comment);

			// Undo restores both values in one step and removes no node.
			Forms.Call(form, "MenuItemEditUndo_Click");
			Assert.Equal("Ann first", node.Author + " " + node.Comment);
			Assert.Equal(1, flow.Nodes.Count);
			Forms.Call(form, "MenuItemEditRedo_Click");
			Assert.Equal("Bob second", node.Author + " " + node.Comment);
		}

		[Fact]
		public void TheDataDialogOpensForAMyNodeOnly()
		{
			Node plain = new Node(20, 30, 80, 40);
			flow.Nodes.Add(plain);
			plain.Selected = true;
			// For a plain Node no modal form opens, so Answering returns null.
			Assert.Null(Forms.Answering(() => Forms.Call(form, "MenuItemDataNodeCustomData_Click"), f => f.Close()));
		}
	}
}
