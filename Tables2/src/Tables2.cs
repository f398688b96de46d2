/*
 * Shows a diagram of database-style tables in a Norritia.Flow AddFlow control, with File and Edit
 * menus for saving, loading and editing it. Each table node owns a header child and a list of
 * field children, and a "Type" property ("Table", "Header" or "Field") on every node tells the
 * code which role a node plays. That property is written and read through the control's XML
 * extra-data events, so the roles survive saving, loading and the clipboard. New, Open and closing
 * the form all pass through OkToTrash, which asks before unsaved changes are lost. Control events
 * keep the table rules: drawn nodes become tables, fields of one table cannot be linked together,
 * and a resized table keeps room for its rows.
 */
#region Using directives
using System;
using System.Drawing;
using System.Collections;
using System.IO;
using System.Xml;
using System.ComponentModel;
using System.Windows.Forms;
using Norritia.Flow;
#endregion

namespace Tables2
{
    /// <summary>
    /// Description résumée de Form1.
    /// </summary>
    public class Tables2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Side length of every header and field node, and the height of one row when AfterResize
        /// works out the smallest height a table may have.
        /// </summary>
        private const int fieldHeight = 20;

        /// <summary>
        /// Captured from the form's Text in Tables2_Load before MakeCaption first overwrites Text,
        /// so each later caption is built from the design-time title.
        /// </summary>
        string  strProgName;	// Application Name
		/// <summary>
		/// An empty value means the diagram is untitled. FileTitle and SaveFileDlg treat any value
		/// of length 0 or 1 this way.
		/// </summary>
		string	strFileName;	// Full pathname of current file

        private System.ComponentModel.IContainer components;

        internal System.Windows.Forms.MainMenu MainMenu1;
        internal System.Windows.Forms.MenuItem MenuItemFile;
        internal System.Windows.Forms.MenuItem MenuItemFileNew;
        internal System.Windows.Forms.MenuItem MenuItemFileOpen;
        internal System.Windows.Forms.MenuItem MenuItemFileSave;
        internal System.Windows.Forms.MenuItem MenuItemFileSaveAs;
        internal System.Windows.Forms.MenuItem MenuItemFileSeparator2;
        internal System.Windows.Forms.MenuItem MenuItemFileExit;
        internal System.Windows.Forms.MenuItem MenuItemEdit;
        internal System.Windows.Forms.MenuItem MenuItemEditUndo;
        internal System.Windows.Forms.MenuItem MenuItemEditRedo;
        internal System.Windows.Forms.MenuItem MenuItemEditSeparator3;
        internal System.Windows.Forms.MenuItem MenuItemEditCut;
        internal System.Windows.Forms.MenuItem MenuItemEditCopy;
        internal System.Windows.Forms.MenuItem MenuItemEditPaste;
        internal System.Windows.Forms.MenuItem MenuItemEditDelete;
        internal System.Windows.Forms.MenuItem MenuItemEditSeparator1;
        internal System.Windows.Forms.MenuItem MenuItemEditSelectAll;
        internal System.Windows.Forms.MenuItem MenuItemEditSeparator2;
        internal System.Windows.Forms.MenuItem MenuItemEditSelectMode;
        internal System.Windows.Forms.MenuItem MenuItemHelp;
        internal System.Windows.Forms.MenuItem MenuItemHelpAbout;
        /// <summary>
        /// The diagram surface. It owns every table, header, field and link, along with the undo
        /// history and the changed flag.
        /// </summary>
        private Norritia.Flow.AddFlow AddFlow1;

        public Tables2()
        {
            //
            // Requis pour la prise en charge du Concepteur Windows Forms
            //
            InitializeComponent();
        }

        /// <summary>
        /// Sets the control's defaults before any node is created, because AddTable, AddHeader and
        /// AddField all build their nodes from DefNodeProp.
        /// </summary>
        private void Tables2_Load(object sender, System.EventArgs e)
        {
            AddFlow1.Dock = System.Windows.Forms.DockStyle.Fill;
            AddFlow1.BackColor = Color.White;
            AddFlow1.AutoScroll = true;
            AddFlow1.PageUnit = GraphicsUnit.Pixel;
            AddFlow1.IsUnselectableItemHitable = true;
            AddFlow1.DefNodeProp.Shape.Style = ShapeStyle.Rectangle | ShapeStyle.Plane | ShapeStyle.Frame | ShapeStyle.Shadow | ShapeStyle.WinPlane;
            AddFlow1.DefNodeProp.FillColor = Color.LightYellow;
            AddFlow1.DefNodeProp.Dock = DockStyle.Top;
            // Nodes cannot be linked by default. AddField turns both flags back on, so only field
            // nodes can be link ends and tables and headers never can.
            AddFlow1.DefNodeProp.InLinkable = false;
            AddFlow1.DefNodeProp.DrawWidth = 2;
            AddFlow1.DefNodeProp.Alignment = Norritia.Flow.Alignment.TopCenter;
            AddFlow1.DefNodeProp.LabelEdit = false;
            AddFlow1.DefNodeProp.OutLinkable = false;
            AddFlow1.DefNodeProp.HighlightChildren = false;
            AddFlow1.DefLinkProp.Line.Style = LineStyle.SCurve;
            
			//--- construct the window title
			strProgName = Text;
			// Set to an empty string rather than left null, because FileTitle reads its Length and
			// would throw on null.
			strFileName = "";
			MakeCaption();

            // Runs after the caption is built, so the sample diagram appears under the title
            // "Untitled".
            DisplayDiagramExample();
			
        }

        /// <summary>
        /// Builds five sample tables and links some of their fields. AddTable makes the header
        /// Children[0], so each table's fields follow from index 1 in the order they are added.
        /// </summary>
        private void DisplayDiagramExample()
        {
            // adding Table Nodes
            Node toEmp = AddTable("Table1", 33, 20, 100, 133);

            Node toDept = AddTable("Table2", 367, 33, 100, 113);

            Node toSalGrade = AddTable("Table3", 200, 167, 100, 133); 

            Node toJobHist = AddTable("Table4", 533, 267, 100, 153);  

            Node toJob = AddTable("Table5", 733, 67, 100, 134);

            // adding Field Nodes
            AddField(toEmp, "field11");
            AddField(toEmp, "field12");
            AddField(toEmp, "field13");
            AddField(toEmp, "field14");
            AddField(toEmp, "field15");

            AddField(toDept, "field21");
            AddField(toDept, "field22");
            AddField(toDept, "field23");
            AddField(toDept, "field24");

            AddField(toSalGrade, "field31");
            AddField(toSalGrade, "field32");
            AddField(toSalGrade, "field33");
            AddField(toSalGrade, "field34");
            AddField(toSalGrade, "field35");

            AddField(toJobHist, "field41");
            AddField(toJobHist, "field42");
            AddField(toJobHist, "field43");
            AddField(toJobHist, "field44");
            AddField(toJobHist, "field45");
            AddField(toJobHist, "field46");

            AddField(toJob, "field51");
            AddField(toJob, "field52");
            AddField(toJob, "field53");
            AddField(toJob, "field54");
            AddField(toJob, "field55");

            // adding links
            Link link = null;

            // Children[1] of the first table is field11, since the header holds index 0, and
            // Children[4] of the third table is field34. The link therefore runs from field11 to
            // field34.
            link = toEmp.Children[1].OutLinks.Add(toSalGrade.Children[4]);
            link.ArrowDst.Style = ArrowStyle.Diamond3;
            link.ArrowDst.Angle = ArrowAngle.Oblique;

            link = toEmp.Children[4].OutLinks.Add(toDept.Children[2]);
            link.ArrowDst.Style = ArrowStyle.Diamond3;
            link.ArrowDst.Angle = ArrowAngle.Oblique;

            // Index 6 is valid here only because six fields were added to the fourth table. Its
            // header sits at 0 and field46 sits at 6.
            link = toDept.Children[4].OutLinks.Add(toJobHist.Children[6]);
            link.ArrowDst.Style = ArrowStyle.None;
            
            link = toDept.Children[3].OutLinks.Add(toSalGrade.Children[1]);
            link.ArrowDst.Style = ArrowStyle.Diamond3;
            link.ArrowDst.Angle = ArrowAngle.Oblique;
            
            link = toEmp.Children[2].OutLinks.Add(toJobHist.Children[4]);
            link.ArrowDst.Style = ArrowStyle.None;
            
            link = toJobHist.Children[4].OutLinks.Add(toJob.Children[1]);
            link.ArrowDst.Style = ArrowStyle.None;
			
			// Clears the undo history so that the steps which built the sample cannot be undone
			// one by one.
			AddFlow1.ResetUndoRedo();			
		}

		#region Events

		/// <summary>
		/// If the user cancels the prompt, or picks Yes and then cancels the save dialog, OkToTrash
		/// returns false and the form stays open.
		/// </summary>
		private void Tables2_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if (!OkToTrash())
			{	// we cancel Close because non saved changes
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Called when FileNew menu item is chosen
		/// </summary>
		private void MenuItemFileNew_Click(object sender, System.EventArgs e)
		{
			if (!OkToTrash()) return;	// we cancel because unsaved changes exist

			// we start a new diagram
			strFileName = "";
			// Clearing Nodes and then resetting undo and the changed flag leaves an empty,
			// unmodified diagram. Without the reset, the user could undo back into the diagram
			// that was discarded.
			AddFlow1.Nodes.Clear();
			AddFlow1.ResetUndoRedo();
			AddFlow1.SetChangedFlag(false);
			MakeCaption();
		}

		/// <summary>
		/// Called when FileOpen menu item is chosen
		/// </summary>
		private void MenuItemFileOpen_Click(object sender, System.EventArgs e)
		{
			// The check runs before the dialog opens, so a pending save happens before a new file
			// is picked.
			if (!OkToTrash()) return;
			OpenFileDialog openDlg = new OpenFileDialog();

			openDlg.InitialDirectory = Application.StartupPath;
  			openDlg.Filter = "AddFlow Diagrams(*.xml)|*.xml|All Files(*.*)|*.*";
			openDlg.FileName = "*.xml";
			if( openDlg.ShowDialog() == DialogResult.OK )
			{
				// LoadFile updates the file name and caption only if the read succeeds.
				LoadFile(openDlg.FileName);
			}
		}

		/// <summary>
		/// Called when FileSave menu item is chosen
		/// </summary>
		private void MenuItemFileSave_Click(object sender, System.EventArgs e)
		{
			// With no file name yet, Save works like Save As. Otherwise it writes over strFileName
			// without asking.
			if (strFileName.Length == 0) 
			{ 
				SaveFileDlg();
				return;
			}

			// save changes
			SaveFile();
		}

		/// <summary>
		/// Called when FileSaveAs menu item is chosen
		/// </summary>
        private void MenuItemFileSaveAs_Click(object sender, System.EventArgs e)
		{
            SaveFileDlg();
        }

        /// <summary>
        /// Called when FileExit menu item is chosen
        /// </summary>
        private void MenuItemFileExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// User clicks on Edit menu
        /// </summary>
        private void MenuItemEdit_Popup(object sender, System.EventArgs e)
        {
            // Each item's Enabled state is worked out again every time the menu opens, from the
            // current undo stack, selection and clipboard. Nothing needs to update these items
            // while the user edits.
            MenuItemEditUndo.Enabled = AddFlow1.CanUndo;
            MenuItemEditRedo.Enabled = AddFlow1.CanRedo;
            MenuItemEditSelectAll.Enabled = AddFlow1.Nodes.Count > 0;
            MenuItemEditCut.Enabled = AddFlow1.SelectedItems.Count > 0;
            MenuItemEditCopy.Enabled = AddFlow1.SelectedItems.Count > 0;
            // Paste is enabled only when the clipboard holds data in the format that
            // MenuItemEditCopy_Click stores.
            MenuItemEditPaste.Enabled = Clipboard.ContainsData("AddFlow.XMLFormat");
            MenuItemEditDelete.Enabled = AddFlow1.SelectedItems.Count > 0;
        }

        /// <summary>
        /// Called when EditUndo menu item is chosen
        /// </summary>
        private void MenuItemEditUndo_Click(object sender, System.EventArgs e)
        {
            AddFlow1.Undo();
        }

        /// <summary>
        /// Called when EditRedo menu item is chosen
        /// </summary>
        private void MenuItemEditRedo_Click(object sender, System.EventArgs e)
        {
            AddFlow1.Redo();
        }

        /// <summary>
        /// Called when EditCut menu item is chosen
        /// </summary>
        private void MenuItemEditCut_Click(object sender, System.EventArgs e)
        {
            // Copy must run before Delete. Once the items are deleted there is no selection left
            // to copy.
            MenuItemEditCopy_Click(sender, e);
            MenuItemEditDelete_Click(sender, e);
        }

		/// <summary>
		/// Called when EditCopy menu item is chosen
		/// </summary>
		private void MenuItemEditCopy_Click(object sender, System.EventArgs e)
		{            
            // SkipUndo is on while selection and Selectable are changed for the copy, and turned
            // off again at the end. This keeps those temporary changes out of the undo history.
            AddFlow1.SkipUndo = true;
            // Gathers the children of every selected item: the header and fields of each selected
            // table. They are selected for a short time so that WriteXml writes them with their
            // parent.
            ArrayList headerNodes = new ArrayList();
            foreach (Item item in AddFlow1.SelectedItems)
            {
                foreach (Node node in item.Children)
                    headerNodes.Add(node);
            }
            // Header nodes must be serialized
            foreach (Item item in headerNodes)
            {
                // Headers are created unselectable, so Selectable has to be turned on first or
                // setting Selected would have no effect on them.
                item.Selectable = true;
                item.Selected = true;
            }
                
            MemoryStream output = new MemoryStream();
            XmlTextWriter writer = new XmlTextWriter(output, null);
            // The XML goes into a MemoryStream that is placed on the clipboard under the custom
            // "AddFlow.XMLFormat" name. Paste looks for that same name.
            AddFlow1.WriteXml(writer, true, false);
            DataObject o = new DataObject();
            o.SetData("AddFlow.XMLFormat", output);
            Clipboard.SetDataObject(o, true);

            // Unserialize unselectable header nodes
            foreach (Item item in headerNodes)
            {
                // Every collected child is deselected again, but only headers are made
                // unselectable once more. Fields keep whatever Selectable value they now have.
                item.Selected = false;
                if (IsHeader((Node)item))
                    item.Selectable = false;
            };
            
            AddFlow1.SkipUndo = false;
		}

		/// <summary>
		/// Called when EditPaste menu item is chosen
		/// </summary>
		private void MenuItemEditPaste_Click(object sender, System.EventArgs e)
		{
			// The stream is cast back to MemoryStream because Copy stored a MemoryStream under
			// this format.
			IDataObject o = Clipboard.GetDataObject();
            if (o.GetDataPresent("AddFlow.XMLFormat"))
            {
                AddFlow1.SelectedItems.Clear();

                MemoryStream output = (MemoryStream)o.GetData("AddFlow.XMLFormat");
                // The clipboard may hand back the very stream that Copy wrote, left at its end.
                output.Position = 0;

                // The read and the move of the pasted items are grouped between BeginAction and
                // the EndAction at the end of this block.
                AddFlow1.BeginAction(1003);
                XmlTextReader reader = new XmlTextReader(output);
                reader.WhitespaceHandling = WhitespaceHandling.None;
                // With no resolver, the reader does not fetch external resources such as DTDs
                // named in the XML.
                reader.XmlResolver = null;
                AddFlow1.ReadXml(reader, true, false, false);
                reader.Close();

                // Collects the pasted non-table nodes (headers and fields) so that they can be
                // deselected afterwards and the headers made unselectable, as in Copy.
                ArrayList headerNodes = new ArrayList();

                // move slightly copied group
                float ofsx = AddFlow1.Grid.Size.Width;
                float ofsy = AddFlow1.Grid.Size.Height;
                foreach (Item item in AddFlow1.SelectedItems)
                {
                    if (item is Node)
                    {
                        Node node = (Node)item;
                        if (!IsTableNode(node))
                            headerNodes.Add(node);
                        // For example, with a 10 by 10 grid, a table copied from (33, 20) is
                        // pasted at (43, 30).
                        node.Location = new PointF(node.Location.X + ofsx, node.Location.Y + ofsy);
                    }
                    else
                    {
                        Link link = (Link)item;
                        // The first and last points of a link are moved only when AdjustOrg or
                        // AdjustDst is set on it. Otherwise those end points are left as they are.
                        if (link.AdjustOrg)
                        {
                            PointF pt = link.Points[0];
                            link.Points[0] = new PointF(pt.X + ofsx, pt.Y + ofsy);
                        }
                        // The inner bend points are always moved, from index 1 up to the one
                        // before last. A link with only two points has none.
                        for (int i=1; i < link.Points.Count-1; i++)
                        {
                            PointF pt = link.Points[i];
                            link.Points[i] = new PointF(pt.X + ofsx, pt.Y + ofsy);
                        }
                        if (link.AdjustDst)
                        {
                            PointF pt = link.Points[link.Points.Count-1];
                            link.Points[link.Points.Count-1] = new PointF(pt.X + ofsx, pt.Y + ofsy);
                        }                    
                    }
                }
                foreach (Item item in headerNodes)
                {
                    item.Selected = false;
                    // The cast is valid because only Node items were added to headerNodes.
                    if (IsHeader((Node)item))
                        item.Selectable = false;
                };
                AddFlow1.EndAction();
            }
		}
		
		/// <summary>
		/// Called when EditDelete menu item is chosen
		/// </summary>
		private void MenuItemEditDelete_Click(object sender, System.EventArgs e)
		{
            // DeleteSel acts on the current selection, so Cut only removes what Copy has just
            // placed on the clipboard.
            AddFlow1.DeleteSel();
		}

		/// <summary>
		/// Called when EditSelectAll menu item is chosen
		/// </summary>
		private void MenuItemEditSelectAll_Click(object sender, System.EventArgs e)
		{
			// select all components
			foreach (Item a in AddFlow1.Items)
			{
				// Headers are unselectable, so setting Selected on them may have no effect.
				// Clicking a header selects its table in AddFlow1_MouseDown instead.
				a.Selected = true;
			}
		}

		/// <summary>
		/// Called when EditSelectMode menu item is chosen
		/// </summary>
		private void MenuItemEditSelectMode_Click(object sender, System.EventArgs e)
		{
			// permutation: checked or not
			if (AddFlow1.MouseAction == MouseAction.Select)
				AddFlow1.MouseAction = MouseAction.Edit;
			else
				AddFlow1.MouseAction = MouseAction.Select;

			// The check mark is read back from MouseAction after the toggle, so it shows the mode
			// actually in effect.
			MenuItemEditSelectMode.Checked = AddFlow1.MouseAction==MouseAction.Select;
		}

		/// <summary>
		/// Displays the information box
		/// </summary>
		private void MenuItemHelpAbout_Click(object sender, System.EventArgs e)
		{
            MessageBox.Show("AddFlow for WinForms: Tables2 Sample\r\nCopyright © 2003-2011 Contoso Software");
		}

		/// <summary>
		/// User wants to save the generated file under a new name. Displays the SaveAs
		/// dialog. Returns false if user cancels operation.
		/// </summary>
		private bool SaveFileDlg()
		{
			// Returns true only after the file is written. OkToTrash passes this result on, so
			// cancelling here also cancels New, Open or closing the form.
			SaveFileDialog saveDlg = new SaveFileDialog();
			
			// Offers the current name when there is one. Otherwise it offers the "*.xml" pattern.
			if (strFileName.Length > 1)
				saveDlg.FileName = strFileName;	//--- set initial file name
			else
				saveDlg.FileName = "*.xml";

			saveDlg.Filter = "AddFlow Diagrams(*.xml)|*.xml|All Files(*.*)|*.*";
			saveDlg.InitialDirectory = Application.StartupPath;
			if( saveDlg.ShowDialog() == DialogResult.OK )
			{
				strFileName = saveDlg.FileName;
				SaveFile();
				MakeCaption();
				return true;
			}
			return false;
		}

		/// <summary>
		/// Open a diagram
		/// </summary>
		/// <param name="strFileName"> file name</param>
		private void LoadFile(string strFileName)
		{
			// The undo history and the nodes are cleared before reading. If the read fails, the
			// previous diagram is not restored: the catch only reports the error and marks the
			// diagram untitled.
			AddFlow1.ResetUndoRedo();
			AddFlow1.Nodes.Clear();
			// The parameter hides the field of the same name, which is why the field is written as
			// this.strFileName below.
			XmlTextReader iFile = new XmlTextReader(strFileName);
            iFile.WhitespaceHandling = WhitespaceHandling.None;
            iFile.XmlResolver = null;
			try
			{
				AddFlow1.ReadXml(iFile);
			}
			catch (Exception ex)
			{
				// Any exception from ReadXml ends up here. The finally block still closes the
				// reader after the early return.
				MessageBox.Show(ex.Message, strProgName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.strFileName = "";
				MakeCaption();
				return;
			}
			finally
			{
				iFile.Close();
			}
			// A freshly loaded diagram counts as unchanged, so closing straight away will not ask
			// to save.
			AddFlow1.SetChangedFlag(false);
			// The field is set only after the read returns; a read that fails leaves the diagram
			// untitled.
			this.strFileName = strFileName;
			MakeCaption();
		}

		/// <summary>
		/// Save diagram in a file
		/// </summary>
		private void SaveFile()
		{
			// Writes to strFileName, which must already be set. Save and SaveFileDlg make sure of
			// that before calling here.
			XmlTextWriter oFile = new XmlTextWriter(strFileName, null);
			oFile.Formatting = Formatting.Indented;
			AddFlow1.WriteXml(oFile);
			oFile.Close();
			// Clearing the changed flag after the write is what lets OkToTrash skip its prompt
			// until the next edit.
			AddFlow1.SetChangedFlag(false);
		}

		/// <summary>
		/// Update main window caption
		/// </summary>
		private void MakeCaption()
		{
			Text = strProgName + " - " + FileTitle();
		}

		/// <summary>
		/// Return caption of current file
		/// </summary>
		private string FileTitle()
		{
			// Only the name part of the full path is shown. For example, a path ending in
			// "\data\a.xml" gives "a.xml".
			if (strFileName.Length > 1)
				return Path.GetFileName(strFileName);
			else
				return "Untitled";
		}

		/// <summary>
		/// Displays a dialog to confirm that we trash the current diagram
		/// </summary>
		/// <returns>true if we trash the diagram</returns>
		private bool OkToTrash()
		{
			// An unchanged diagram can be discarded without asking anything.
			if (!AddFlow1.IsChanged) return true;
			
			DialogResult res = MessageBox.Show("The diagram in the " + FileTitle() + " file has changed.\r\n\r\nDo you want to save the changes?", strProgName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
			switch(res)
			{
				case DialogResult.Yes:
					// Choosing Yes always opens the Save As dialog, even when the diagram already
					// has a file name. The result depends on whether that dialog is confirmed.
					return SaveFileDlg();
				case DialogResult.No: // we trash..
					return true;
				default: // cancel
					return false;
			}
		}

        /// <summary>
        /// Add a Table node and a Header child node on it
        /// </summary>
        /// <param name="header">header's name</param>
        /// <param name="x">x-coordinates</param>
        /// <param name="y">y-coordinates</param>
        /// <param name="cx">width of the node</param>
        /// <param name="cy">height of the node</param>
        /// <returns>return the item was added</returns>
        private Node AddTable(string header, float x, float y, float cx, float cy)
        {
            // The table node is the container that its header and fields are later parented to.
            // Its "Type" marks it as the node that IsTableNode recognizes.
            Node tableNode = new Node(x, y, cx, cy, AddFlow1.DefNodeProp);
            tableNode.Properties["Type"].Value = "Table";
            AddFlow1.Nodes.Add(tableNode);

            // The header is added before any field, so it is always the table's Children[0].
            // GetHeader and the indices in DisplayDiagramExample rely on this.
            AddHeader(tableNode, header);

            return tableNode;
        }

        /// <summary>
        /// Add Header node as a child of the table node
        /// </summary>
        /// <param name="tableNode">parent node</param>
        /// <param name="headerName">header's name</param>
        /// <returns>return the item was added</returns>
        private Node AddHeader(Node tableNode, string headerName)
        {           
            // Headers and fields are created at (0, 0) with fieldHeight sides. Since
            // DefNodeProp.Dock is set to Top in Tables2_Load, their final place inside the table
            // is left to the control.
            Node headerNode = new Node(0, 0, fieldHeight, fieldHeight, headerName, AddFlow1.DefNodeProp);
            // An unselectable header cannot be picked on its own. A left click on it selects its
            // table in AddFlow1_MouseDown.
            headerNode.Selectable = false;
            headerNode.Tooltip = headerName;
            headerNode.FillColor = Color.LightGreen;
            headerNode.DrawColor = Color.Transparent;
            headerNode.Logical = false;
            headerNode.LabelEdit = false;
            headerNode.Properties["Type"].Value = "Header";
            AddFlow1.Nodes.Add(headerNode);
            // The node is added to Nodes first and then given its parent, which puts it into the
            // table's Children in the order it was added.
            headerNode.Parent = tableNode;

            return headerNode;
        }

        /// <summary>
        /// Add Field Node as a child of the table node
        /// </summary>
        /// <param name="tableNode">parent node</param>
        /// <param name="fieldName">field's name</param>
        /// <returns>return the item was added</returns>
        private Node AddField(Node tableNode, string fieldName)
        {
            Node fieldNode = new Node(0, 0, fieldHeight, fieldHeight, fieldName, AddFlow1.DefNodeProp);
            fieldNode.DrawColor = Color.Transparent;
            fieldNode.Alignment = Norritia.Flow.Alignment.MiddleRight;
            fieldNode.Logical = false;
            // These override the DefNodeProp values set to false in Tables2_Load, which makes
            // fields the only nodes that links can start or end on.
            fieldNode.InLinkable = true;
            fieldNode.OutLinkable = true;
            fieldNode.LabelEdit = false;
            fieldNode.Properties["Type"].Value = "Field";
            AddFlow1.Nodes.Add(fieldNode);
            // Each new field goes after the existing children. With a header and five fields, the
            // next field becomes Children[6].
            fieldNode.Parent = tableNode;

            return fieldNode;
        }

        /// <summary>
        /// return true when node is a table node (refer by type property)
        /// </summary>
        /// <param name="node">node</param>
        private bool IsTableNode(Node node)
        {
            // All three type tests compare the "Type" string. A node whose value was never set, or
            // was not read back from XML, matches none of them.
            return (string)node.Properties["Type"].Value == "Table";
        }

        /// <summary>
        /// return true when node is a field node (refer by type property)
        /// </summary>
        /// <param name="node">node</param>
        private bool IsField(Node node)
        {
            return (string)node.Properties["Type"].Value == "Field";
        }

        /// <summary>
        /// return true when node is a header node (refer by type property)
        /// </summary>
        /// <param name="node">node</param>
        private bool IsHeader(Node node)
        {
            return (string)node.Properties["Type"].Value == "Header";
        }

        /// <summary>
        /// get the header node of the table node
        /// </summary>
        /// <param name="node">node</param>
        /// <returns>node or null</returns>
        private Node GetHeader(Node node)
        {
            // Relies on AddHeader's rule that the header comes first. A table with no children, or
            // whose first child is not a header, gives null.
            if (node.Children.Count > 0 && IsHeader(node.Children[0]))
                return node.Children[0];
            return null;
        }

        /// <summary>
        /// return true when node1 and node2 are in the same node (my mean parent)
        /// </summary>
        /// <param name="node1">org node or dst node</param>
        /// <param name="node2">org node or dst node</param>
        /// <returns>bool</returns>
        private bool IsSameTable(Node node1, Node node2)
        {
            // The non-null check keeps two top-level nodes, whose Parent is null for both, from
            // counting as one table.
            return node1.Parent == node2.Parent && node2.Parent != null;
        }

        /// <summary>
        /// The control raises this before it creates a link the user drew. Setting Cancel stops
        /// links between two fields of the same table.
        /// </summary>
        private void AddFlow1_BeforeAddLink(object sender, BeforeAddLinkEventArgs e)
        {
            // Fields in the same table can't be connected
            if (IsSameTable(e.Org, e.Dst))
                e.Cancel.Cancel = true;
        }

        /// <summary>
        /// The node the user drew is always cancelled and replaced by a table with an empty header,
        /// using the drawn rectangle. Building it inside one action keeps the table and its header
        /// together as one step for undo.
        /// </summary>
        private void AddFlow1_BeforeAddNode(object sender, BeforeAddNodeEventArgs e)
        {
            e.Cancel.Cancel = true;
            AddFlow1.BeginAction(1005);
            AddTable("", e.Rect.Left, e.Rect.Top, e.Rect.Width, e.Rect.Height);
            AddFlow1.EndAction();
        }

        /// <summary>
        /// Only a selected table is checked. It must be at least fieldHeight tall for each child,
        /// header included.
        /// </summary>
        private void AddFlow1_AfterResize(object sender, EventArgs e)
        {
            Item item = AddFlow1.SelectedItem;
            if (item is Node)
            {
                Node node = (Node)item;
                if (IsTableNode(node))
                {
                    // The height fix is added to the resize action just made, so undoing the
                    // resize also undoes the fix.
                    AddFlow1.AddToLastAction();
                    // With a header and five fields (6 children) the smallest height is 120. A
                    // table dragged to 100 is set to 6 * 20 + 20 / 2 = 130, the integer division
                    // giving 10.
                    if (node.Rect.Height < node.Children.Count * fieldHeight)
                        node.Rect = new RectangleF(node.Rect.Location, node.Rect.Size) { Height = node.Children.Count * fieldHeight + fieldHeight / 2 }; // include needed height when handle is dragged
                    AddFlow1.EndAction();
                }
            }
        }
        /// <summary>
        /// Handles the element that AddFlow1_WriteXMLNodeExtraData writes. Without it, loaded or
        /// pasted nodes would have no "Type" and the IsTableNode, IsHeader and IsField tests would
        /// fail on them.
        /// </summary>
        private void AddFlow1_ReadXMLNodeExtraData(object sender, ReadXMLNodeExtraDataEventArgs e)
        {
            if (e.Reader.Name == "Type")
                e.Node.Properties["Type"].Value = e.Reader.ReadElementContentAsString();
        }

        private void AddFlow1_WriteXMLNodeExtraData(object sender, WriteXMLNodeExtraDataEventArgs e)
        {
            // Writes each node's role as a "Type" element. This happens for file saves and for the
            // clipboard stream written in Copy.
            e.Writer.WriteElementString("Type", (string)e.Node.Properties["Type"].Value);
        }

        private void AddFlow1_MouseDown(object sender, MouseEventArgs e)
        {
            // Any previous context menu is disposed and a new one built on each right click. The
            // menu appears only when the pointer is on a table node.
            if (e.Button == MouseButtons.Right)
            {
                if (AddFlow1.ContextMenu != null)
                    AddFlow1.ContextMenu.Dispose();

                if (AddFlow1.PointedItem != null && AddFlow1.PointedItem is Node)
                {
                    Node node = (Node)AddFlow1.PointedItem;
                    if (IsTableNode(node))
                    {
                        AddFlow1.ContextMenu = new ContextMenu();
                        EventHandler clickHeader = new EventHandler(OnClickHeader);
                        MenuItem headerItem = new MenuItem("Header...", clickHeader);
                        // The table node is stored in each menu item's Tag. OnClickHeader and
                        // OnClickAddField read it back from the sender, since PointedItem may have
                        // changed by the time an item is clicked.
                        headerItem.Tag = node;
                        AddFlow1.ContextMenu.MenuItems.Add(headerItem);

                        EventHandler clickAddField = new EventHandler(OnClickAddField);
                        MenuItem addFieldItem = new MenuItem("Add Field...", clickAddField);
                        addFieldItem.Tag = node;
                        AddFlow1.ContextMenu.MenuItems.Add(addFieldItem);
                        AddFlow1.ContextMenu.Show(this, new Point(e.X, e.Y));
                    }
                }
            }
            else
            {
                if (AddFlow1.PointedItem != null && AddFlow1.PointedItem is Node)
                {
                    Node node = (Node)AddFlow1.PointedItem;
                    // Headers cannot be selected, so a click on one is redirected to select the
                    // table that owns it.
                    if (IsHeader(node))
                    {
                        Node tableNode;
                        tableNode = node.Parent as Node;
                        if (tableNode != null)
                            tableNode.Selected = true;
                    }
                }
            }
        }

        private void OnClickHeader(object sender, EventArgs e)
        {
            // Opens the Header dialog. On OK, its text replaces the header text of the table
            // stored in the menu item's Tag.
            Header dlg = new Header();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                string text = dlg.textBoxHeader.Text;
                // The table node that was right-clicked is kept in the menu item's Tag.
                Item pointed = ((MenuItem)sender).Tag as Item;
                if (pointed != null && pointed is Node)
                {
                    Node tableNode = (Node)pointed;
                    // GetHeader finds the header at Children[0] of the table.
                    Node headerNode = GetHeader(tableNode);
                    headerNode.Text = text;
                }
            }
        }

        private void OnClickAddField(object sender, EventArgs e)
        {
            // On OK, adds a field with the entered name to the table stored in the menu item's
            // Tag, grouped as a single action so one Undo removes it.
            Field dlg = new Field();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                string text = dlg.textBoxField.Text;
                Item pointed = ((MenuItem)sender).Tag as Item;
                if (pointed != null && pointed is Node)
                {
                    Node tableNode = (Node)pointed;
                    AddFlow1.BeginAction(1000);
                    AddField(tableNode, text);
                    AddFlow1.EndAction();
                }
            }        
        }
        #endregion Events

        #region code généré par le Concepteur Windows Forms
        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The components container is disposed only on an explicit Dispose. The base class
            // releases the form's own resources either way.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Méthode pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MainMenu1 = new System.Windows.Forms.MainMenu(this.components);
            this.MenuItemFile = new System.Windows.Forms.MenuItem();
            this.MenuItemFileNew = new System.Windows.Forms.MenuItem();
            this.MenuItemFileOpen = new System.Windows.Forms.MenuItem();
            this.MenuItemFileSave = new System.Windows.Forms.MenuItem();
            this.MenuItemFileSaveAs = new System.Windows.Forms.MenuItem();
            this.MenuItemFileSeparator2 = new System.Windows.Forms.MenuItem();
            this.MenuItemFileExit = new System.Windows.Forms.MenuItem();
            this.MenuItemEdit = new System.Windows.Forms.MenuItem();
            this.MenuItemEditUndo = new System.Windows.Forms.MenuItem();
            this.MenuItemEditRedo = new System.Windows.Forms.MenuItem();
            this.MenuItemEditSeparator3 = new System.Windows.Forms.MenuItem();
            this.MenuItemEditCut = new System.Windows.Forms.MenuItem();
            this.MenuItemEditCopy = new System.Windows.Forms.MenuItem();
            this.MenuItemEditPaste = new System.Windows.Forms.MenuItem();
            this.MenuItemEditDelete = new System.Windows.Forms.MenuItem();
            this.MenuItemEditSeparator1 = new System.Windows.Forms.MenuItem();
            this.MenuItemEditSelectAll = new System.Windows.Forms.MenuItem();
            this.MenuItemEditSeparator2 = new System.Windows.Forms.MenuItem();
            this.MenuItemEditSelectMode = new System.Windows.Forms.MenuItem();
            this.MenuItemHelp = new System.Windows.Forms.MenuItem();
            this.MenuItemHelpAbout = new System.Windows.Forms.MenuItem();
            this.AddFlow1 = new Norritia.Flow.AddFlow();
            this.SuspendLayout();
            // 
            // MainMenu1
            // 
            this.MainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItemFile,
            this.MenuItemEdit,
            this.MenuItemHelp});
            // 
            // MenuItemFile
            // 
            this.MenuItemFile.Index = 0;
            this.MenuItemFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItemFileNew,
            this.MenuItemFileOpen,
            this.MenuItemFileSave,
            this.MenuItemFileSaveAs,
            this.MenuItemFileSeparator2,
            this.MenuItemFileExit});
            this.MenuItemFile.Text = "&File";
            // 
            // MenuItemFileNew
            // 
            this.MenuItemFileNew.Index = 0;
            this.MenuItemFileNew.Text = "&New";
            this.MenuItemFileNew.Click += new System.EventHandler(this.MenuItemFileNew_Click);
            // 
            // MenuItemFileOpen
            // 
            this.MenuItemFileOpen.Index = 1;
            this.MenuItemFileOpen.Text = "&Open...";
            this.MenuItemFileOpen.Click += new System.EventHandler(this.MenuItemFileOpen_Click);
            // 
            // MenuItemFileSave
            // 
            this.MenuItemFileSave.Index = 2;
            this.MenuItemFileSave.Text = "&Save";
            this.MenuItemFileSave.Click += new System.EventHandler(this.MenuItemFileSave_Click);
            // 
            // MenuItemFileSaveAs
            // 
            this.MenuItemFileSaveAs.Index = 3;
            this.MenuItemFileSaveAs.Text = "Save &As...";
            this.MenuItemFileSaveAs.Click += new System.EventHandler(this.MenuItemFileSaveAs_Click);
            // 
            // MenuItemFileSeparator2
            // 
            this.MenuItemFileSeparator2.Index = 4;
            this.MenuItemFileSeparator2.Text = "-";
            // 
            // MenuItemFileExit
            // 
            this.MenuItemFileExit.Index = 5;
            this.MenuItemFileExit.Text = "E&xit";
            this.MenuItemFileExit.Click += new System.EventHandler(this.MenuItemFileExit_Click);
            // 
            // MenuItemEdit
            // 
            this.MenuItemEdit.Index = 1;
            this.MenuItemEdit.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItemEditUndo,
            this.MenuItemEditRedo,
            this.MenuItemEditSeparator3,
            this.MenuItemEditCut,
            this.MenuItemEditCopy,
            this.MenuItemEditPaste,
            this.MenuItemEditDelete,
            this.MenuItemEditSeparator1,
            this.MenuItemEditSelectAll,
            this.MenuItemEditSeparator2,
            this.MenuItemEditSelectMode});
            this.MenuItemEdit.Text = "&Edit";
            this.MenuItemEdit.Popup += new System.EventHandler(this.MenuItemEdit_Popup);
            // 
            // MenuItemEditUndo
            // 
            this.MenuItemEditUndo.Index = 0;
            this.MenuItemEditUndo.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
            this.MenuItemEditUndo.Text = "&Undo";
            this.MenuItemEditUndo.Click += new System.EventHandler(this.MenuItemEditUndo_Click);
            // 
            // MenuItemEditRedo
            // 
            this.MenuItemEditRedo.Index = 1;
            this.MenuItemEditRedo.Shortcut = System.Windows.Forms.Shortcut.CtrlY;
            this.MenuItemEditRedo.Text = "&Redo";
            this.MenuItemEditRedo.Click += new System.EventHandler(this.MenuItemEditRedo_Click);
            // 
            // MenuItemEditSeparator3
            // 
            this.MenuItemEditSeparator3.Index = 2;
            this.MenuItemEditSeparator3.Text = "-";
            // 
            // MenuItemEditCut
            // 
            this.MenuItemEditCut.Index = 3;
            this.MenuItemEditCut.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            this.MenuItemEditCut.Text = "Cu&t";
            this.MenuItemEditCut.Click += new System.EventHandler(this.MenuItemEditCut_Click);
            // 
            // MenuItemEditCopy
            // 
            this.MenuItemEditCopy.Index = 4;
            this.MenuItemEditCopy.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            this.MenuItemEditCopy.Text = "&Copy";
            this.MenuItemEditCopy.Click += new System.EventHandler(this.MenuItemEditCopy_Click);
            // 
            // MenuItemEditPaste
            // 
            this.MenuItemEditPaste.Index = 5;
            this.MenuItemEditPaste.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            this.MenuItemEditPaste.Text = "&Paste";
            this.MenuItemEditPaste.Click += new System.EventHandler(this.MenuItemEditPaste_Click);
            // 
            // MenuItemEditDelete
            // 
            this.MenuItemEditDelete.Index = 6;
            this.MenuItemEditDelete.Shortcut = System.Windows.Forms.Shortcut.Del;
            this.MenuItemEditDelete.Text = "&Delete";
            this.MenuItemEditDelete.Click += new System.EventHandler(this.MenuItemEditDelete_Click);
            // 
            // MenuItemEditSeparator1
            // 
            this.MenuItemEditSeparator1.Index = 7;
            this.MenuItemEditSeparator1.Text = "-";
            // 
            // MenuItemEditSelectAll
            // 
            this.MenuItemEditSelectAll.Index = 8;
            this.MenuItemEditSelectAll.Text = "Select &All";
            this.MenuItemEditSelectAll.Click += new System.EventHandler(this.MenuItemEditSelectAll_Click);
            // 
            // MenuItemEditSeparator2
            // 
            this.MenuItemEditSeparator2.Index = 9;
            this.MenuItemEditSeparator2.Text = "-";
            // 
            // MenuItemEditSelectMode
            // 
            this.MenuItemEditSelectMode.Index = 10;
            this.MenuItemEditSelectMode.Text = "&Select mode";
            this.MenuItemEditSelectMode.Click += new System.EventHandler(this.MenuItemEditSelectMode_Click);
            // 
            // MenuItemHelp
            // 
            this.MenuItemHelp.Index = 2;
            this.MenuItemHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItemHelpAbout});
            this.MenuItemHelp.Text = "&?";
            // 
            // MenuItemHelpAbout
            // 
            this.MenuItemHelpAbout.Index = 0;
            this.MenuItemHelpAbout.Text = "&About...";
            this.MenuItemHelpAbout.Click += new System.EventHandler(this.MenuItemHelpAbout_Click);
            // 
            // AddFlow1
            // 
            this.AddFlow1.Location = new System.Drawing.Point(27, 30);
            this.AddFlow1.Name = "AddFlow1";
            this.AddFlow1.Size = new System.Drawing.Size(238, 192);
            this.AddFlow1.TabIndex = 0;
            this.AddFlow1.ReadXMLNodeExtraData += new Norritia.Flow.AddFlow.ReadXMLNodeExtraDataEventHandler(this.AddFlow1_ReadXMLNodeExtraData);
            this.AddFlow1.BeforeAddNode += new Norritia.Flow.AddFlow.BeforeAddNodeEventHandler(this.AddFlow1_BeforeAddNode);
            this.AddFlow1.BeforeAddLink += new Norritia.Flow.AddFlow.BeforeAddLinkEventHandler(this.AddFlow1_BeforeAddLink);
            this.AddFlow1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AddFlow1_MouseDown);
            this.AddFlow1.AfterResize += new Norritia.Flow.AddFlow.AfterResizeEventHandler(this.AddFlow1_AfterResize);
            this.AddFlow1.WriteXMLNodeExtraData += new Norritia.Flow.AddFlow.WriteXMLNodeExtraDataEventHandler(this.AddFlow1_WriteXMLNodeExtraData);
            // 
            // Tables2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(692, 345);
            this.Controls.Add(this.AddFlow1);
            this.Menu = this.MainMenu1;
            this.Name = "Tables2";
            this.Text = "Tables2";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Tables2_FormClosing);
            this.Load += new System.EventHandler(this.Tables2_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
