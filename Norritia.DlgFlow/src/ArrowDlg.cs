/*
 * Lets the user pick an arrow's style, size, angle and filled flag. The Arrow setter stores a
 * clone, so the caller's own arrow is not changed. On load, each combo box is filled with the
 * names of its enum's values and set to the clone's current value. OK parses the chosen names back
 * into the clone. Cancel writes nothing, but Arrow still returns the clone as it was loaded.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Norritia.Flow;

namespace Norritia.DlgFlow
{
	/// <summary>
	/// Arrow picker of the link property page: edits a copy of one arrow (style, size, angle,
	/// filled). The page shows the result's ToString() and parses it back with new Arrow(string).
	/// </summary>
	public class ArrowDlg : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox comboBoxStyle;
		private System.Windows.Forms.ComboBox comboBoxSize;
		private System.Windows.Forms.ComboBox comboBoxAngle;
		private System.Windows.Forms.CheckBox checkBoxFilled;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private Arrow m_arrow;

		public ArrowDlg()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The arrow shown at load; after OK, a new arrow made of the chosen values.
		/// </summary>
		public Arrow Arrow
		{
			get { return m_arrow; }
			// Clone is called on the value, so null throws; this setter must run before the form
			// loads, because the load handler reads m_arrow.
			set { m_arrow = (Arrow) value.Clone(); }
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.comboBoxStyle = new System.Windows.Forms.ComboBox();
			this.comboBoxSize = new System.Windows.Forms.ComboBox();
			this.comboBoxAngle = new System.Windows.Forms.ComboBox();
			this.checkBoxFilled = new System.Windows.Forms.CheckBox();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 16);
			this.label1.Text = "Style";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 44);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 16);
			this.label2.Text = "Size";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 76);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(56, 16);
			this.label3.Text = "Angle";
			// 
			// comboBoxStyle
			// 
			this.comboBoxStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxStyle.Location = new System.Drawing.Point(72, 8);
			this.comboBoxStyle.Name = "comboBoxStyle";
			this.comboBoxStyle.Size = new System.Drawing.Size(136, 21);
			this.comboBoxStyle.TabIndex = 0;
			// 
			// comboBoxSize
			// 
			this.comboBoxSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSize.Location = new System.Drawing.Point(72, 40);
			this.comboBoxSize.Name = "comboBoxSize";
			this.comboBoxSize.Size = new System.Drawing.Size(136, 21);
			this.comboBoxSize.TabIndex = 1;
			// 
			// comboBoxAngle
			// 
			this.comboBoxAngle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAngle.Location = new System.Drawing.Point(72, 72);
			this.comboBoxAngle.Name = "comboBoxAngle";
			this.comboBoxAngle.Size = new System.Drawing.Size(136, 21);
			this.comboBoxAngle.TabIndex = 2;
			// 
			// checkBoxFilled
			// 
			this.checkBoxFilled.Location = new System.Drawing.Point(72, 104);
			this.checkBoxFilled.Name = "checkBoxFilled";
			this.checkBoxFilled.Size = new System.Drawing.Size(136, 20);
			this.checkBoxFilled.TabIndex = 3;
			this.checkBoxFilled.Text = "Filled";
			// 
			// button1
			// 
			this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button1.Location = new System.Drawing.Point(40, 136);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 4;
			this.button1.Text = "OK";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button2.Location = new System.Drawing.Point(128, 136);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(75, 23);
			this.button2.TabIndex = 5;
			this.button2.Text = "Cancel";
			// 
			// ArrowDlg
			// 
			this.AcceptButton = this.button1;
			this.CancelButton = this.button2;
			this.ClientSize = new System.Drawing.Size(216, 168);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.comboBoxStyle);
			this.Controls.Add(this.comboBoxSize);
			this.Controls.Add(this.comboBoxAngle);
			this.Controls.Add(this.checkBoxFilled);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.button2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ArrowDlg";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Arrow";
			this.Load += new System.EventHandler(this.ArrowDlg_Load);
			this.ResumeLayout(false);
		}
		#endregion

		private void ArrowDlg_Load(object sender, System.EventArgs e)
		{
			foreach(object o in Enum.GetValues(typeof(ArrowStyle))) comboBoxStyle.Items.Add(o.ToString());
			foreach(object o in Enum.GetValues(typeof(ArrowSize))) comboBoxSize.Items.Add(o.ToString());
			foreach(object o in Enum.GetValues(typeof(ArrowAngle))) comboBoxAngle.Items.Add(o.ToString());
			// Selection is by name string, matching the items added above.
			comboBoxStyle.SelectedItem = m_arrow.Style.ToString();
			comboBoxSize.SelectedItem = m_arrow.Size.ToString();
			comboBoxAngle.SelectedItem = m_arrow.Angle.ToString();
			checkBoxFilled.Checked = m_arrow.Filled;
		}

		/// <summary>
		/// Writes the chosen values into the copy, which the caller then reads through Arrow.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			// Enum.Parse works on the combo text because the lists are drop-down only and hold
			// only enum names.
			m_arrow.Style = (ArrowStyle) Enum.Parse(typeof(ArrowStyle), comboBoxStyle.Text);
			m_arrow.Size = (ArrowSize) Enum.Parse(typeof(ArrowSize), comboBoxSize.Text);
			m_arrow.Angle = (ArrowAngle) Enum.Parse(typeof(ArrowAngle), comboBoxAngle.Text);
			m_arrow.Filled = checkBoxFilled.Checked;
		}
	}
}
