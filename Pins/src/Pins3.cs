using System;
using System.Drawing;
using System.Windows.Forms;
using Norritia.Flow;

namespace Pins
{
	/// <summary>
	/// Main form of the Pins sample: a diagram of a few nodes, each with a pin on every side.
	/// The pin size and distance constants are read by Pin.
	/// </summary>
	public class Pins3 : System.Windows.Forms.Form
	{
		public const float pinWidth = 10;
		public const float pinHeight = 10;
		public const float pinDistance = 5;

		private Norritia.Flow.AddFlow addFlow1;

		public Pins3()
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
			this.ClientSize = new System.Drawing.Size(560, 400);
			this.Controls.Add(this.addFlow1);
			this.Name = "Pins3";
			this.Text = "Pins";
			this.Load += new System.EventHandler(this.Pins3_Load);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Adds three nodes, and to each one pin per side (1 left, 2 top, 3 right, 4 bottom).
		/// The pins are the node's children, so they follow it when it moves.
		/// </summary>
		private void Pins3_Load(object sender, System.EventArgs e)
		{
			for (int i = 0; i < 3; i++)
			{
				Node node = new Node(60 + i * 160, 80 + i * 80, 100, 60);
				node.Text = "Node " + (i + 1);
				addFlow1.Nodes.Add(node);
				for (int number = 1; number <= 4; number++)
				{
					Pin pin = new Pin(node, number);
					addFlow1.Nodes.Add(pin);
					pin.Parent = node;
				}
			}
		}
	}
}
