/*
 * Builds two nodes joined by one labelled link when the form loads. Each Properties menu item
 * opens one property page and passes it the AddFlow. The node and link pages also get the current
 * selection cast with as, which yields null when nothing is selected or when the selection is of
 * the other kind.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Norritia.Flow;

namespace Norritia.DlgFlow.Example
{
	/// <summary>
	/// Example of the property dialogs: a small diagram whose Properties menu opens the diagram's,
	/// the selected node's and the selected link's dialog (with nothing selected, the node and
	/// link dialogs edit the defaults for new items).
	/// </summary>
	public class DlgFlow : System.Windows.Forms.Form
	{
		private Norritia.Flow.AddFlow addFlow1;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItemProperties;
		private System.Windows.Forms.MenuItem menuItemDiagram;
		private System.Windows.Forms.MenuItem menuItemNode;
		private System.Windows.Forms.MenuItem menuItemLink;

		public DlgFlow()
		{
			InitializeComponent();
		}

		[STAThread]
		static void Main()
		{
			Application.Run(new DlgFlow());
		}

		private void InitializeComponent()
		{
			this.addFlow1 = new Norritia.Flow.AddFlow();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItemProperties = new System.Windows.Forms.MenuItem();
			this.menuItemDiagram = new System.Windows.Forms.MenuItem();
			this.menuItemNode = new System.Windows.Forms.MenuItem();
			this.menuItemLink = new System.Windows.Forms.MenuItem();
			this.SuspendLayout();
			this.addFlow1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.addFlow1.AutoScroll = true;
			this.addFlow1.BackColor = System.Drawing.SystemColors.Window;
			this.addFlow1.Name = "addFlow1";
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] { this.menuItemProperties });
			this.menuItemProperties.Index = 0;
			this.menuItemProperties.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] { this.menuItemDiagram, this.menuItemNode, this.menuItemLink });
			this.menuItemProperties.Text = "&Properties";
			this.menuItemDiagram.Index = 0;
			this.menuItemDiagram.Text = "&Diagram...";
			this.menuItemDiagram.Click += new System.EventHandler(this.menuItemDiagram_Click);
			this.menuItemNode.Index = 1;
			this.menuItemNode.Text = "&Node...";
			this.menuItemNode.Click += new System.EventHandler(this.menuItemNode_Click);
			this.menuItemLink.Index = 2;
			this.menuItemLink.Text = "&Link...";
			this.menuItemLink.Click += new System.EventHandler(this.menuItemLink_Click);
			this.ClientSize = new System.Drawing.Size(480, 320);
			this.Controls.Add(this.addFlow1);
			this.Menu = this.mainMenu1;
			this.Name = "DlgFlow";
			this.Text = "DlgFlow";
			this.Load += new System.EventHandler(this.DlgFlow_Load);
			this.ResumeLayout(false);
		}

		private void DlgFlow_Load(object sender, System.EventArgs e)
		{
			Node node1 = new Node(40, 60, 120, 50);
			node1.Text = "Node 1";
			addFlow1.Nodes.Add(node1);
			Node node2 = new Node(280, 180, 120, 50);
			node2.Text = "Node 2";
			addFlow1.Nodes.Add(node2);
			// OutLinks.Add returns the new link, so its text is set in the same statement.
			node1.OutLinks.Add(node2).Text = "Link";
		}

		private void menuItemDiagram_Click(object sender, System.EventArgs e)
		{
			AddFlowPropertyPage dlg = new AddFlowPropertyPage();
			dlg.AddFlow = addFlow1;
			// The dialog result is not read, so any change comes from the page acting on the
			// AddFlow itself.
			dlg.ShowDialog();
		}

		private void menuItemNode_Click(object sender, System.EventArgs e)
		{
			NodePropertyPage dlg = new NodePropertyPage();
			dlg.AddFlow = addFlow1;
			// A selected link gives null here, the same as no selection.
			dlg.Node = addFlow1.SelectedItem as Node;
			dlg.ShowDialog();
		}

		private void menuItemLink_Click(object sender, System.EventArgs e)
		{
			LinkPropertyPage dlg = new LinkPropertyPage();
			dlg.AddFlow = addFlow1;
			// A selected node gives null here, the same as no selection.
			dlg.Link = addFlow1.SelectedItem as Link;
			dlg.ShowDialog();
		}
	}
}
