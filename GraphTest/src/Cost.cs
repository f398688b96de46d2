/*
 * Dialog that shows a link's integer text in a numeric box and, on OK, writes the chosen value
 * back as text. Link must be set before the dialog loads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Norritia.Flow;

namespace GraphTest
{
	/// <summary>
	/// Edits the cost of one link. The cost is the link's text, an integer that OpenGraph reads
	/// back as the edge weight.
	/// </summary>
	public class Cost : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		internal System.Windows.Forms.NumericUpDown numericCost;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private Link m_link;

		public Cost()
		{
			InitializeComponent();
		}

		public Link Link
		{
			get { return m_link; }
			set { m_link = value; }
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.numericCost = new System.Windows.Forms.NumericUpDown();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.numericCost)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(48, 16);
			this.label1.Text = "Cost";
			// 
			// numericCost
			// 
			this.numericCost.Location = new System.Drawing.Point(64, 8);
			this.numericCost.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.numericCost.Name = "numericCost";
			this.numericCost.Size = new System.Drawing.Size(96, 20);
			this.numericCost.TabIndex = 0;
			// 
			// button1
			// 
			this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button1.Location = new System.Drawing.Point(8, 40);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 1;
			this.button1.Text = "OK";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button2.Location = new System.Drawing.Point(88, 40);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(75, 23);
			this.button2.TabIndex = 2;
			this.button2.Text = "Cancel";
			// 
			// Cost
			// 
			this.AcceptButton = this.button1;
			this.CancelButton = this.button2;
			this.ClientSize = new System.Drawing.Size(172, 72);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.numericCost);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.button2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Cost";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Link cost";
			this.Load += new System.EventHandler(this.Cost_Load);
			((System.ComponentModel.ISupportInitialize)(this.numericCost)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		private void Cost_Load(object sender, System.EventArgs e)
		{
			int cost;
			// Parsed text is clamped into 0..Maximum, so "-5" shows 0 and "250000" shows 100000.
			// Unparsable or null text leaves the box at its default.
			if (m_link.Text != null && int.TryParse(m_link.Text, out cost))
				numericCost.Value = Math.Min(Math.Max(cost, 0), (int)numericCost.Maximum);
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// The cast drops any fraction of the decimal value, for example 7.0 becomes "7".
			m_link.Text = ((int)numericCost.Value).ToString();
		}
	}
}
