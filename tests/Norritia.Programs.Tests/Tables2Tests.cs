/*
 * Tests the Tables2 sample. A table there is a node whose children are a header followed by
 * fields, and each node's role is kept in its "Type" property. Each test opens a fresh form and
 * uses Nodes[0] and Nodes[2] as two tables. The tests cover link rules, drawing and resizing a
 * table, save and load, copy and paste, the right-click menu and clicks on a header. Several of
 * them check that one Undo reverses the whole operation.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Norritia.Flow;
using Xunit;

namespace Norritia.Programs.Tests
{
	/// <summary>On Tables2's sample: five tables, each a header and fields as children.</summary>
	public class Tables2Tests : IDisposable
	{
		readonly Tables2.Tables2 form = Forms.Open<Tables2.Tables2>();
		readonly AddFlow flow;
		readonly Node table1, table2;

		public Tables2Tests()
		{
			flow = Forms.Get<AddFlow>(form, "AddFlow1");
			table1 = flow.Nodes[0];
			table2 = flow.Nodes[2];
		}

		public void Dispose()
		{
			flow.SetChangedFlag(false);
			form.Close();
		}

		int LinkCount()
		{
			int n = 0;
			// Counts every item in Items that is a link.
			foreach (Item item in flow.Items) if (item is Link) n++;
			return n;
		}

		static string Type(Node node)
		{
			// The cast throws if a node's "Type" value is not a string.
			return (string)node.Properties["Type"].Value;
		}

		[Fact]
		public void ALinkBetweenTwoFieldsOfOneTableIsRefusedAndBetweenTablesMade()
		{
			int links = LinkCount();
			Forms.DrawLink(flow, table1.Children[3], table1.Children[5]);
			// Fields 3 and 5 both belong to table1, so no link is added; the next link joins two
			// tables and is counted.
			Assert.Equal(links, LinkCount());
			Forms.DrawLink(flow, table1.Children[3], table2.Children[1]);
			Assert.Equal(links + 1, LinkCount());
		}

		[Fact]
		public void ADrawnNodeBecomesATableWithAnEmptyHeaderInOneUndoStep()
		{
			int nodes = flow.Nodes.Count;
			Forms.DrawNode(flow, new RectangleF(40, 400, 100, 80));
			Node table = flow.Nodes[nodes];
			Assert.Equal("Table", Type(table));
			Assert.Equal(new RectangleF(40, 400, 100, 80), table.Rect);
			Assert.Equal(1, table.Children.Count);
			Assert.Equal("Header", Type(table.Children[0]));
			// The drawn rectangle stays as drawn, and a single child header with empty text is
			// added beneath it.
			Assert.Equal("", table.Children[0].Text);

			Forms.Call(form, "MenuItemEditUndo_Click");
			// The count returns to its old value, so one Undo removes both the table and its
			// header; children are counted in Nodes too.
			Assert.Equal(nodes, flow.Nodes.Count);
		}

		[Fact]
		public void AResizedTableKeepsRoomForItsRowsInTheSameUndoStep()
		{
			// Table1: a header and five fields, 20 pixels each.
			RectangleF before = table1.Rect;
			table1.Selected = true;
			table1.Rect = new RectangleF(before.Location, new SizeF(before.Width, 50));
			typeof(AddFlow).GetMethod("RaiseAfterResize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(flow, null);
			// A height of 50 is too small for the rows, so the resize handling grows the table
			// back to 130.
			Assert.Equal(130, table1.Rect.Height);

			Forms.Call(form, "MenuItemEditUndo_Click");
			// Undo restores the original rectangle in one step, so the user's resize and the
			// growth share a single undo step.
			Assert.Equal(before, table1.Rect);
		}

		[Fact]
		public void SaveAndLoadKeepEachNodesRole()
		{
			int nodes = flow.Nodes.Count;
			// The saved file is deleted after the diagram is loaded back into the same control.
			File.Delete(Forms.SaveNewAndLoad(form));
			Assert.Equal(nodes, flow.Nodes.Count);
			Node table = flow.Nodes[0];
			Assert.Equal("Table", Type(table));
			Assert.Equal("Header", Type(table.Children[0]));
			Assert.Equal("Table1", table.Children[0].Text);
			// After the reload, child 5 is still a field and the header keeps its text.
			Assert.Equal("Field", Type(table.Children[5]));
		}

		[Fact]
		public void CopyAndPasteOfATableBringItsHeaderAndFieldsAndOnlyTheTableStaysSelected()
		{
			int nodes = flow.Nodes.Count;
			table1.Selected = true;
			Forms.Call(form, "MenuItemEditCopy_Click");
			Assert.False(table1.Children[1].Selected);
			// Copying selects only the table itself; the header cannot be selected at all.
			Assert.False(table1.Children[0].Selectable);

			Forms.Call(form, "MenuItemEditPaste_Click");
			// Seven new nodes: the table, its header and its five fields.
			Assert.Equal(nodes + 7, flow.Nodes.Count);
			Node copy = (Node)flow.SelectedItem;
			Assert.Equal(1, flow.SelectedItems.Count);
			// The paste lands one grid cell right of and below the copied table.
			Assert.Equal(new PointF(table1.Location.X + flow.Grid.Size.Width, table1.Location.Y + flow.Grid.Size.Height), copy.Location);
			Assert.Equal(6, copy.Children.Count);
			Assert.Equal("Table1", copy.Children[0].Text);
			Assert.False(copy.Children[0].Selectable);
		}

		[Fact]
		public void TheTablesMenuRenamesItsHeaderAndAddsAField()
		{
			// The pointer is set over table2 before the right-click, so the menu is built for that
			// table.
			Forms.Point(flow, table2);
			// The right-click's menu waits for a choice; it is taken down once it shows.
			form.BeginInvoke((MethodInvoker)delegate
			{
				// ContextMenu.Hide is non-public, so it is called through reflection from the
				// queued delegate.
				typeof(ContextMenu).GetMethod("Hide", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(flow.ContextMenu, null);
			});
			// The right-button mouse-down builds the menu; its first item renames the header and
			// its second adds a field.
			Forms.Call(form, "AddFlow1_MouseDown", flow, new MouseEventArgs(MouseButtons.Right, 1, 10, 10, 0));
			MenuItem header = flow.ContextMenu.MenuItems[0], addField = flow.ContextMenu.MenuItems[1];
			Forms.Answering(() => header.PerformClick(), f =>
			{
				// The dialog closes with the mouse over one of the table's fields.
				Forms.Point(flow, table2.Children[1]);
				Forms.Get<TextBox>(f, "textBoxHeader").Text = "Dept";
				f.DialogResult = DialogResult.OK;
			});
			Assert.Equal("Dept", table2.Children[0].Text);

			// The child count is taken first, so the new field's index equals the old count.
			int fields = table2.Children.Count, nodes = flow.Nodes.Count;
			Forms.Answering(() => addField.PerformClick(), f =>
			{
				Forms.Get<TextBox>(f, "textBoxField").Text = "manager";
				f.DialogResult = DialogResult.OK;
			});
			Assert.Equal(fields + 1, table2.Children.Count);
			Assert.Equal("manager", table2.Children[fields].Text);
			Assert.Equal("Field", Type(table2.Children[fields]));

			// One Undo takes the field away whole, not only from its table.
			Forms.Call(form, "MenuItemEditUndo_Click");
			// The node count returns to its value before the field was added, which shows the
			// field left Nodes as well as its table.
			Assert.Equal(nodes, flow.Nodes.Count);
		}

		[Fact]
		public void AClickOnAHeaderSelectsItsTable()
		{
			Forms.Point(flow, table2.Children[0]);
			// A left click over the header selects the table it belongs to, not the header itself.
			Forms.Call(form, "AddFlow1_MouseDown", flow, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
			Assert.Same(table2, flow.SelectedItem);
		}
	}
}
