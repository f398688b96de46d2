/*
 * Keeps four routing settings in its own controls. Each property reads or writes its control
 * directly, so values are set before ShowDialog and read back after it. The constructor fills the
 * starting-method list with the boxed StartingMethod values themselves, so the property can cast
 * SelectedItem straight back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Norritia.Flow.Router;

namespace RouteLink
{
	/// <summary>
	/// Routing parameters: step animation on or off, grain, minimum distance to the obstacles and
	/// the starting method. The caller copies the values in before ShowDialog and out after OK.
	/// </summary>
	public class RouteParameters : System.Windows.Forms.Form
	{
		private System.Windows.Forms.CheckBox checkBoxStep;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown numericGrain;
		private System.Windows.Forms.NumericUpDown numericMinDistance;
		private System.Windows.Forms.ComboBox comboBoxStartingMethod;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;

		public RouteParameters()
		{
			InitializeComponent();
			foreach (object o in Enum.GetValues(typeof(StartingMethod)))
				comboBoxStartingMethod.Items.Add(o);
		}

		public bool SendStepEvent
		{
			get { return checkBoxStep.Checked; }
			set { checkBoxStep.Checked = value; }
		}

		public float Grain
		{
			get { return (float)numericGrain.Value; }
			// The decimal value must lie within the control's Minimum and Maximum; Grain's minimum
			// is 1 and it starts at 8, so setting 0 throws.
			set { numericGrain.Value = (decimal)value; }
		}

		public float MinDistance
		{
			get { return (float)numericMinDistance.Value; }
			set { numericMinDistance.Value = (decimal)value; }
		}

		public StartingMethod StartingMethod
		{
			// With nothing selected, SelectedItem is null and this cast throws, so read it only
			// after a value has been set.
			get { return (StartingMethod)comboBoxStartingMethod.SelectedItem; }
			set { comboBoxStartingMethod.SelectedItem = value; }
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.checkBoxStep = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.numericGrain = new System.Windows.Forms.NumericUpDown();
			this.numericMinDistance = new System.Windows.Forms.NumericUpDown();
			this.comboBoxStartingMethod = new System.Windows.Forms.ComboBox();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.numericGrain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericMinDistance)).BeginInit();
			this.SuspendLayout();
			// 
			// checkBoxStep
			// 
			this.checkBoxStep.Location = new System.Drawing.Point(8, 8);
			this.checkBoxStep.Name = "checkBoxStep";
			this.checkBoxStep.Size = new System.Drawing.Size(240, 20);
			this.checkBoxStep.TabIndex = 0;
			this.checkBoxStep.Text = "Show the search step by step";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 40);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(112, 16);
			this.label1.Text = "Grain";
			// 
			// numericGrain
			// 
			this.numericGrain.Location = new System.Drawing.Point(128, 36);
			this.numericGrain.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.numericGrain.Name = "numericGrain";
			this.numericGrain.Size = new System.Drawing.Size(120, 20);
			this.numericGrain.TabIndex = 1;
			this.numericGrain.Value = new decimal(new int[] {8, 0, 0, 0});
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 72);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(112, 16);
			this.label2.Text = "Minimum distance";
			// 
			// numericMinDistance
			// 
			this.numericMinDistance.Location = new System.Drawing.Point(128, 68);
			this.numericMinDistance.Name = "numericMinDistance";
			this.numericMinDistance.Size = new System.Drawing.Size(120, 20);
			this.numericMinDistance.TabIndex = 2;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 104);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(112, 16);
			this.label3.Text = "Starting method";
			// 
			// comboBoxStartingMethod
			// 
			this.comboBoxStartingMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxStartingMethod.Location = new System.Drawing.Point(128, 100);
			this.comboBoxStartingMethod.Name = "comboBoxStartingMethod";
			this.comboBoxStartingMethod.Size = new System.Drawing.Size(120, 21);
			this.comboBoxStartingMethod.TabIndex = 3;
			// 
			// button1
			// 
			this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button1.Location = new System.Drawing.Point(92, 136);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 4;
			this.button1.Text = "OK";
			// 
			// button2
			// 
			this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button2.Location = new System.Drawing.Point(173, 136);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(75, 23);
			this.button2.TabIndex = 5;
			this.button2.Text = "Cancel";
			// 
			// RouteParameters
			// 
			this.AcceptButton = this.button1;
			this.CancelButton = this.button2;
			this.ClientSize = new System.Drawing.Size(256, 168);
			this.Controls.Add(this.checkBoxStep);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.numericGrain);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.numericMinDistance);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.comboBoxStartingMethod);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.button2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RouteParameters";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Routing parameters";
			((System.ComponentModel.ISupportInitialize)(this.numericGrain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericMinDistance)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
