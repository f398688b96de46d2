/*
 * Shows a one-line text box with OK and Cancel. Enter and Escape work through AcceptButton and
 * CancelButton, and each button's DialogResult closes the dialog with its result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tables2
{
    /// <summary>
    /// Asks for the text of a field added to a table; the caller reads textBoxField after OK.
    /// </summary>
    public class Field : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Internal so that code in the same assembly can read the entered text after ShowDialog
        /// returns OK.
        /// </summary>
        internal System.Windows.Forms.TextBox textBoxField;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;

        public Field()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxField = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 16);
            this.label1.Text = "Field";
            // 
            // textBoxField
            // 
            this.textBoxField.Location = new System.Drawing.Point(64, 8);
            this.textBoxField.Name = "textBoxField";
            this.textBoxField.Size = new System.Drawing.Size(200, 20);
            this.textBoxField.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Location = new System.Drawing.Point(108, 40);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "OK";
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(189, 40);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "Cancel";
            // 
            // Field
            // 
            this.AcceptButton = this.button1;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(272, 72);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxField);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Field";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add field";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
