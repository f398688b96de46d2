/*
 * Shows a node's Author and Comment values in two text boxes. The dialog only displays them; after
 * an OK result the caller reads the boxes back and assigns the values itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Norritia.Flow;

namespace PropertyBag {
    /// <summary>
    /// Dialog for editing the Author and Comment properties of a node.
    /// </summary>
    public class NodeData : Form {
        private Node m_node;
        private System.ComponentModel.IContainer components;
        public NodeData() {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();
        }
        /// <summary>
        /// Must be set before the dialog is shown, because the Load handler reads both properties
        /// from this node.
        /// </summary>
        internal Node Node {
            get { return m_node; }
            set { m_node = value; }
        }

        /// <summary>
        /// Both values are cast to string, so each property must hold a string or null.
        /// </summary>
        private void NodeData_Load(object sender, EventArgs e) {
            TextBoxAuthor.Text = (string)m_node.Properties["Author"].Value;
            textBoxComment.Text = (string)m_node.Properties["Comment"].Value;
        }

        #region Windows Form Designer generated code

        //
        // Clean up any resources being used.
        //
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        internal TextBox TextBoxAuthor;
        internal Label Label1;
        internal TextBox textBoxComment;
        internal Label label2;
        internal Button button2;
        internal Button button1;
        private void InitializeComponent() {
            this.TextBoxAuthor = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.textBoxComment = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // TextBoxAuthor
            // 
            this.TextBoxAuthor.Location = new System.Drawing.Point(61, 56);
            this.TextBoxAuthor.Name = "TextBoxAuthor";
            this.TextBoxAuthor.Size = new System.Drawing.Size(240, 20);
            this.TextBoxAuthor.TabIndex = 21;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(17, 56);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(38, 13);
            this.Label1.TabIndex = 22;
            this.Label1.Text = "Author";
            // 
            // textBoxComment
            // 
            this.textBoxComment.Location = new System.Drawing.Point(63, 12);
            this.textBoxComment.Name = "textBoxComment";
            this.textBoxComment.Size = new System.Drawing.Size(240, 20);
            this.textBoxComment.TabIndex = 17;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "Comment";
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(228, 102);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 19;
            this.button2.Text = "Cancel";
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Location = new System.Drawing.Point(140, 102);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 24);
            this.button1.TabIndex = 18;
            this.button1.Text = "OK";
            // 
            // NodeData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(323, 139);
            this.Controls.Add(this.TextBoxAuthor);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.textBoxComment);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NodeData";
            this.Text = "Node Custom Data";
            this.Load += new System.EventHandler(this.NodeData_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
