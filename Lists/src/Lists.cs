/*
 * Builds a chain of three MyNode nodes when the form loads, fills each node's List with three
 * rows, and links each node to the next. AfterMove and AfterResize share one handler, which walks
 * the diagram's nodes and calls UpdateListPositionAndSize on each MyNode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Norritia.Flow;

namespace Lists
{
    /// <summary>
    /// Main form of the Lists sample: a diagram of nodes that each show a ListView, linked
    /// together. A list is placed again when its node is moved or resized.
    /// </summary>
    public class Lists : System.Windows.Forms.Form
    {
        private Norritia.Flow.AddFlow addFlow1;

        public Lists()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.addFlow1 = new Norritia.Flow.AddFlow();
            this.SuspendLayout();
            this.addFlow1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.addFlow1.AutoScroll = true;
            this.addFlow1.BackColor = System.Drawing.SystemColors.Window;
            this.addFlow1.Name = "addFlow1";
            this.addFlow1.AfterMove += new Norritia.Flow.AddFlow.AfterMoveEventHandler(this.addFlow1_AfterChange);
            this.addFlow1.AfterResize += new Norritia.Flow.AddFlow.AfterResizeEventHandler(this.addFlow1_AfterChange);
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.addFlow1);
            this.Name = "Lists";
            this.Text = "Lists";
            this.Load += new System.EventHandler(this.Lists_Load);
            this.ResumeLayout(false);
        }

        private void Lists_Load(object sender, System.EventArgs e)
        {
            MyNode previous = null;
            for (int i = 0; i < 3; i++)
            {
                // Node i sits at (40 + 200i, 60 + 90i) and is 160 by 120; for i = 2 that is (440,
                // 240).
                MyNode node = new MyNode(addFlow1, new PointF(40 + i * 200, 60 + i * 90), new SizeF(160, 120));
                // The second column is row times (i + 1), so the third node's rows read 3, 6 and
                // 9.
                for (int row = 1; row <= 3; row++)
                    node.List.Items.Add(new ListViewItem(new string[] { "Item " + row, (row * (i + 1)).ToString() }));
                // The first node has no predecessor, so the chain gets two links: node 1 to node 2
                // and node 2 to node 3.
                if (previous != null)
                    previous.OutLinks.Add(node);
                previous = node;
            }
        }

        private void addFlow1_AfterChange(object sender, System.EventArgs e)
        {
            // Every node is updated after any move or resize, not only the changed one; other node
            // types fail the is test and are skipped.
            foreach (Node node in addFlow1.Nodes)
            {
                if (node is MyNode)
                    ((MyNode)node).UpdateListPositionAndSize();
            }
        }
    }
}
