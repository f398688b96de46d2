/*
 * Opens the DlgFlow example's node and link dialogs and checks what they write back to the
 * selected item, or to the default node properties when nothing is selected. Each dialog is
 * answered from inside Forms.Answering, with a nested call for the arrow picker that the link
 * dialog opens, and clicking button1 applies a page's values. Values that the dialogs' lists do
 * not hold, such as a draw width of 20, are expected to survive unchanged.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Norritia.Flow;
using Xunit;

namespace Norritia.Programs.Tests
{
	/// <summary>The Norritia.DlgFlow dialogs opened from the DlgFlow example's Properties menu.</summary>
	public class DlgFlowTests : IDisposable
	{
		readonly Norritia.DlgFlow.Example.DlgFlow form = Forms.Open<Norritia.DlgFlow.Example.DlgFlow>();
		readonly AddFlow flow;

		public DlgFlowTests()
		{
			flow = Forms.Get<AddFlow>(form, "addFlow1");
		}

		public void Dispose()
		{
			form.Close();
		}

		[Fact]
		public void TheNodeDialogEditsTheSelectedNodeOrElseTheDefaults()
		{
			Node node = flow.Nodes[1];
			// A width the dialog's list doesn't hold is kept.
			node.DrawWidth = 20;
			node.Selected = true;
			string title = Forms.Answering(() => Forms.Call(form, "menuItemNode_Click"), page =>
			{
				Forms.Get<TextBox>(page, "textBoxText").Text = "Renamed";
				Forms.Get<Button>(page, "button1").PerformClick();
			});
			Assert.Equal("Node properties", title);
			Assert.Equal("Renamed", node.Text);
			Assert.Equal(20, node.DrawWidth);

			// With no selection the dialog edits DefNodeProp instead, and existing nodes such as
			// node 0 keep their text.
			flow.SelectedItems.Clear();
			Forms.Answering(() => Forms.Call(form, "menuItemNode_Click"), page =>
			{
				Forms.Get<TextBox>(page, "textBoxText").Text = "New";
				Forms.Get<Button>(page, "button1").PerformClick();
			});
			Assert.Equal("New", flow.DefNodeProp.Text);
			Assert.Equal("Node 1", flow.Nodes[0].Text);
		}

		[Fact]
		public void TheArrowPickerOfTheLinkDialogSetsTheLinksArrow()
		{
			Link link = Forms.First(flow.Nodes[0].OutLinks);
			// A width and a cap that the dialog's lists don't hold are kept.
			link.DrawWidth = 20;
			link.StartCap = LineCap.NoAnchor;
			link.Selected = true;
			string picked = null;
			Forms.Answering(() => Forms.Call(form, "menuItemLink_Click"), page =>
			{
				// The arrow picker is a second modal form opened from within the link page, so it
				// needs its own Answering inside the first.
				Forms.Answering(() => Forms.Get<Button>(page, "buttonArrowDst").PerformClick(), arrow =>
				{
					Forms.Get<ComboBox>(arrow, "comboBoxStyle").SelectedItem = "Diamond3";
					Forms.Get<ComboBox>(arrow, "comboBoxSize").SelectedItem = "Large";
					Forms.Get<CheckBox>(arrow, "checkBoxFilled").Checked = true;
					Forms.Get<Button>(arrow, "button1").PerformClick();
				});
				// The link page shows the picked arrow as text, which must equal the applied
				// arrow's ToString.
				picked = Forms.Get<TextBox>(page, "textBoxArrowDst").Text;
				Forms.Get<Button>(page, "button1").PerformClick();
			});
			Assert.Equal(picked, link.ArrowDst.ToString());
			Assert.Equal(ArrowStyle.Diamond3, link.ArrowDst.Style);
			Assert.Equal(ArrowSize.Large, link.ArrowDst.Size);
			Assert.True(link.ArrowDst.Filled);
			Assert.Equal(20, link.DrawWidth);
			Assert.Equal(LineCap.NoAnchor, link.StartCap);
		}

		[Fact]
		public void CancellingTheArrowPickerLeavesTheArrowAsItWas()
		{
			Link link = Forms.First(flow.Nodes[0].OutLinks);
			string before = link.ArrowDst.ToString();
			link.Selected = true;
			Forms.Answering(() => Forms.Call(form, "menuItemLink_Click"), page =>
			{
				Forms.Answering(() => Forms.Get<Button>(page, "buttonArrowDst").PerformClick(), arrow =>
				{
					Forms.Get<ComboBox>(arrow, "comboBoxStyle").SelectedItem = "Diamond3";
					// Cancel on the picker drops its choice even though the link page is then
					// applied with button1.
					arrow.DialogResult = DialogResult.Cancel;
				});
				Forms.Get<Button>(page, "button1").PerformClick();
			});
			Assert.Equal(before, link.ArrowDst.ToString());
		}
	}
}
