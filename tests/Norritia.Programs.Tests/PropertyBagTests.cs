/*
 * Checks that the PropertyBag sample gives each drawn node an Author and a Comment property and
 * keeps those values through editing, save and load, copy and paste, and the node data dialog with
 * its undo and redo. Each test gets its own form, opened by the field initializer, and the
 * constructor draws two nodes on it. Most tests change only the second node, whose default Comment
 * ends in its index 1. Dispose clears the control's changed flag before closing the form.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using Norritia.Flow;
using Xunit;

namespace Norritia.Programs.Tests
{
	public class PropertyBagTests : IDisposable
	{
		/// <summary>
		/// The field initializer runs before the constructor body, so the form already exists when
		/// the constructor looks up its control.
		/// </summary>
		readonly PropertyBag.PropertyBag form = Forms.Open<PropertyBag.PropertyBag>();
		readonly AddFlow flow;
		readonly Node node;

		public PropertyBagTests()
		{
			flow = Forms.Get<AddFlow>(form, "AddFlow1");
			Forms.DrawNode(flow, new RectangleF(20, 30, 80, 40));
			Forms.DrawNode(flow, new RectangleF(200, 30, 80, 40));
			// The second drawn node is index 1, which is why its default Comment is "Comment1".
			node = flow.Nodes[1];
		}

		public void Dispose()
		{
			// The tests leave edits behind, so the flag is cleared first and the form is closed as
			// unchanged.
			flow.SetChangedFlag(false);
			form.Close();
		}

		static string Values(Node node)
		{
			// Joins both values with one space, so a node with Author "Ann" and Comment "Comment1"
			// gives "Ann Comment1".
			return node.Properties["Author"].Value + " " + node.Properties["Comment"].Value;
		}

		[Fact]
		public void ADrawnNodeGetsAnAuthorAndACommentThatFollowsItsIndex()
		{
			Assert.Equal("Author... Comment1", Values(node));
		}

		[Fact]
		public void AnEmptyAuthorOrCommentIsRefused()
		{
			node.Properties["Author"].Value = "";
			node.Properties["Comment"].Value = "";
			// Neither empty value is taken, so both defaults remain; the non-empty Author below is
			// accepted.
			Assert.Equal("Author... Comment1", Values(node));
			node.Properties["Author"].Value = "Ann";
			Assert.Equal("Ann Comment1", Values(node));
		}

		[Fact]
		public void AuthorAndCommentSurviveSaveAndLoad()
		{
			node.Properties["Author"].Value = "Ann";
			// SaveNewAndLoad returns the path of the file it wrote, which is deleted once the
			// diagram has been loaded back into the same control.
			File.Delete(Forms.SaveNewAndLoad(form));
			Assert.Equal(2, flow.Nodes.Count);
			// The untouched first node reloads with its own index-based default, Comment0.
			Assert.Equal("Author... Comment0", Values(flow.Nodes[0]));
			Assert.Equal("Ann Comment1", Values(flow.Nodes[1]));
		}

		[Fact]
		public void APastedNodeKeepsItsAuthorAndComment()
		{
			node.Properties["Author"].Value = "Ann";
			node.Selected = true;
			Forms.Call(form, "MenuItemEditCopy_Click");
			Forms.Call(form, "MenuItemEditPaste_Click");
			Assert.Equal(3, flow.Nodes.Count);
			// The pasted copy is appended after the two drawn nodes, at index 2, and carries the
			// copied node's values.
			Assert.Equal("Ann Comment1", Values(flow.Nodes[2]));
		}

		[Fact]
		public void TheDataDialogEditsAuthorAndCommentAsOneUndoableStep()
		{
			node.Selected = true;
			// The callback fills in the dialog that the menu action opens and accepts it with OK.
			Forms.Answering(() => Forms.Call(form, "MenuItemDataNodeCustomData_Click"), f =>
			{
				Assert.Equal("Author...", Forms.Get<TextBox>(f, "TextBoxAuthor").Text);
				Forms.Get<TextBox>(f, "TextBoxAuthor").Text = "Bob";
				Forms.Get<TextBox>(f, "textBoxComment").Text = "second";
				f.DialogResult = DialogResult.OK;
			});
			Assert.Equal("Bob second", Values(node));
			Forms.Call(form, "MenuItemEditUndo_Click");
			Assert.Equal("Author... Comment1", Values(node));
			// One Undo restores both values while the node count stays at 2, so the edit is undone
			// without removing the node.
			Assert.Equal(2, flow.Nodes.Count);
			Forms.Call(form, "MenuItemEditRedo_Click");
			Assert.Equal("Bob second", Values(node));
		}
	}
}
