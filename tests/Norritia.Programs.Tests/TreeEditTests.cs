/*
 * Tests the TreeEdit sample, which keeps the graph a forest. A link to a node that already has a
 * parent, or one that would close a cycle, is refused and a message box shows the Forest text. The
 * constructor adds root, child and other and links root to child. Message reads the box's text
 * through reflection, and the remaining tests cover the link-shape menu and copy and paste.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Norritia.Flow;
using Xunit;

namespace Norritia.Programs.Tests
{
	public class TreeEditTests : IDisposable
	{
		readonly TreeEdit.TreeEdit form = Forms.Open<TreeEdit.TreeEdit>();
		readonly AddFlow flow;
		readonly Node root, child, other;

		public TreeEditTests()
		{
			flow = Forms.Get<AddFlow>(form, "AddFlow1");
			root = new Node(100, 20, 60, 30); flow.Nodes.Add(root);
			child = new Node(100, 120, 60, 30); flow.Nodes.Add(child);
			other = new Node(300, 20, 60, 30); flow.Nodes.Add(other);
			Forms.DrawLink(flow, root, child);
		}

		public void Dispose()
		{
			flow.SetChangedFlag(false);
			form.Close();
		}

		/// <summary>
		/// The exact text the refusal message box must show.
		/// </summary>
		const string Forest = "The graph must be composed of a tree or several trees!";

		/// <summary>The text of a message box (Mono's draws it, with no label to read).</summary>
		static string Message(Form box)
		{
			// Returns the first non-public string field longer than 20 characters; if none is
			// found, null fails the equality check.
			foreach (System.Reflection.FieldInfo field in box.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic))
				if (field.FieldType == typeof(string) && field.GetValue(box) != null && ((string)field.GetValue(box)).Length > 20)
					return (string)field.GetValue(box);
			return null;
		}

		[Fact]
		public void ALinkToANodeThatHasAParentIsRefusedWithAMessage()
		{
			string message = null;
			// child already has root as its parent, so the link is refused and the callback closes
			// the box.
			Forms.Answering(() => Forms.DrawLink(flow, other, child), f => { message = Message(f); f.Close(); });
			Assert.Equal(Forest, message);
			Assert.Equal(1, child.InLinks.Count);
			Assert.Empty(other.OutLinks);

			// root has no parent, so other may become its parent.
			Forms.DrawLink(flow, other, root);
			Assert.Same(other, Forms.First(root.InLinks).Org);
		}

		[Fact]
		public void ALinkThatWouldCloseACycleIsReportedAsBadData()
		{
			string message = null;
			// A link from child to root would form the cycle root, child, root, so it is refused
			// with the same message.
			Forms.Answering(() => Forms.DrawLink(flow, child, root), f => { message = Message(f); f.Close(); });
			Assert.Equal(Forest, message);
			Assert.Empty(root.InLinks);
		}

		[Fact]
		public void TheLinkShapeMenuChangesEveryLinkAndTheNewOnes()
		{
			Forms.Call(form, "MenuItemOrthogonal_Click");
			Assert.Equal(LineStyle.Ortho, Forms.First(root.OutLinks).Line.Style);
			Forms.DrawLink(flow, root, other);
			// The chosen style also applies to a link drawn after the menu choice.
			Assert.Equal(LineStyle.Ortho, Forms.First(other.InLinks).Line.Style);

			Forms.Call(form, "MenuItemCurve_Click");
			Assert.Equal(LineStyle.Curve, Forms.First(root.OutLinks).Line.Style);
			Forms.Call(form, "MenuItemDirectLine_Click");
			Assert.Equal(LineStyle.Direct, Forms.First(other.InLinks).Line.Style);
			// Switching back to direct lines leaves the link with only its two end points.
			Assert.Equal(2, Forms.First(other.InLinks).Points.Count);
		}

		[Fact]
		public void CopyThenPasteAddsATreeOneGridCellAwayInOneUndoStep()
		{
			root.Selected = true;
			child.Selected = true;
			Forms.Call(form, "MenuItemEditCopy_Click");
			Forms.Call(form, "MenuItemEditPaste_Click");
			Assert.Equal(5, flow.Nodes.Count);
			Node copy = flow.Nodes[3];
			// The pasted copy of root is index 3, one grid cell away from (100,20), and the copied
			// link goes to the pasted child at index 4.
			Assert.Equal(new PointF(100 + flow.Grid.Size.Width, 20 + flow.Grid.Size.Height), copy.Location);
			Assert.Same(flow.Nodes[4], Forms.First(copy.OutLinks).Dst);
			// The arrowhead, which the XML can't carry, comes from DefLinkProp, as on a drawn link.
			Assert.Same(flow.DefLinkProp.CustomEndCap, Forms.First(copy.OutLinks).CustomEndCap);
			// After the paste, the original nodes are no longer selected.
			Assert.False(root.Selected);

			Forms.Call(form, "MenuItemEditUndo_Click");
			// One Undo removes both pasted nodes and their link.
			Assert.Equal(3, flow.Nodes.Count);
		}
	}
}
