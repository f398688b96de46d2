/*
 * Lets a user edit one flow node's shape, pen, text layout, flags, text, image index, colours and
 * font, or the AddFlow's defaults for new nodes, in a tabbed modal form. The caller sets Node, or
 * sets AddFlow and leaves Node null, before showing the form. The Load handler then fills every
 * list from an enum or a number range and selects the target's current values. While the form is
 * open, the colour and font buttons change only swatch labels and the text box font, and the other
 * controls keep their own state. The OK handler reads all of that back, maps list indexes to
 * values and writes each property that differs to the same target.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Norritia.Flow;
using System.Drawing.Drawing2D;
using System.Resources;
using System.CodeDom;
namespace Norritia.DlgFlow
{
	/// <summary>
	/// Dialog that loads one node's properties, or AddFlow's defaults for new nodes when no node is
	/// set, into controls. It writes them back only on OK. Until then, colours live in swatch label
	/// backgrounds and the font lives in the text box.
	/// </summary>
	public class NodePropertyPage : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds four pages added in the order Styles, Colors, Flags, then Text, Font and Image, so
		/// the colours page comes second even though its field is tabPage4.
		/// </summary>
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.TabPage tabPage4;
		/// <summary>
		/// OK button, handled by button1_Click and closing the form with DialogResult.OK.
		/// </summary>
		private System.Windows.Forms.Button button1;
		/// <summary>
		/// Cancel button: it closes the form with DialogResult.Cancel and has no Click handler.
		/// </summary>
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox comboBoxShape;
		/// <summary>
		/// Container for designer components; Dispose releases it when it is not null.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox comboBoxDashStyle;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Pen width list; it holds boxed ints rather than strings, unlike the enum lists.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxPenWidth;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox comboBoxShapeOrientation;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox comboBoxImagePosition;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox comboBoxAlignment;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ComboBox comboBoxShadow;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ComboBox comboBoxAutoSize;
		private System.Windows.Forms.CheckBox checkBoxTransparent;
		private System.Windows.Forms.CheckBox checkBoxHidden;
		private System.Windows.Forms.CheckBox checkBoxSelectable;
		private System.Windows.Forms.CheckBox checkBoxLogical;
		private System.Windows.Forms.CheckBox checkBoxXMoveable;
		private System.Windows.Forms.CheckBox checkBoxYMoveable;
		private System.Windows.Forms.CheckBox checkBoxXSizeable;
		private System.Windows.Forms.CheckBox checkBoxYSizeable;
		private System.Windows.Forms.Label label13;
		/// <summary>
		/// Multiline box for the node text. Its Font property also carries the font that OK writes
		/// back.
		/// </summary>
		private System.Windows.Forms.TextBox textBoxText;
		private System.Windows.Forms.CheckBox checkBoxOwnerDraw;
		/// <summary>
		/// The swatch labels show the pending fill, draw, text, shadow and gradient colours and
		/// hold them in their BackColor.
		/// </summary>
		private System.Windows.Forms.Label labelFillColor;
		private System.Windows.Forms.Label labelDrawColor;
		private System.Windows.Forms.Label labelTextColor;
		private System.Windows.Forms.Button buttonFillColor;
		private System.Windows.Forms.Button buttonDrawColor;
		private System.Windows.Forms.Button buttonTextColor;
		private System.Windows.Forms.Label labelShadowColor;
		private System.Windows.Forms.Button buttonShadowColor;
		private System.Windows.Forms.CheckBox checkBoxLabelEdit;
		private System.Windows.Forms.Label label9;
		/// <summary>
		/// Free text for the image index. OK parses it with int.TryParse, and the box accepts any
		/// input.
		/// </summary>
		private System.Windows.Forms.TextBox textBoxImageIndex;
		private System.Windows.Forms.Button buttonFont;
		/// <summary>
		/// Both margin lists hold strings from "0%" to "50%", so each index is the margin number.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxYTextMargin;
		private System.Windows.Forms.ComboBox comboBoxXTextMargin;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.ComboBox comboBoxTrimming;
		/// <summary>
		/// Owner of DefNodeProp, read only when m_node is null.
		/// </summary>
		private Norritia.Flow.AddFlow m_addflow;
		private System.Windows.Forms.CheckBox checkBoxInLinkable;
		private System.Windows.Forms.CheckBox checkBoxOutLinkable;
		private System.Windows.Forms.CheckBox checkBoxGradient;
		private System.Windows.Forms.Button buttonGradientColor;
		private System.Windows.Forms.Label labelGradientColor;
		private System.Windows.Forms.ComboBox comboBoxGradientMode;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox textBoxTooltip;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox textBoxUrl;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.ComboBox comboBoxAttachmentStyle;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.ComboBox comboBoxDock;
		private System.Windows.Forms.CheckBox checkBoxRemoveChildren;
		private System.Windows.Forms.CheckBox checkBoxHighlightChildren;
		/// <summary>
		/// Target node; null selects the defaults path in both Load and OK.
		/// </summary>
		private Norritia.Flow.Node m_node;
		/// <summary>
		/// InitializeComponent only builds and lays out the controls. Every list stays empty until
		/// Load, which lets the caller set Node and AddFlow after construction.
		/// </summary>
		public NodePropertyPage()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true for an explicit Dispose call and false from the finalizer, so
			// managed components are released only in the first case.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base call runs in both cases and releases the form's own window and its child
			// controls.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.label19 = new System.Windows.Forms.Label();
			this.comboBoxDock = new System.Windows.Forms.ComboBox();
			this.label18 = new System.Windows.Forms.Label();
			this.comboBoxAttachmentStyle = new System.Windows.Forms.ComboBox();
			this.comboBoxGradientMode = new System.Windows.Forms.ComboBox();
			this.label15 = new System.Windows.Forms.Label();
			this.comboBoxTrimming = new System.Windows.Forms.ComboBox();
			this.label14 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.comboBoxYTextMargin = new System.Windows.Forms.ComboBox();
			this.comboBoxXTextMargin = new System.Windows.Forms.ComboBox();
			this.comboBoxAutoSize = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.comboBoxShadow = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.comboBoxAlignment = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.comboBoxImagePosition = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.comboBoxShapeOrientation = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.comboBoxPenWidth = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.comboBoxDashStyle = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.comboBoxShape = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.buttonGradientColor = new System.Windows.Forms.Button();
			this.labelGradientColor = new System.Windows.Forms.Label();
			this.buttonShadowColor = new System.Windows.Forms.Button();
			this.labelShadowColor = new System.Windows.Forms.Label();
			this.buttonTextColor = new System.Windows.Forms.Button();
			this.buttonDrawColor = new System.Windows.Forms.Button();
			this.buttonFillColor = new System.Windows.Forms.Button();
			this.labelTextColor = new System.Windows.Forms.Label();
			this.labelDrawColor = new System.Windows.Forms.Label();
			this.labelFillColor = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.checkBoxRemoveChildren = new System.Windows.Forms.CheckBox();
			this.checkBoxHighlightChildren = new System.Windows.Forms.CheckBox();
			this.checkBoxGradient = new System.Windows.Forms.CheckBox();
			this.checkBoxOutLinkable = new System.Windows.Forms.CheckBox();
			this.checkBoxInLinkable = new System.Windows.Forms.CheckBox();
			this.checkBoxLabelEdit = new System.Windows.Forms.CheckBox();
			this.checkBoxOwnerDraw = new System.Windows.Forms.CheckBox();
			this.checkBoxYSizeable = new System.Windows.Forms.CheckBox();
			this.checkBoxXSizeable = new System.Windows.Forms.CheckBox();
			this.checkBoxYMoveable = new System.Windows.Forms.CheckBox();
			this.checkBoxXMoveable = new System.Windows.Forms.CheckBox();
			this.checkBoxLogical = new System.Windows.Forms.CheckBox();
			this.checkBoxSelectable = new System.Windows.Forms.CheckBox();
			this.checkBoxHidden = new System.Windows.Forms.CheckBox();
			this.checkBoxTransparent = new System.Windows.Forms.CheckBox();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.textBoxUrl = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.textBoxTooltip = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.buttonFont = new System.Windows.Forms.Button();
			this.textBoxImageIndex = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.textBoxText = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Location = new System.Drawing.Point(8, 16);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(455, 280);
			this.tabControl1.TabIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.label19);
			this.tabPage1.Controls.Add(this.comboBoxDock);
			this.tabPage1.Controls.Add(this.label18);
			this.tabPage1.Controls.Add(this.comboBoxAttachmentStyle);
			this.tabPage1.Controls.Add(this.comboBoxGradientMode);
			this.tabPage1.Controls.Add(this.label15);
			this.tabPage1.Controls.Add(this.comboBoxTrimming);
			this.tabPage1.Controls.Add(this.label14);
			this.tabPage1.Controls.Add(this.label12);
			this.tabPage1.Controls.Add(this.label11);
			this.tabPage1.Controls.Add(this.label10);
			this.tabPage1.Controls.Add(this.comboBoxYTextMargin);
			this.tabPage1.Controls.Add(this.comboBoxXTextMargin);
			this.tabPage1.Controls.Add(this.comboBoxAutoSize);
			this.tabPage1.Controls.Add(this.label8);
			this.tabPage1.Controls.Add(this.comboBoxShadow);
			this.tabPage1.Controls.Add(this.label7);
			this.tabPage1.Controls.Add(this.comboBoxAlignment);
			this.tabPage1.Controls.Add(this.label6);
			this.tabPage1.Controls.Add(this.comboBoxImagePosition);
			this.tabPage1.Controls.Add(this.label5);
			this.tabPage1.Controls.Add(this.comboBoxShapeOrientation);
			this.tabPage1.Controls.Add(this.label4);
			this.tabPage1.Controls.Add(this.comboBoxPenWidth);
			this.tabPage1.Controls.Add(this.label3);
			this.tabPage1.Controls.Add(this.comboBoxDashStyle);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.comboBoxShape);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(447, 254);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Styles";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(292, 48);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(33, 13);
			this.label19.TabIndex = 28;
			this.label19.Text = "Dock";
			// 
			// comboBoxDock
			// 
			this.comboBoxDock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxDock.Location = new System.Drawing.Point(295, 64);
			this.comboBoxDock.Name = "comboBoxDock";
			this.comboBoxDock.Size = new System.Drawing.Size(136, 21);
			this.comboBoxDock.TabIndex = 27;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(292, 8);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(84, 13);
			this.label18.TabIndex = 26;
			this.label18.Text = "AttachmentStyle";
			// 
			// comboBoxAttachmentStyle
			// 
			this.comboBoxAttachmentStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAttachmentStyle.Location = new System.Drawing.Point(295, 24);
			this.comboBoxAttachmentStyle.Name = "comboBoxAttachmentStyle";
			this.comboBoxAttachmentStyle.Size = new System.Drawing.Size(136, 21);
			this.comboBoxAttachmentStyle.TabIndex = 25;
			// 
			// comboBoxGradientMode
			// 
			this.comboBoxGradientMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxGradientMode.Location = new System.Drawing.Point(150, 224);
			this.comboBoxGradientMode.Name = "comboBoxGradientMode";
			this.comboBoxGradientMode.Size = new System.Drawing.Size(136, 21);
			this.comboBoxGradientMode.TabIndex = 24;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(150, 208);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(77, 13);
			this.label15.TabIndex = 23;
			this.label15.Text = "Gradient Mode";
			// 
			// comboBoxTrimming
			// 
			this.comboBoxTrimming.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTrimming.Location = new System.Drawing.Point(150, 184);
			this.comboBoxTrimming.Name = "comboBoxTrimming";
			this.comboBoxTrimming.Size = new System.Drawing.Size(136, 21);
			this.comboBoxTrimming.TabIndex = 22;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(150, 168);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(49, 13);
			this.label14.TabIndex = 21;
			this.label14.Text = "Trimming";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(8, 208);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(14, 13);
			this.label12.TabIndex = 20;
			this.label12.Text = "Y";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(8, 184);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(14, 13);
			this.label11.TabIndex = 19;
			this.label11.Text = "X";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(8, 168);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(65, 13);
			this.label10.TabIndex = 18;
			this.label10.Text = "TextMargins";
			// 
			// comboBoxYTextMargin
			// 
			this.comboBoxYTextMargin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxYTextMargin.Location = new System.Drawing.Point(24, 208);
			this.comboBoxYTextMargin.Name = "comboBoxYTextMargin";
			this.comboBoxYTextMargin.Size = new System.Drawing.Size(48, 21);
			this.comboBoxYTextMargin.TabIndex = 17;
			// 
			// comboBoxXTextMargin
			// 
			this.comboBoxXTextMargin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxXTextMargin.Location = new System.Drawing.Point(24, 184);
			this.comboBoxXTextMargin.Name = "comboBoxXTextMargin";
			this.comboBoxXTextMargin.Size = new System.Drawing.Size(48, 21);
			this.comboBoxXTextMargin.TabIndex = 16;
			// 
			// comboBoxAutoSize
			// 
			this.comboBoxAutoSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAutoSize.Location = new System.Drawing.Point(150, 104);
			this.comboBoxAutoSize.Name = "comboBoxAutoSize";
			this.comboBoxAutoSize.Size = new System.Drawing.Size(136, 21);
			this.comboBoxAutoSize.TabIndex = 15;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(150, 88);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(49, 13);
			this.label8.TabIndex = 14;
			this.label8.Text = "AutoSize";
			// 
			// comboBoxShadow
			// 
			this.comboBoxShadow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxShadow.Location = new System.Drawing.Point(150, 144);
			this.comboBoxShadow.Name = "comboBoxShadow";
			this.comboBoxShadow.Size = new System.Drawing.Size(136, 21);
			this.comboBoxShadow.TabIndex = 13;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(150, 128);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(46, 13);
			this.label7.TabIndex = 12;
			this.label7.Text = "Shadow";
			// 
			// comboBoxAlignment
			// 
			this.comboBoxAlignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAlignment.Location = new System.Drawing.Point(8, 104);
			this.comboBoxAlignment.Name = "comboBoxAlignment";
			this.comboBoxAlignment.Size = new System.Drawing.Size(136, 21);
			this.comboBoxAlignment.TabIndex = 11;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(8, 88);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(53, 13);
			this.label6.TabIndex = 10;
			this.label6.Text = "Alignment";
			// 
			// comboBoxImagePosition
			// 
			this.comboBoxImagePosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxImagePosition.Location = new System.Drawing.Point(8, 144);
			this.comboBoxImagePosition.Name = "comboBoxImagePosition";
			this.comboBoxImagePosition.Size = new System.Drawing.Size(136, 21);
			this.comboBoxImagePosition.TabIndex = 9;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(8, 128);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(77, 13);
			this.label5.TabIndex = 8;
			this.label5.Text = "PicturePosition";
			// 
			// comboBoxShapeOrientation
			// 
			this.comboBoxShapeOrientation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxShapeOrientation.Location = new System.Drawing.Point(150, 24);
			this.comboBoxShapeOrientation.Name = "comboBoxShapeOrientation";
			this.comboBoxShapeOrientation.Size = new System.Drawing.Size(136, 21);
			this.comboBoxShapeOrientation.TabIndex = 7;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(150, 8);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(92, 13);
			this.label4.TabIndex = 6;
			this.label4.Text = "Shape Orientation";
			// 
			// comboBoxPenWidth
			// 
			this.comboBoxPenWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxPenWidth.Location = new System.Drawing.Point(150, 64);
			this.comboBoxPenWidth.Name = "comboBoxPenWidth";
			this.comboBoxPenWidth.Size = new System.Drawing.Size(56, 21);
			this.comboBoxPenWidth.TabIndex = 5;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(150, 48);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(54, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "PenWidth";
			// 
			// comboBoxDashStyle
			// 
			this.comboBoxDashStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxDashStyle.Location = new System.Drawing.Point(8, 64);
			this.comboBoxDashStyle.Name = "comboBoxDashStyle";
			this.comboBoxDashStyle.Size = new System.Drawing.Size(136, 21);
			this.comboBoxDashStyle.TabIndex = 3;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(8, 48);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(55, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "DashStyle";
			// 
			// comboBoxShape
			// 
			this.comboBoxShape.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxShape.Location = new System.Drawing.Point(8, 24);
			this.comboBoxShape.Name = "comboBoxShape";
			this.comboBoxShape.Size = new System.Drawing.Size(136, 21);
			this.comboBoxShape.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Shape Style";
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.buttonGradientColor);
			this.tabPage4.Controls.Add(this.labelGradientColor);
			this.tabPage4.Controls.Add(this.buttonShadowColor);
			this.tabPage4.Controls.Add(this.labelShadowColor);
			this.tabPage4.Controls.Add(this.buttonTextColor);
			this.tabPage4.Controls.Add(this.buttonDrawColor);
			this.tabPage4.Controls.Add(this.buttonFillColor);
			this.tabPage4.Controls.Add(this.labelTextColor);
			this.tabPage4.Controls.Add(this.labelDrawColor);
			this.tabPage4.Controls.Add(this.labelFillColor);
			this.tabPage4.Location = new System.Drawing.Point(4, 22);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new System.Drawing.Size(447, 254);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "Colors";
			// 
			// buttonGradientColor
			// 
			this.buttonGradientColor.Location = new System.Drawing.Point(16, 176);
			this.buttonGradientColor.Name = "buttonGradientColor";
			this.buttonGradientColor.Size = new System.Drawing.Size(96, 24);
			this.buttonGradientColor.TabIndex = 9;
			this.buttonGradientColor.Text = "Gradient Color...";
			this.buttonGradientColor.Click += new System.EventHandler(this.buttonGradientColor_Click);
			// 
			// labelGradientColor
			// 
			this.labelGradientColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelGradientColor.Location = new System.Drawing.Point(128, 176);
			this.labelGradientColor.Name = "labelGradientColor";
			this.labelGradientColor.Size = new System.Drawing.Size(40, 24);
			this.labelGradientColor.TabIndex = 8;
			// 
			// buttonShadowColor
			// 
			this.buttonShadowColor.Location = new System.Drawing.Point(16, 136);
			this.buttonShadowColor.Name = "buttonShadowColor";
			this.buttonShadowColor.Size = new System.Drawing.Size(96, 24);
			this.buttonShadowColor.TabIndex = 7;
			this.buttonShadowColor.Text = "Shadow Color...";
			this.buttonShadowColor.Click += new System.EventHandler(this.buttonShadowColor_Click);
			// 
			// labelShadowColor
			// 
			this.labelShadowColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelShadowColor.Location = new System.Drawing.Point(128, 136);
			this.labelShadowColor.Name = "labelShadowColor";
			this.labelShadowColor.Size = new System.Drawing.Size(40, 24);
			this.labelShadowColor.TabIndex = 6;
			// 
			// buttonTextColor
			// 
			this.buttonTextColor.Location = new System.Drawing.Point(16, 96);
			this.buttonTextColor.Name = "buttonTextColor";
			this.buttonTextColor.Size = new System.Drawing.Size(96, 24);
			this.buttonTextColor.TabIndex = 5;
			this.buttonTextColor.Text = "Text Color...";
			this.buttonTextColor.Click += new System.EventHandler(this.buttonTextColor_Click);
			// 
			// buttonDrawColor
			// 
			this.buttonDrawColor.Location = new System.Drawing.Point(16, 56);
			this.buttonDrawColor.Name = "buttonDrawColor";
			this.buttonDrawColor.Size = new System.Drawing.Size(96, 24);
			this.buttonDrawColor.TabIndex = 4;
			this.buttonDrawColor.Text = "Draw Color...";
			this.buttonDrawColor.Click += new System.EventHandler(this.buttonDrawColor_Click);
			// 
			// buttonFillColor
			// 
			this.buttonFillColor.Location = new System.Drawing.Point(16, 16);
			this.buttonFillColor.Name = "buttonFillColor";
			this.buttonFillColor.Size = new System.Drawing.Size(96, 24);
			this.buttonFillColor.TabIndex = 3;
			this.buttonFillColor.Text = "Fill Color...";
			this.buttonFillColor.Click += new System.EventHandler(this.buttonFillColor_Click);
			// 
			// labelTextColor
			// 
			this.labelTextColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelTextColor.Location = new System.Drawing.Point(128, 96);
			this.labelTextColor.Name = "labelTextColor";
			this.labelTextColor.Size = new System.Drawing.Size(40, 24);
			this.labelTextColor.TabIndex = 2;
			// 
			// labelDrawColor
			// 
			this.labelDrawColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelDrawColor.Location = new System.Drawing.Point(128, 56);
			this.labelDrawColor.Name = "labelDrawColor";
			this.labelDrawColor.Size = new System.Drawing.Size(40, 24);
			this.labelDrawColor.TabIndex = 1;
			// 
			// labelFillColor
			// 
			this.labelFillColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelFillColor.Location = new System.Drawing.Point(128, 16);
			this.labelFillColor.Name = "labelFillColor";
			this.labelFillColor.Size = new System.Drawing.Size(40, 24);
			this.labelFillColor.TabIndex = 0;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.checkBoxRemoveChildren);
			this.tabPage2.Controls.Add(this.checkBoxHighlightChildren);
			this.tabPage2.Controls.Add(this.checkBoxGradient);
			this.tabPage2.Controls.Add(this.checkBoxOutLinkable);
			this.tabPage2.Controls.Add(this.checkBoxInLinkable);
			this.tabPage2.Controls.Add(this.checkBoxLabelEdit);
			this.tabPage2.Controls.Add(this.checkBoxOwnerDraw);
			this.tabPage2.Controls.Add(this.checkBoxYSizeable);
			this.tabPage2.Controls.Add(this.checkBoxXSizeable);
			this.tabPage2.Controls.Add(this.checkBoxYMoveable);
			this.tabPage2.Controls.Add(this.checkBoxXMoveable);
			this.tabPage2.Controls.Add(this.checkBoxLogical);
			this.tabPage2.Controls.Add(this.checkBoxSelectable);
			this.tabPage2.Controls.Add(this.checkBoxHidden);
			this.tabPage2.Controls.Add(this.checkBoxTransparent);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(447, 254);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Flags";
			// 
			// checkBoxRemoveChildren
			// 
			this.checkBoxRemoveChildren.Location = new System.Drawing.Point(304, 56);
			this.checkBoxRemoveChildren.Name = "checkBoxRemoveChildren";
			this.checkBoxRemoveChildren.Size = new System.Drawing.Size(120, 24);
			this.checkBoxRemoveChildren.TabIndex = 14;
			this.checkBoxRemoveChildren.Text = "RemoveChildren";
			// 
			// checkBoxHighlightChildren
			// 
			this.checkBoxHighlightChildren.Location = new System.Drawing.Point(304, 24);
			this.checkBoxHighlightChildren.Name = "checkBoxHighlightChildren";
			this.checkBoxHighlightChildren.Size = new System.Drawing.Size(120, 24);
			this.checkBoxHighlightChildren.TabIndex = 13;
			this.checkBoxHighlightChildren.Text = "HighlightChildren";
			// 
			// checkBoxGradient
			// 
			this.checkBoxGradient.Location = new System.Drawing.Point(40, 216);
			this.checkBoxGradient.Name = "checkBoxGradient";
			this.checkBoxGradient.Size = new System.Drawing.Size(88, 24);
			this.checkBoxGradient.TabIndex = 6;
			this.checkBoxGradient.Text = "Gradient";
			// 
			// checkBoxOutLinkable
			// 
			this.checkBoxOutLinkable.Location = new System.Drawing.Point(176, 184);
			this.checkBoxOutLinkable.Name = "checkBoxOutLinkable";
			this.checkBoxOutLinkable.Size = new System.Drawing.Size(88, 24);
			this.checkBoxOutLinkable.TabIndex = 12;
			this.checkBoxOutLinkable.Text = "OutLinkable";
			// 
			// checkBoxInLinkable
			// 
			this.checkBoxInLinkable.Location = new System.Drawing.Point(176, 152);
			this.checkBoxInLinkable.Name = "checkBoxInLinkable";
			this.checkBoxInLinkable.Size = new System.Drawing.Size(88, 24);
			this.checkBoxInLinkable.TabIndex = 11;
			this.checkBoxInLinkable.Text = "InLinkable";
			// 
			// checkBoxLabelEdit
			// 
			this.checkBoxLabelEdit.Location = new System.Drawing.Point(40, 56);
			this.checkBoxLabelEdit.Name = "checkBoxLabelEdit";
			this.checkBoxLabelEdit.Size = new System.Drawing.Size(88, 24);
			this.checkBoxLabelEdit.TabIndex = 1;
			this.checkBoxLabelEdit.Text = "LabelEdit";
			// 
			// checkBoxOwnerDraw
			// 
			this.checkBoxOwnerDraw.Location = new System.Drawing.Point(40, 120);
			this.checkBoxOwnerDraw.Name = "checkBoxOwnerDraw";
			this.checkBoxOwnerDraw.Size = new System.Drawing.Size(88, 24);
			this.checkBoxOwnerDraw.TabIndex = 3;
			this.checkBoxOwnerDraw.Text = "OwnerDraw";
			// 
			// checkBoxYSizeable
			// 
			this.checkBoxYSizeable.Location = new System.Drawing.Point(176, 120);
			this.checkBoxYSizeable.Name = "checkBoxYSizeable";
			this.checkBoxYSizeable.Size = new System.Drawing.Size(88, 24);
			this.checkBoxYSizeable.TabIndex = 10;
			this.checkBoxYSizeable.Text = "YSizeable";
			// 
			// checkBoxXSizeable
			// 
			this.checkBoxXSizeable.Location = new System.Drawing.Point(176, 88);
			this.checkBoxXSizeable.Name = "checkBoxXSizeable";
			this.checkBoxXSizeable.Size = new System.Drawing.Size(88, 24);
			this.checkBoxXSizeable.TabIndex = 9;
			this.checkBoxXSizeable.Text = "XSizeable";
			// 
			// checkBoxYMoveable
			// 
			this.checkBoxYMoveable.Location = new System.Drawing.Point(176, 56);
			this.checkBoxYMoveable.Name = "checkBoxYMoveable";
			this.checkBoxYMoveable.Size = new System.Drawing.Size(88, 24);
			this.checkBoxYMoveable.TabIndex = 8;
			this.checkBoxYMoveable.Text = "YMoveable";
			// 
			// checkBoxXMoveable
			// 
			this.checkBoxXMoveable.Location = new System.Drawing.Point(176, 24);
			this.checkBoxXMoveable.Name = "checkBoxXMoveable";
			this.checkBoxXMoveable.Size = new System.Drawing.Size(88, 24);
			this.checkBoxXMoveable.TabIndex = 7;
			this.checkBoxXMoveable.Text = "XMoveable";
			// 
			// checkBoxLogical
			// 
			this.checkBoxLogical.Location = new System.Drawing.Point(40, 88);
			this.checkBoxLogical.Name = "checkBoxLogical";
			this.checkBoxLogical.Size = new System.Drawing.Size(88, 24);
			this.checkBoxLogical.TabIndex = 2;
			this.checkBoxLogical.Text = "Logical";
			// 
			// checkBoxSelectable
			// 
			this.checkBoxSelectable.Location = new System.Drawing.Point(40, 152);
			this.checkBoxSelectable.Name = "checkBoxSelectable";
			this.checkBoxSelectable.Size = new System.Drawing.Size(88, 24);
			this.checkBoxSelectable.TabIndex = 4;
			this.checkBoxSelectable.Text = "Selectable";
			// 
			// checkBoxHidden
			// 
			this.checkBoxHidden.Location = new System.Drawing.Point(40, 24);
			this.checkBoxHidden.Name = "checkBoxHidden";
			this.checkBoxHidden.Size = new System.Drawing.Size(88, 24);
			this.checkBoxHidden.TabIndex = 0;
			this.checkBoxHidden.Text = "Hidden";
			// 
			// checkBoxTransparent
			// 
			this.checkBoxTransparent.Location = new System.Drawing.Point(40, 184);
			this.checkBoxTransparent.Name = "checkBoxTransparent";
			this.checkBoxTransparent.Size = new System.Drawing.Size(88, 24);
			this.checkBoxTransparent.TabIndex = 5;
			this.checkBoxTransparent.Text = "Transparent";
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.textBoxUrl);
			this.tabPage3.Controls.Add(this.label17);
			this.tabPage3.Controls.Add(this.textBoxTooltip);
			this.tabPage3.Controls.Add(this.label16);
			this.tabPage3.Controls.Add(this.buttonFont);
			this.tabPage3.Controls.Add(this.textBoxImageIndex);
			this.tabPage3.Controls.Add(this.label9);
			this.tabPage3.Controls.Add(this.textBoxText);
			this.tabPage3.Controls.Add(this.label13);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(447, 254);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Text, Font and Image";
			// 
			// textBoxUrl
			// 
			this.textBoxUrl.Location = new System.Drawing.Point(16, 224);
			this.textBoxUrl.Name = "textBoxUrl";
			this.textBoxUrl.Size = new System.Drawing.Size(264, 20);
			this.textBoxUrl.TabIndex = 8;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(16, 208);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(20, 13);
			this.label17.TabIndex = 7;
			this.label17.Text = "Url";
			// 
			// textBoxTooltip
			// 
			this.textBoxTooltip.Location = new System.Drawing.Point(16, 160);
			this.textBoxTooltip.Multiline = true;
			this.textBoxTooltip.Name = "textBoxTooltip";
			this.textBoxTooltip.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBoxTooltip.Size = new System.Drawing.Size(264, 40);
			this.textBoxTooltip.TabIndex = 6;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(16, 144);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(39, 13);
			this.label16.TabIndex = 5;
			this.label16.Text = "Tooltip";
			// 
			// buttonFont
			// 
			this.buttonFont.Location = new System.Drawing.Point(296, 32);
			this.buttonFont.Name = "buttonFont";
			this.buttonFont.Size = new System.Drawing.Size(56, 24);
			this.buttonFont.TabIndex = 4;
			this.buttonFont.Text = "Font...";
			this.buttonFont.Click += new System.EventHandler(this.buttonFont_Click);
			// 
			// textBoxImageIndex
			// 
			this.textBoxImageIndex.Location = new System.Drawing.Point(16, 112);
			this.textBoxImageIndex.Name = "textBoxImageIndex";
			this.textBoxImageIndex.Size = new System.Drawing.Size(56, 20);
			this.textBoxImageIndex.TabIndex = 2;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(16, 96);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(62, 13);
			this.label9.TabIndex = 1;
			this.label9.Text = "ImageIndex";
			// 
			// textBoxText
			// 
			this.textBoxText.Location = new System.Drawing.Point(16, 32);
			this.textBoxText.Multiline = true;
			this.textBoxText.Name = "textBoxText";
			this.textBoxText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBoxText.Size = new System.Drawing.Size(264, 56);
			this.textBoxText.TabIndex = 0;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(16, 16);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(28, 13);
			this.label13.TabIndex = 0;
			this.label13.Text = "Text";
			// 
			// button1
			// 
			this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button1.Location = new System.Drawing.Point(296, 302);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(80, 24);
			this.button1.TabIndex = 1;
			this.button1.Text = "OK";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button2.Location = new System.Drawing.Point(384, 302);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(75, 23);
			this.button2.TabIndex = 2;
			this.button2.Text = "Cancel";
			// 
			// NodePropertyPage
			// 
			this.ClientSize = new System.Drawing.Size(478, 335);
			this.ControlBox = false;
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.tabControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "NodePropertyPage";
			this.ShowInTaskbar = false;
			this.Text = "Node properties";
			this.Load += new System.EventHandler(this.NodePropertyPage_Load);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage4.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Must be set before the form is shown, because Load reads it. Null switches the dialog to
		/// editing the defaults for new nodes.
		/// </summary>
		public Norritia.Flow.Node Node
		{
			// No check is made here. Load and the OK handler each read m_node when they run, so a
			// change in between sends the loaded values to the new target.
			set
			{
				m_node = value;
			}
			get
			{
				return m_node;
			}
		}
		/// <summary>
		/// Required whenever Node is null. Both Load and the OK handler then read DefNodeProp
		/// through it.
		/// </summary>
		public Norritia.Flow.AddFlow AddFlow
		{
			// Like Node, stored without checks and read again by both Load and OK.
			set
			{
				m_addflow = value;
			}
			get
			{
				return m_addflow;
			}
		}

		/// <summary>
		/// Fills the lists first and selects values second, because setting SelectedItem finds a
		/// match only among items already added.
		/// </summary>
		private void NodePropertyPage_Load(object sender, System.EventArgs e)
		{
			// Enum lists hold the names as strings. Load selects by ToString(), and the OK handler
			// reads the choice back by index, so both rely on the same order.
			foreach(ShapeStyle s in Enum.GetValues(typeof(ShapeStyle)))
			{
				// Item names follow the ascending value order that Enum.GetValues returns.
				comboBoxShape.Items.Add(s.ToString());
			}
			foreach(ShapeOrientation so in Enum.GetValues(typeof(ShapeOrientation)))
			{
				comboBoxShapeOrientation.Items.Add(so.ToString());
			}
			foreach(DashStyle ds in Enum.GetValues(typeof(DashStyle)))
			{
				comboBoxDashStyle.Items.Add(ds.ToString());
			}
			// Widths 0 to 16 as ints, so index and width match.
			for(int i = 0; i <= 16; i++)
			{
				comboBoxPenWidth.Items.Add(i);
			}
			foreach(ImagePosition ip in Enum.GetValues(typeof(ImagePosition)))
			{
				comboBoxImagePosition.Items.Add(ip.ToString());
			}
			foreach(Alignment af in Enum.GetValues(typeof(Alignment)))
			{
				comboBoxAlignment.Items.Add(af.ToString());
			}
			foreach(AutoSize a in Enum.GetValues(typeof(AutoSize)))
			{
				comboBoxAutoSize.Items.Add(a.ToString());
			}
			foreach(ShadowStyle sh in Enum.GetValues(typeof(ShadowStyle)))
			{
				comboBoxShadow.Items.Add(sh.ToString());
			}
			// 51 entries from "0%" to "50%", so index and percent match.
			for(int i = 0; i <= 50; i++)
			{
				// X and Y lists each need their own items, so the same 51 strings are added twice.
				comboBoxXTextMargin.Items.Add(i.ToString()+"%");
			}
			for(int i = 0; i <= 50; i++)
			{
				comboBoxYTextMargin.Items.Add(i.ToString()+"%");
			}
			foreach(StringTrimming st in Enum.GetValues(typeof(StringTrimming)))
			{
				comboBoxTrimming.Items.Add(st.ToString());
			}
			// LinearGradientMode values start at 0 with no gaps, which the index cast on OK
			// depends on.
			foreach(LinearGradientMode lgm in Enum.GetValues(typeof(LinearGradientMode)))
			{
				comboBoxGradientMode.Items.Add(lgm.ToString());
			}
			foreach(AttachmentStyle at in Enum.GetValues(typeof(AttachmentStyle)))
			{
				comboBoxAttachmentStyle.Items.Add(at.ToString());
			}
			// DockStyle values run 0 to 5, so the index cast on OK yields the chosen dock.
			foreach(DockStyle ds in Enum.GetValues(typeof(DockStyle)))
			{
				comboBoxDock.Items.Add(ds.ToString());
			}

			// With no node, the dialog shows and edits AddFlow.DefNodeProp instead. AddFlow must
			// therefore be set before the form loads whenever Node is null.
			if(m_node != null)
			{
				// A name with no matching item leaves that list unselected, and OK then reads
				// index -1 for it.
				comboBoxShape.SelectedItem = m_node.Shape.Style.ToString();
				comboBoxShapeOrientation.SelectedItem = m_node.Shape.Orientation.ToString();
				// SelectedItem matches by string equality, so DashStyle.DashDot gives "DashDot",
				// the item at index 3.
				comboBoxDashStyle.SelectedItem = m_node.DashStyle.ToString();
				// Pen width items are boxed ints from 0 to 16, so SelectedItem matches by value
				// and the index equals the width. A width above 16 selects nothing.
				comboBoxPenWidth.SelectedItem = m_node.DrawWidth;
				comboBoxImagePosition.SelectedItem = m_node.ImagePosition.ToString();
				comboBoxAlignment.SelectedItem = m_node.Alignment.ToString();
				comboBoxAutoSize.SelectedItem = m_node.AutoSize.ToString();
				comboBoxShadow.SelectedItem = m_node.Shadow.Style.ToString();
				// The items are the strings "0%" to "50%", so a stored margin outside 0 to 50
				// matches no item and leaves the list without a selection.
				comboBoxXTextMargin.SelectedItem = m_node.TextMargin.Width.ToString()+"%";
				comboBoxYTextMargin.SelectedItem = m_node.TextMargin.Height.ToString()+"%";
				comboBoxTrimming.SelectedItem = m_node.Trimming.ToString();
				comboBoxGradientMode.SelectedItem = m_node.GradientMode.ToString();
				comboBoxAttachmentStyle.SelectedItem = m_node.AttachmentStyle.ToString();
				comboBoxDock.SelectedItem = m_node.Dock.ToString();

				checkBoxTransparent.Checked = m_node.Transparent;
				checkBoxGradient.Checked = m_node.Gradient;
				checkBoxHidden.Checked = m_node.Hidden;
				checkBoxOwnerDraw.Checked = m_node.OwnerDraw;
				checkBoxLogical.Checked = m_node.Logical;
				checkBoxSelectable.Checked = m_node.Selectable;
				checkBoxXMoveable.Checked = m_node.XMoveable;
				checkBoxYMoveable.Checked = m_node.YMoveable;
				checkBoxXSizeable.Checked = m_node.XSizeable;
				checkBoxYSizeable.Checked = m_node.YSizeable;
				checkBoxInLinkable.Checked = m_node.InLinkable;
				checkBoxOutLinkable.Checked = m_node.OutLinkable;
				checkBoxLabelEdit.Checked = m_node.LabelEdit;
				checkBoxHighlightChildren.Checked = m_node.HighlightChildren;
				checkBoxRemoveChildren.Checked = m_node.RemoveChildren;
				// Text, tooltip and URL fill the third tab. OK compares them with the node by
				// string equality.
				textBoxText.Text = m_node.Text;
				textBoxTooltip.Text = m_node.Tooltip;
				textBoxUrl.Text = m_node.Url;
				// OK compares this exact text with ImageIndex.ToString(), so an untouched box
				// counts as unchanged.
				textBoxImageIndex.Text = m_node.ImageIndex.ToString();
				// Each swatch BackColor is the pending colour, and OK compares it with the node by
				// Color equality.
				labelFillColor.BackColor = m_node.FillColor;
				labelDrawColor.BackColor = m_node.DrawColor;
				labelTextColor.BackColor = m_node.TextColor;
				labelShadowColor.BackColor = m_node.Shadow.Color;
				labelGradientColor.BackColor = m_node.GradientColor;
				// The node font goes into textBoxText, where it serves both as a preview of the
				// text and as the pending value the OK handler copies.
				textBoxText.Font = m_node.Font;
			}
			else
			{
				// The same fields as for a node, taken from DefNodeProp. A value outside the list
				// leaves that combo unselected.
				comboBoxShape.SelectedItem = m_addflow.DefNodeProp.Shape.Style.ToString();
				comboBoxShapeOrientation.SelectedItem = m_addflow.DefNodeProp.Shape.Orientation.ToString();
				comboBoxDashStyle.SelectedItem = m_addflow.DefNodeProp.DashStyle.ToString();
				comboBoxPenWidth.SelectedItem = m_addflow.DefNodeProp.DrawWidth;
				comboBoxImagePosition.SelectedItem = m_addflow.DefNodeProp.ImagePosition.ToString();
				comboBoxAlignment.SelectedItem = m_addflow.DefNodeProp.Alignment.ToString();
				comboBoxAutoSize.SelectedItem = m_addflow.DefNodeProp.AutoSize.ToString();
				comboBoxShadow.SelectedItem = m_addflow.DefNodeProp.Shadow.Style.ToString();
				comboBoxXTextMargin.SelectedItem = m_addflow.DefNodeProp.TextMargin.Width.ToString()+"%";
				comboBoxYTextMargin.SelectedItem = m_addflow.DefNodeProp.TextMargin.Height.ToString()+"%";
				comboBoxTrimming.SelectedItem = m_addflow.DefNodeProp.Trimming.ToString();
				comboBoxGradientMode.SelectedItem = m_addflow.DefNodeProp.GradientMode.ToString();
				comboBoxAttachmentStyle.SelectedItem = m_addflow.DefNodeProp.AttachmentStyle.ToString();
				comboBoxDock.SelectedItem = m_addflow.DefNodeProp.Dock.ToString();

				// Flags come from DefNodeProp in the same order as for a node.
				checkBoxTransparent.Checked = m_addflow.DefNodeProp.Transparent;
				checkBoxGradient.Checked = m_addflow.DefNodeProp.Gradient;
				checkBoxHidden.Checked = m_addflow.DefNodeProp.Hidden;
				checkBoxOwnerDraw.Checked = m_addflow.DefNodeProp.OwnerDraw;
				checkBoxLogical.Checked = m_addflow.DefNodeProp.Logical;
				checkBoxSelectable.Checked = m_addflow.DefNodeProp.Selectable;
				checkBoxXMoveable.Checked = m_addflow.DefNodeProp.XMoveable;
				checkBoxYMoveable.Checked = m_addflow.DefNodeProp.YMoveable;
				checkBoxXSizeable.Checked = m_addflow.DefNodeProp.XSizeable;
				checkBoxYSizeable.Checked = m_addflow.DefNodeProp.YSizeable;
				checkBoxInLinkable.Checked = m_addflow.DefNodeProp.InLinkable;
				checkBoxOutLinkable.Checked = m_addflow.DefNodeProp.OutLinkable;
				checkBoxLabelEdit.Checked = m_addflow.DefNodeProp.LabelEdit;
				checkBoxHighlightChildren.Checked = m_addflow.DefNodeProp.HighlightChildren;
				checkBoxRemoveChildren.Checked = m_addflow.DefNodeProp.RemoveChildren;
				// Text, tooltip and URL may be null here. The OK handler treats null and an empty
				// box as equal.
				textBoxText.Text = m_addflow.DefNodeProp.Text;
				textBoxTooltip.Text = m_addflow.DefNodeProp.Tooltip;
				textBoxUrl.Text = m_addflow.DefNodeProp.Url;
				textBoxImageIndex.Text = m_addflow.DefNodeProp.ImageIndex.ToString();
				labelFillColor.BackColor = m_addflow.DefNodeProp.FillColor;
				labelDrawColor.BackColor = m_addflow.DefNodeProp.DrawColor;
				labelTextColor.BackColor = m_addflow.DefNodeProp.TextColor;
				labelShadowColor.BackColor = m_addflow.DefNodeProp.Shadow.Color;
				labelGradientColor.BackColor = m_addflow.DefNodeProp.GradientColor;
				// As for a node, textBoxText.Font holds the pending default font.
				textBoxText.Font = m_addflow.DefNodeProp.Font;
			}			
		}

		/// <summary>
		/// Runs on OK before the form closes through button1's DialogResult. Cancel has no handler,
		/// and all pending edits live only in the controls, so closing with Cancel writes nothing
		/// back.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			// The enum casts take the list index as the enum value. Each list was filled from
			// Enum.GetValues, which returns values in ascending order, so index and value agree
			// only while an enum's values run 0, 1, 2 ... without gaps. An enum member with a gap
			// or an explicit value would shift every later choice. Each combo also needs a
			// selection here, because SelectedIndex is -1 when none is chosen.
			ShapeStyle shapestyle = (ShapeStyle) comboBoxShape.SelectedIndex;
			ShapeOrientation shapeorientation = (ShapeOrientation) comboBoxShapeOrientation.SelectedIndex;
			ShadowStyle shadowstyle = (ShadowStyle) comboBoxShadow.SelectedIndex;
			// The swatch labels' BackColor holds the pending colours. The colour buttons change
			// only these labels.
			Color ShadowColor = labelShadowColor.BackColor;
			// Assigned only through int.TryParse below, in whichever branch runs.
			int imageIndex;
            // Every property is assigned only when the dialog value differs from the current one,
            // so unchanged properties get no setter call. The else branch repeats the same checks
            // against DefNodeProp.
            if (m_node != null) // validate the node style
			{
				// The shape is rebuilt from both lists whenever either part differs, so style and
				// orientation are always written together.
				if((m_node.Shape.Orientation != shapeorientation) || (m_node.Shape.Style != shapestyle))
				{
					// A fresh Shape is built from both list choices, and the existing shape object
					// is not changed.
					m_node.Shape = new Shape(shapestyle, shapeorientation);
				}
				// Style and colour are written together when either one differs. The colour comes
				// from the shadow swatch, not from the node.
				if((m_node.Shadow.Style != shadowstyle) || (m_node.Shadow.Color != ShadowColor))
				{
					// Style and colour are set on the object that Shadow returns, and no new
					// shadow is assigned.
					m_node.Shadow.Style=shadowstyle;
					m_node.Shadow.Color=ShadowColor;
				}
				// DashStyle runs from Solid at 0 to Custom at 5. Picking "DashDot" at index 3
				// gives (DashStyle)3, which is DashDot.
				if(m_node.DashStyle != (DashStyle) comboBoxDashStyle.SelectedIndex)
				{
					m_node.DashStyle = (DashStyle) comboBoxDashStyle.SelectedIndex;
				}
				// Only this list is tested for no selection. A node loaded with width 20 has no
				// entry, so the index stays -1 and width 20 is kept.
				if(comboBoxPenWidth.SelectedIndex >= 0 && m_node.DrawWidth != comboBoxPenWidth.SelectedIndex)
				{
					m_node.DrawWidth = comboBoxPenWidth.SelectedIndex;
				}
				if(m_node.ImagePosition != (ImagePosition) comboBoxImagePosition.SelectedIndex)
				{
					m_node.ImagePosition = (ImagePosition) comboBoxImagePosition.SelectedIndex;
				}
				if(m_node.Alignment != (Alignment) comboBoxAlignment.SelectedIndex)
				{
					m_node.Alignment = (Alignment) comboBoxAlignment.SelectedIndex;
				}
				if(m_node.AutoSize != (AutoSize) comboBoxAutoSize.SelectedIndex)
				{
					m_node.AutoSize = (AutoSize) comboBoxAutoSize.SelectedIndex;
				}
				if(m_node.AttachmentStyle != (AttachmentStyle) comboBoxAttachmentStyle.SelectedIndex)
				{
					m_node.AttachmentStyle = (AttachmentStyle) comboBoxAttachmentStyle.SelectedIndex;
				}
				// DockStyle.Fill is 5 and the last of six items, so index 5 writes Fill.
				if(m_node.Dock != (DockStyle) comboBoxDock.SelectedIndex)
				{
					m_node.Dock = (DockStyle) comboBoxDock.SelectedIndex;
				}
				// The list index is the margin number. "12%" sits at index 12, so picking "12%"
				// for X and "5%" for Y gives Size(12, 5). Width carries X and Height carries Y,
				// each from 0 to 50.
				Size TextMargin = new Size(comboBoxXTextMargin.SelectedIndex, comboBoxYTextMargin.SelectedIndex);
				// Size.Equals compares both Width and Height, so changing either margin writes the
				// pair.
				if(!m_node.TextMargin.Equals(TextMargin))
				{
					m_node.TextMargin = TextMargin;
				}
				// StringTrimming runs from None at 0 to EllipsisPath at 5. The item at index 2,
				// "Word", casts back to StringTrimming.Word.
				if(m_node.Trimming != (StringTrimming) comboBoxTrimming.SelectedIndex)
				{
					m_node.Trimming = (StringTrimming) comboBoxTrimming.SelectedIndex;
				}
				// LinearGradientMode has four values, from Horizontal at 0 to BackwardDiagonal at
				// 3.
				if(m_node.GradientMode != (LinearGradientMode) comboBoxGradientMode.SelectedIndex)
				{
					m_node.GradientMode = (LinearGradientMode) comboBoxGradientMode.SelectedIndex;
				}
				// Each flag below is copied from its check box only when the two differ.
				if(m_node.LabelEdit != checkBoxLabelEdit.Checked)
				{
					m_node.LabelEdit = checkBoxLabelEdit.Checked;
				}
				if(m_node.Transparent != checkBoxTransparent.Checked)
				{
					m_node.Transparent = checkBoxTransparent.Checked;
				} 
				if(m_node.Gradient != checkBoxGradient.Checked)
				{
					m_node.Gradient = checkBoxGradient.Checked;
				} 
				if(m_node.Hidden != checkBoxHidden.Checked)
				{
					m_node.Hidden = checkBoxHidden.Checked;
				}
				if(m_node.OwnerDraw != checkBoxOwnerDraw.Checked)
				{
					m_node.OwnerDraw = checkBoxOwnerDraw.Checked;
				}
				if(m_node.Logical != checkBoxLogical.Checked)
				{
					m_node.Logical = checkBoxLogical.Checked;
				}
				if(m_node.Selectable != checkBoxSelectable.Checked)
				{
					m_node.Selectable = checkBoxSelectable.Checked;
				}
				if(m_node.XMoveable != checkBoxXMoveable.Checked)
				{
					m_node.XMoveable = checkBoxXMoveable.Checked;
				}
				if(m_node.YMoveable != checkBoxYMoveable.Checked)
				{
					m_node.YMoveable = checkBoxYMoveable.Checked;
				}
				if(m_node.XSizeable != checkBoxXSizeable.Checked)
				{
					m_node.XSizeable = checkBoxXSizeable.Checked;
				}
				if(m_node.YSizeable != checkBoxYSizeable.Checked)
				{
					m_node.YSizeable = checkBoxYSizeable.Checked;
				}
				if(m_node.InLinkable != checkBoxInLinkable.Checked)
				{
					m_node.InLinkable = checkBoxInLinkable.Checked;
				}
				if(m_node.OutLinkable != checkBoxOutLinkable.Checked)
				{
					m_node.OutLinkable = checkBoxOutLinkable.Checked;
				}
				if(m_node.HighlightChildren != checkBoxHighlightChildren.Checked)
				{
					m_node.HighlightChildren = checkBoxHighlightChildren.Checked;
				}
				if(m_node.RemoveChildren != checkBoxRemoveChildren.Checked)
				{
					m_node.RemoveChildren = checkBoxRemoveChildren.Checked;
				}
				// A null Text counts as equal to an empty box. Confirming an empty box leaves null
				// in place rather than writing "". Any other difference writes the box text.
				if(((m_node.Text != null && !m_node.Text.Equals(textBoxText.Text)) 
					|| (m_node.Text == null && textBoxText.Text != "")))
				{
					// An emptied box against the text "A" differs, so "" is written and the node
					// loses its text.
					m_node.Text = textBoxText.Text;
				}
				// Same null rule as Text: null and an empty box count as unchanged.
				if(((m_node.Tooltip != null && !m_node.Tooltip.Equals(textBoxTooltip.Text)) 
					|| (m_node.Tooltip == null && textBoxTooltip.Text != "")))
				{
					m_node.Tooltip = textBoxTooltip.Text;
				}
				if(((m_node.Url != null && !m_node.Url.Equals(textBoxUrl.Text)) 
					|| (m_node.Url == null && textBoxUrl.Text != "")))
				{
					m_node.Url = textBoxUrl.Text;
				}
				// The comparison is on the text form, so "3" against an index of 3 writes nothing.
				// Text that does not parse as an int, such as "" or "abc", leaves the index
				// unchanged. "03" differs as text but parses to 3, so the same value is written
				// back.
				if(m_node.ImageIndex.ToString() != textBoxImageIndex.Text
					&& int.TryParse(textBoxImageIndex.Text, out imageIndex))
				{
					// For example, "7" in the box against an index of 2 differs and parses, so 7
					// is written.
					m_node.ImageIndex = imageIndex;
				}
				// Color equality also compares names, so Color.Red and Color.FromArgb(255, 0, 0)
				// count as different and the swatch colour is written even when it looks the same.
				if(m_node.FillColor != labelFillColor.BackColor)
				{
					m_node.FillColor = labelFillColor.BackColor;
				}
				if(m_node.DrawColor != labelDrawColor.BackColor)
				{
					m_node.DrawColor = labelDrawColor.BackColor;
				}
				if(m_node.TextColor != labelTextColor.BackColor)
				{
					m_node.TextColor = labelTextColor.BackColor;
				}
				if(m_node.GradientColor != labelGradientColor.BackColor)
				{
					m_node.GradientColor = labelGradientColor.BackColor;
				}
				// A node with no font takes the text box font. That is the font loaded or the one
				// picked in the font dialog.
				if(m_node.Font != null)
				{
					if(!m_node.Font.Equals(textBoxText.Font))
					{
						// Font.Equals compares family, size, style and unit among other fields, so
						// confirming the same font again writes nothing.
						m_node.Font = textBoxText.Font;
					}
				}
				else if(textBoxText.Font != null)
				{
					// A WinForms control's Font returns the inherited font instead of null, so
					// this branch runs for a node with no font and writes that inherited font.
					m_node.Font = textBoxText.Font;
				}
                // Redraws the node once, after all property writes. The default branch has no such
                // call.
                m_node.Refresh();
			}
			else // validate the default node style
			{
				// Same shape rule as for a node: both parts are written as one new Shape.
				if(m_addflow.DefNodeProp.Shape.Orientation != shapeorientation ||
					(m_addflow.DefNodeProp.Shape.Style != shapestyle))
				{
					// Same construction as in the node branch, from the same two list indexes.
					m_addflow.DefNodeProp.Shape = new Shape(shapestyle, shapeorientation);
				}
				if((m_addflow.DefNodeProp.Shadow.Style != shadowstyle) || (m_addflow.DefNodeProp.Shadow.Color != ShadowColor))
				{
					// The default shadow's style and colour are changed in place, as for a node.
					m_addflow.DefNodeProp.Shadow.Style=shadowstyle;
					m_addflow.DefNodeProp.Shadow.Color=ShadowColor;
				}
				if(m_addflow.DefNodeProp.DashStyle != (DashStyle) comboBoxDashStyle.SelectedIndex)
				{
					m_addflow.DefNodeProp.DashStyle = (DashStyle) comboBoxDashStyle.SelectedIndex;
				}
				if(comboBoxPenWidth.SelectedIndex >= 0 && m_addflow.DefNodeProp.DrawWidth != comboBoxPenWidth.SelectedIndex)
				{
					// The -1 guard applies here too: a default width above 16 loads unselected and
					// is kept.
					m_addflow.DefNodeProp.DrawWidth = comboBoxPenWidth.SelectedIndex;
				}
				if(m_addflow.DefNodeProp.ImagePosition != (ImagePosition) comboBoxImagePosition.SelectedIndex)
				{
					m_addflow.DefNodeProp.ImagePosition = (ImagePosition) comboBoxImagePosition.SelectedIndex;
				}
				if(m_addflow.DefNodeProp.Alignment != (Alignment) comboBoxAlignment.SelectedIndex)
				{
					m_addflow.DefNodeProp.Alignment = (Alignment) comboBoxAlignment.SelectedIndex;
				}
				if(m_addflow.DefNodeProp.AutoSize != (AutoSize) comboBoxAutoSize.SelectedIndex)
				{
					m_addflow.DefNodeProp.AutoSize = (AutoSize) comboBoxAutoSize.SelectedIndex;
				}
				if(m_addflow.DefNodeProp.AttachmentStyle != (AttachmentStyle) comboBoxAttachmentStyle.SelectedIndex)
				{
					m_addflow.DefNodeProp.AttachmentStyle = (AttachmentStyle) comboBoxAttachmentStyle.SelectedIndex;
				}
				if(m_addflow.DefNodeProp.Dock != (DockStyle) comboBoxDock.SelectedIndex)
				{
					m_addflow.DefNodeProp.Dock = (DockStyle) comboBoxDock.SelectedIndex;
				}
				// Same mapping as for a node: index 20 means 20%.
				Size TextMargin = new Size(comboBoxXTextMargin.SelectedIndex, comboBoxYTextMargin.SelectedIndex);
				// Both default margins are compared at once, as in the node branch.
				if(!m_addflow.DefNodeProp.TextMargin.Equals(TextMargin))
				{
					m_addflow.DefNodeProp.TextMargin = TextMargin;
				}
				if(m_addflow.DefNodeProp.Trimming != (StringTrimming) comboBoxTrimming.SelectedIndex)
				{
					m_addflow.DefNodeProp.Trimming = (StringTrimming) comboBoxTrimming.SelectedIndex;
				}
				if(m_addflow.DefNodeProp.GradientMode != (LinearGradientMode) comboBoxGradientMode.SelectedIndex)
				{
					m_addflow.DefNodeProp.GradientMode = (LinearGradientMode) comboBoxGradientMode.SelectedIndex;
				}
				// Each default flag below is compared with DefNodeProp and written only when
				// different.
				if(m_addflow.DefNodeProp.LabelEdit != checkBoxLabelEdit.Checked)
				{
					m_addflow.DefNodeProp.LabelEdit = checkBoxLabelEdit.Checked;
				}
				if(m_addflow.DefNodeProp.Transparent != checkBoxTransparent.Checked)
				{
					m_addflow.DefNodeProp.Transparent = checkBoxTransparent.Checked;
				} 
				if(m_addflow.DefNodeProp.Gradient != checkBoxGradient.Checked)
				{
					m_addflow.DefNodeProp.Gradient = checkBoxGradient.Checked;
				} 
				if(m_addflow.DefNodeProp.Hidden != checkBoxHidden.Checked)
				{
					m_addflow.DefNodeProp.Hidden = checkBoxHidden.Checked;
				}
				if(m_addflow.DefNodeProp.OwnerDraw != checkBoxOwnerDraw.Checked)
				{
					m_addflow.DefNodeProp.OwnerDraw = checkBoxOwnerDraw.Checked;
				}
				if(m_addflow.DefNodeProp.Logical != checkBoxLogical.Checked)
				{
					m_addflow.DefNodeProp.Logical = checkBoxLogical.Checked;
				}
				if(m_addflow.DefNodeProp.Selectable != checkBoxSelectable.Checked)
				{
					m_addflow.DefNodeProp.Selectable = checkBoxSelectable.Checked;
				}
				if(m_addflow.DefNodeProp.XMoveable != checkBoxXMoveable.Checked)
				{
					m_addflow.DefNodeProp.XMoveable = checkBoxXMoveable.Checked;
				}
				if(m_addflow.DefNodeProp.YMoveable != checkBoxYMoveable.Checked)
				{
					m_addflow.DefNodeProp.YMoveable = checkBoxYMoveable.Checked;
				}
				if(m_addflow.DefNodeProp.XSizeable != checkBoxXSizeable.Checked)
				{
					m_addflow.DefNodeProp.XSizeable = checkBoxXSizeable.Checked;
				}
				if(m_addflow.DefNodeProp.YSizeable != checkBoxYSizeable.Checked)
				{
					m_addflow.DefNodeProp.YSizeable = checkBoxYSizeable.Checked;
				}
				if(m_addflow.DefNodeProp.InLinkable != checkBoxInLinkable.Checked)
				{
					m_addflow.DefNodeProp.InLinkable = checkBoxInLinkable.Checked;
				}
				if(m_addflow.DefNodeProp.OutLinkable != checkBoxOutLinkable.Checked)
				{
					m_addflow.DefNodeProp.OutLinkable = checkBoxOutLinkable.Checked;
				}
				if(m_addflow.DefNodeProp.HighlightChildren != checkBoxHighlightChildren.Checked)
				{
					m_addflow.DefNodeProp.HighlightChildren = checkBoxHighlightChildren.Checked;
				}
				if(m_addflow.DefNodeProp.RemoveChildren != checkBoxRemoveChildren.Checked)
				{
					m_addflow.DefNodeProp.RemoveChildren = checkBoxRemoveChildren.Checked;
				}
				// Same null rule: an empty box keeps a null default text as null.
				if(((m_addflow.DefNodeProp.Text != null && !m_addflow.DefNodeProp.Text.Equals(textBoxText.Text)) 
					|| (m_addflow.DefNodeProp.Text == null && textBoxText.Text != "")))
				{
					m_addflow.DefNodeProp.Text = textBoxText.Text;
				}
				if(((m_addflow.DefNodeProp.Tooltip != null && !m_addflow.DefNodeProp.Tooltip.Equals(textBoxTooltip.Text)) 
					|| (m_addflow.DefNodeProp.Tooltip == null && textBoxTooltip.Text != "")))
				{
					m_addflow.DefNodeProp.Tooltip = textBoxTooltip.Text;
				}
				if(((m_addflow.DefNodeProp.Url != null && !m_addflow.DefNodeProp.Url.Equals(textBoxUrl.Text)) 
					|| (m_addflow.DefNodeProp.Url == null && textBoxUrl.Text != "")))
				{
					m_addflow.DefNodeProp.Url = textBoxUrl.Text;
				}
				// Same parse rule as for a node: unparsable text keeps the current default index.
				if(m_addflow.DefNodeProp.ImageIndex.ToString() != textBoxImageIndex.Text
					&& int.TryParse(textBoxImageIndex.Text, out imageIndex))
				{
					m_addflow.DefNodeProp.ImageIndex = imageIndex;
				}
				// The same Color equality applies: a named default colour and an ARGB colour of
				// equal value differ.
				if(m_addflow.DefNodeProp.FillColor != labelFillColor.BackColor)
				{
					m_addflow.DefNodeProp.FillColor = labelFillColor.BackColor;
				}
				if(m_addflow.DefNodeProp.DrawColor != labelDrawColor.BackColor)
				{
					m_addflow.DefNodeProp.DrawColor = labelDrawColor.BackColor;
				}
				if(m_addflow.DefNodeProp.TextColor != labelTextColor.BackColor)
				{
					m_addflow.DefNodeProp.TextColor = labelTextColor.BackColor;
				}
				if(m_addflow.DefNodeProp.GradientColor != labelGradientColor.BackColor)
				{
					m_addflow.DefNodeProp.GradientColor = labelGradientColor.BackColor;
				}
				// Same font rule as for a node: a null default font takes the text box font.
				if(m_addflow.DefNodeProp.Font != null)
				{
					if(!m_addflow.DefNodeProp.Font.Equals(textBoxText.Font))
					{
						m_addflow.DefNodeProp.Font = textBoxText.Font;
					}
				}
				else if(textBoxText.Font != null)
				{
					// As in the node branch, the text box never reports a null font, so a null
					// default font gets the inherited one.
					m_addflow.DefNodeProp.Font = textBoxText.Font;
				}
				
			}
		}

		/// <summary>
		/// The dialog opens on the current swatch colour. Cancelling it leaves the swatch, and so
		/// the pending colour, unchanged.
		/// </summary>
		private void buttonFillColor_Click(object sender, System.EventArgs e)
		{
			// A new ColorDialog is made on each click, so custom colours picked in one dialog are
			// not offered in the next.
			ColorDialog dlgColor = new ColorDialog();
			dlgColor.Color = labelFillColor.BackColor;
			// Any result other than OK, such as Cancel, keeps the old swatch.
			if(dlgColor.ShowDialog() == DialogResult.OK)
			{
				labelFillColor.BackColor = dlgColor.Color;
			}
		}

		/// <summary>
		/// Same pattern as the fill colour, for the draw colour swatch.
		/// </summary>
		private void buttonDrawColor_Click(object sender, System.EventArgs e)
		{
			ColorDialog dlgColor = new ColorDialog();
			dlgColor.Color = labelDrawColor.BackColor;
			if(dlgColor.ShowDialog() == DialogResult.OK)
			{
				labelDrawColor.BackColor = dlgColor.Color;
			}
		}

		/// <summary>
		/// Same pattern for the text colour swatch, which OK writes to TextColor.
		/// </summary>
		private void buttonTextColor_Click(object sender, System.EventArgs e)
		{
			ColorDialog dlgColor = new ColorDialog();
			dlgColor.Color = labelTextColor.BackColor;
			if(dlgColor.ShowDialog() == DialogResult.OK)
			{
				labelTextColor.BackColor = dlgColor.Color;
			}
		}

		/// <summary>
		/// Same pattern for the shadow swatch. OK writes this colour together with the shadow
		/// style.
		/// </summary>
		private void buttonShadowColor_Click(object sender, System.EventArgs e)
		{
			ColorDialog dlgColor = new ColorDialog();
			dlgColor.Color = labelShadowColor.BackColor;
			if(dlgColor.ShowDialog() == DialogResult.OK)
			{
				labelShadowColor.BackColor = dlgColor.Color;
			}
		}

		/// <summary>
		/// textBoxText.Font holds the pending font and shows the text in it. Nothing reaches the
		/// node until OK.
		/// </summary>
		private void buttonFont_Click(object sender, System.EventArgs e)
		{
			// A new FontDialog opens on the box's font, which is the loaded font or an earlier
			// pick.
			FontDialog dlgFont = new FontDialog();
			dlgFont.Font = textBoxText.Font;
			if(dlgFont.ShowDialog() == DialogResult.OK)
			{
				// The new font changes how the text box shows its text at once.
				textBoxText.Font = dlgFont.Font;
			}
		}

		/// <summary>
		/// Same pattern for the gradient swatch, which OK writes to GradientColor whether or not
		/// Gradient is checked.
		/// </summary>
		private void buttonGradientColor_Click(object sender, System.EventArgs e)
		{
			ColorDialog dlgColor = new ColorDialog();
			dlgColor.Color = labelGradientColor.BackColor;
			if(dlgColor.ShowDialog() == DialogResult.OK)
			{
				labelGradientColor.BackColor = dlgColor.Color;
			}
		}
	}
}
