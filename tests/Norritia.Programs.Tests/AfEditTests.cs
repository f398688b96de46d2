/*
 * Drives the afEdit flowchart editor through its own menu handlers and checks the diagram,
 * caption, undo history, clipboard and property panel that result. Each test gets a fresh form
 * holding two nodes, A at (40,40) and B at (200,120), joined by a link "ab". Handlers are reached
 * by name through Forms, and modal prompts are answered with Forms.Answering. Adding those nodes
 * leaves the diagram changed, which the prompt tests rely on, so Dispose clears that flag before
 * closing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Norritia.Flow;
using Xunit;

namespace Norritia.Programs.Tests
{
	public class AfEditTests : IDisposable
	{
		/// <summary>
		/// The field initializer runs before the constructor, so the form is already shown and
		/// loaded when the constructor looks up its control.
		/// </summary>
		readonly afEdit.afEdit form = Forms.Open<afEdit.afEdit>();
		readonly AddFlow flow;
		readonly Node a, b;

		public AfEditTests()
		{
			// The control is read from the form's private field by name, so renaming that field in
			// the form breaks every test here.
			flow = Forms.Get<AddFlow>(form, "addFlow1");
			a = new Node(40, 40, 60, 40); a.Text = "A"; flow.Nodes.Add(a);
			b = new Node(200, 120, 60, 40); b.Text = "B"; flow.Nodes.Add(b);
			// OutLinks.Add returns the new link, whose text the save and paste tests look for
			// later.
			a.OutLinks.Add(b).Text = "ab";
		}

		public void Dispose()
		{
			// Without this, Close would stop on the prompt to save a changed diagram that the last
			// test shows.
			flow.SetChangedFlag(false);
			form.Close();
		}

		/// <summary>
		/// Lists each node as "text@x,y" in collection order, so one comparison checks names,
		/// positions and order together; A at (40,40) gives "A@40,40".
		/// </summary>
		static List<string> Texts(AddFlow flow)
		{
			List<string> texts = new List<string>();
			foreach (Node node in flow.Nodes) texts.Add(node.Text + "@" + node.Location.X + "," + node.Location.Y);
			return texts;
		}

		[Fact]
		public void SaveThenOpenRestoresTheDiagram()
		{
			string file = Path.GetTempFileName();
			// With a name already set, File>Save writes there instead of asking for one, as the
			// next test shows it does otherwise.
			Forms.Set(form, "strFileName", file);
			Forms.Call(form, "MenuItemFileSave_Click");
			Assert.False(flow.IsChanged);
			Forms.Call(form, "MenuItemFileNew_Click");
			Assert.Empty(flow.Items);
			Assert.EndsWith("Untitled", form.Text);

			// File>Open hands the chosen file to LoadFile.
			Forms.Call(form, "LoadFile", file);
			Assert.Equal(new[] { "A@40,40", "B@200,120" }, Texts(flow));
			Link link = Forms.First(flow.Nodes[0].OutLinks);
			Assert.Equal("ab", link.Text);
			// The loaded link points at the reloaded B object itself, so links are reattached to
			// the loaded nodes.
			Assert.Same(flow.Nodes[1], link.Dst);
			// Loading starts with an empty undo history.
			Assert.False(flow.CanUndo);
			Assert.EndsWith(Path.GetFileName(file), form.Text);
			File.Delete(file);
		}

		[Fact]
		public void SaveWithoutFileNameAsksForOneAndCancelKeepsTheChanges()
		{
			// Closing the file dialog works as Cancel: nothing is written and the diagram stays
			// changed and untitled.
			string dialog = Forms.Answering(() => Forms.Call(form, "MenuItemFileSave_Click"), f => f.Close());
			Assert.NotNull(dialog);
			Assert.True(flow.IsChanged);
			Assert.EndsWith("Untitled", form.Text);
		}

		[Fact]
		public void CopyThenPasteAddsCopiesOneGridCellAway()
		{
			Forms.Call(form, "MenuItemEditSelectAll_Click");
			Forms.Call(form, "MenuItemEditCopy_Click");
			Forms.Call(form, "MenuItemEditPaste_Click");

			// Copies land one grid cell (20 units here) right and down, after the originals: A at
			// (40,40) pastes at (60,60), B at (200,120) at (220,140).
			Assert.Equal(new[] { "A@40,40", "B@200,120", "A@60,60", "B@220,140" }, Texts(flow));
			Assert.False(a.Selected);
			Assert.True(flow.Nodes[2].Selected && flow.Nodes[3].Selected);
			// The pasted link joins the two copies, not the originals, and keeps its text.
			Link copy = Forms.First(flow.Nodes[2].OutLinks);
			Assert.Same(flow.Nodes[3], copy.Dst);
			Assert.Equal("ab", copy.Text);
		}

		[Fact]
		public void CutRemovesTheSelectionThatPasteBringsBack()
		{
			a.Selected = true;
			Forms.Call(form, "MenuItemEditCut_Click");
			// Only the selected A goes; paste brings it back one cell away at the end of the list.
			Assert.Equal(new[] { "B@200,120" }, Texts(flow));
			Forms.Call(form, "MenuItemEditPaste_Click");
			Assert.Equal(new[] { "B@200,120", "A@60,60" }, Texts(flow));
		}

		[Fact]
		public void UndoAndRedoReplayAPasteAsOneStepNamedInTheEditMenu()
		{
			a.Selected = true;
			Forms.Call(form, "MenuItemEditCopy_Click");
			Forms.Call(form, "MenuItemEditPaste_Click");
			// Edit is the second top-level menu; inside it item 0 is Undo, 1 Redo and 5 Paste,
			// positions the assertions depend on.
			MenuItem edit = form.Menu.MenuItems[1];
			// Menu texts and enabled states are refreshed by the Popup handler, so it is called
			// before each check.
			Forms.Call(form, "MenuItemEdit_Popup", edit, EventArgs.Empty);
			Assert.Equal("Undo paste", edit.MenuItems[0].Text);
			Assert.False(edit.MenuItems[1].Enabled);

			Forms.Call(form, "MenuItemEditUndo_Click");
			Assert.Equal(2, flow.Nodes.Count);
			Forms.Call(form, "MenuItemEdit_Popup", edit, EventArgs.Empty);
			Assert.Equal("Redo paste", edit.MenuItems[1].Text);

			Forms.Call(form, "MenuItemEditRedo_Click");
			// Redo puts the copy back at the end in its pasted place.
			Assert.Equal(new[] { "A@40,40", "B@200,120", "A@60,60" }, Texts(flow));
		}

		[Fact]
		public void TheEditMenuOpensWithAnEmptyClipboardAndOffersNoPaste()
		{
			Clipboard.Clear();
			MenuItem edit = form.Menu.MenuItems[1];
			Forms.Call(form, "MenuItemEdit_Popup", edit, EventArgs.Empty);
			// With nothing on the clipboard Paste is disabled, while Undo stays enabled.
			Assert.False(edit.MenuItems[5].Enabled);
			Assert.True(edit.MenuItems[0].Enabled);
		}

		[Fact]
		public void GroupPutsTheSelectedNodesUnderAHiddenParentThatUngroupRemovesAlone()
		{
			a.Selected = true;
			b.Selected = true;
			Forms.Call(form, "MenuItemEditGroup_Click");
			// Group selects the new parent, so SelectedItem returns it.
			Node parent = (Node)flow.SelectedItem;
			// The parent covers its members: from A's corner (40,40) to B's far corner (260,160),
			// a width of 220 and height of 120.
			Assert.Equal(new RectangleF(40, 40, 220, 120), parent.Rect);
			Assert.True(parent.Hidden);
			Assert.Same(parent, a.Parent);
			Assert.Same(parent, b.Parent);

			// The group moves as one.
			parent.Location = new PointF(60, 40);
			// Moving the parent by (20,0) moves A to (60,40) and, as checked below, B to
			// (220,120).
			Assert.Equal(new PointF(60, 40), a.Location);

			Forms.Call(form, "MenuItemEditUngroup_Click");
			Assert.Equal(2, flow.Nodes.Count);
			Assert.Null(a.Parent);
			// Ungroup removes only the parent; the members keep where the group move left them.
			Assert.Equal(new PointF(220, 120), b.Location);

			// An ordinary node is no group: Ungroup leaves it.
			flow.SelectedItem = a;
			Forms.Call(form, "MenuItemEditUngroup_Click");
			Assert.Equal(2, flow.Nodes.Count);
		}

		[Fact]
		public void ZOrderSendsTheSelectedItemToTheFrontOrTheBack()
		{
			a.Selected = true;
			Forms.Call(form, "MenuItemEditZOrderFront_Click");
			// Items holds the drawing order, so the front is the last index and the back is index
			// 0.
			Assert.Same(a, flow.Items[flow.Items.Count - 1]);
			Forms.Call(form, "MenuItemEditZOrderBack_Click");
			Assert.Same(a, flow.Items[0]);
			Forms.Call(form, "MenuItemEditUndo_Click");
			// Undo reverts only the last Z-order change, putting A at the front again.
			Assert.Same(a, flow.Items[flow.Items.Count - 1]);
		}

		[Fact]
		public void TheSelectionIsShownInThePropertyPanelAndDeleteFallsBackToTheControl()
		{
			PropertyGrid grid = Forms.Get<PropertyGrid>(form, "PropertyGrid1");
			Label title = Forms.Get<Label>(form, "Label1");
			a.Selected = true;
			Assert.Same(a, grid.SelectedObject);
			Assert.Equal("Selected Node", title.Text);

			Forms.Call(form, "MenuItemEditDelete_Click");
			Assert.Equal(new[] { "B@200,120" }, Texts(flow));
			// Deleting A removes its link as well, so B has no incoming links.
			Assert.Empty(b.InLinks);
			// With nothing selected the grid shows the AddFlow control itself and the label says
			// so.
			Assert.Same(flow, grid.SelectedObject);
			Assert.Equal("AddFlow control", title.Text);
		}

		[Fact]
		public void ThePropertiesWindowItemIsTickedWhileThePanelShows()
		{
			MenuItem item = Forms.Get<MenuItem>(form, "MenuItemPropertiesWindow");
			Assert.True(item.Checked);
			Forms.Call(form, "MenuItemPropertiesWindow_Click");
			// Unticking collapses the panel's half of the split container.
			Assert.True(Forms.Get<SplitContainer>(form, "SplitContainer1").Panel2Collapsed);
			Assert.False(item.Checked);
		}

		[Fact]
		public void TheEditModesKeepOneCheckMarkAndZoomRectangleTogglesWithEditMode()
		{
			Forms.Call(form, "MenuItemEditPanMode_Click");
			Assert.Equal(MouseAction.Pan, flow.MouseAction);
			Forms.Call(form, "MenuItemEditSelectMode_Click");
			Assert.Equal(MouseAction.Select, flow.MouseAction);
			// Select and Pan share one check mark: choosing Select unticks Pan.
			Assert.True(Forms.Get<MenuItem>(form, "MenuItemEditSelectMode").Checked);
			Assert.False(Forms.Get<MenuItem>(form, "MenuItemEditPanMode").Checked);

			Forms.Call(form, "MenuItemViewZoomRectangle_Click");
			Assert.Equal(MouseAction.ZoomRect, flow.MouseAction);
			Forms.Call(form, "MenuItemViewZoomRectangle_Click");
			// A second click turns zoom-rectangle off into Edit mode, not back to the Select mode
			// set before it.
			Assert.Equal(MouseAction.Edit, flow.MouseAction);
			Assert.False(Forms.Get<MenuItem>(form, "MenuItemViewZoomRectangle").Checked);
		}

		[Fact]
		public void NewOnAChangedDiagramAsksAndNoDiscardsIt()
		{
			// Answering No discards the diagram unsaved; the new diagram has no changes and no
			// undo history.
			Forms.Answering(() => Forms.Call(form, "MenuItemFileNew_Click"), f => f.DialogResult = DialogResult.No);
			Assert.Empty(flow.Items);
			Assert.False(flow.IsChanged);
			Assert.False(flow.CanUndo);
		}

		[Fact]
		public void OpenOnAChangedDiagramAsksAndCancelKeepsIt()
		{
			// The caption identifies the program's own message box; Cancel leaves both nodes and
			// the changed flag.
			string box = Forms.Answering(() => Forms.Call(form, "MenuItemFileOpen_Click"), f => f.DialogResult = DialogResult.Cancel);
			Assert.Equal("AddFlow for WinForms Flowchart Editor", box);
			Assert.Equal(2, flow.Nodes.Count);
			Assert.True(flow.IsChanged);
		}

		[Fact]
		public void AFileThatIsNoDiagramIsReportedAndLeavesTheDiagramUntitled()
		{
			string file = Path.GetTempFileName();
			File.WriteAllText(file, "not a diagram");
			Forms.Set(form, "strFileName", file);
			// Name and caption are set first so the test can see that a failed load resets them to
			// Untitled.
			Forms.Call(form, "MakeCaption");
			string box = Forms.Answering(() => Forms.Call(form, "LoadFile", file), f => f.Close());
			Assert.Equal("AddFlow for WinForms Flowchart Editor", box);
			Assert.EndsWith("Untitled", form.Text);
			File.Delete(file);
		}

		[Fact]
		public void ClosingAChangedDiagramAsksAndCancelKeepsTheFormOpen()
		{
			// Cancel on the save prompt keeps the form open and visible; Dispose then clears the
			// flag so its own Close goes through.
			string box = Forms.Answering(() => form.Close(), f => f.DialogResult = DialogResult.Cancel);
			Assert.Equal("AddFlow for WinForms Flowchart Editor", box);
			Assert.False(form.IsDisposed);
			Assert.True(form.Visible);
		}
	}
}
