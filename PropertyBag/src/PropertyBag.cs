/*
 * Hosts an AddFlow diagram in a form with File, Edit, Data and help menus, and gives each added
 * node Comment and Author properties. The two fields hold the program name and the current file
 * path, and an empty path means an untitled diagram. New, Open and closing the form all call
 * OkToTrash first, which may save through SaveFileDlg. Copy puts the selection on the clipboard as
 * XML under the AddFlow.XMLFormat name, and Paste reads it back and shifts it by one grid cell.
 * The node properties travel into saved files through the extra-data write and read handlers, and
 * the NodeData dialog edits them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Norritia.Flow;
using System.Xml;
using System.IO;

namespace PropertyBag {
    public class PropertyBag : Form {
        //
        // Required by the Windows Form Designer
        //        
        private System.ComponentModel.IContainer components;

        //
        // Clean up any resources being used.
        //        
        protected override void Dispose(bool disposing) {
            if ( disposing ) {
                if ( components != null ) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        //
        // Required method for Designer support - do not modify
        // the contents of this method with the code editor.
        //        
        internal MainMenu MainMenu1;

        internal MenuItem MenuItemFile;

        internal MenuItem MenuItemFileNew;
        internal MenuItem MenuItemFileOpen;
        internal MenuItem MenuItemFileSave;
        internal MenuItem MenuItemFileSaveAs;
        internal MenuItem MenuItemFileSeparator2;
        internal MenuItem MenuItemFileExit;

        internal MenuItem MenuItemEdit;

        internal MenuItem MenuItemEditUndo;
        internal MenuItem MenuItemEditRedo;
        internal MenuItem MenuItemEditSeparator3;
        internal MenuItem MenuItemEditCut;
        internal MenuItem MenuItemEditCopy;
        internal MenuItem MenuItemEditPaste;
        internal MenuItem MenuItemEditDelete;
        internal MenuItem MenuItemEditSeparator1;
        internal MenuItem MenuItemEditSelectAll;
        internal MenuItem MenuItemEditSeparator2;
        internal MenuItem MenuItemEditSelectMode;

        internal MenuItem MenuItemHelp;

        internal MenuItem MenuItemHelpAbout;
        private AddFlow AddFlow1;
        private MenuItem MenuItemData;
        private MenuItem MenuItemDataNodeCustomData;

        private void InitializeComponent() {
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
            this.MenuItemData = new System.Windows.Forms.MenuItem();
            this.MenuItemDataNodeCustomData = new System.Windows.Forms.MenuItem();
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
            this.MenuItemData,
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
            // MenuItemData
            // 
            this.MenuItemData.Index = 2;
            this.MenuItemData.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItemDataNodeCustomData});
            this.MenuItemData.Text = "&Data";
            this.MenuItemData.Popup += new System.EventHandler(this.MenuItemData_Popup);
            // 
            // MenuItemDataNodeCustomData
            // 
            this.MenuItemDataNodeCustomData.Index = 0;
            this.MenuItemDataNodeCustomData.Text = "&Node custom data...";
            this.MenuItemDataNodeCustomData.Click += new System.EventHandler(this.MenuItemDataNodeCustomData_Click);
            // 
            // MenuItemHelp
            // 
            this.MenuItemHelp.Index = 3;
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
            this.AddFlow1.Location = new System.Drawing.Point(32, 27);
            this.AddFlow1.Name = "AddFlow1";
            this.AddFlow1.Size = new System.Drawing.Size(202, 150);
            this.AddFlow1.TabIndex = 0;
            this.AddFlow1.ReadXMLNodeExtraData += new Norritia.Flow.AddFlow.ReadXMLNodeExtraDataEventHandler(this.AddFlow1_ReadXMLNodeExtraData);
            this.AddFlow1.AfterAddNode += new Norritia.Flow.AddFlow.AfterAddNodeEventHandler(this.AddFlow1_AfterAddNode);
            this.AddFlow1.WriteXMLNodeExtraData += new Norritia.Flow.AddFlow.WriteXMLNodeExtraDataEventHandler(this.AddFlow1_WriteXMLNodeExtraData);
            this.AddFlow1.DoubleClick += new System.EventHandler(this.AddFlow1_DoubleClick);
            // 
            // PropertyBag
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(606, 305);
            this.Controls.Add(this.AddFlow1);
            this.Menu = this.MainMenu1;
            this.Name = "PropertyBag";
            this.Text = "PropertyBag";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PropertyBag_FormClosing);
            this.Load += new System.EventHandler(this.PropertyBag_Load);
            this.ResumeLayout(false);

        }

        #endregion

        public PropertyBag() {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();
        }
        /// <summary>
        /// The program name is read from the caption set in InitializeComponent before MakeCaption
        /// overwrites it; in the other order the name would carry its own " - Untitled" suffix. The
        /// empty path set here lets the later Length checks run on a non-null string.
        /// </summary>
        private void PropertyBag_Load(object sender, EventArgs e) {
            AddFlow1.Dock = DockStyle.Fill;
            AddFlow1.BackColor = System.Drawing.Color.White;
            AddFlow1.AutoScroll = true;
            strProgName = this.Text;
            strFileName = "";
            MakeCaption();
        }

        /// <summary>
        /// Cancelling keeps the form open when the user picks Cancel in the save prompt or cancels
        /// the save dialog.
        /// </summary>
        private void PropertyBag_FormClosing(object sender, FormClosingEventArgs e) {
            if (!OkToTrash()) {
                e.Cancel = true;
            }
        }

        #region MenuItem handlers

        /// <summary>
        /// Clears the nodes and undo history and marks the diagram unchanged, so the fresh diagram
        /// does not trigger the save prompt.
        /// </summary>
        private void MenuItemFileNew_Click(object sender, EventArgs e) {
            if (!OkToTrash()) {
                return;
            }
            strFileName = "";
            AddFlow1.Nodes.Clear();
            AddFlow1.ResetUndoRedo();
            AddFlow1.SetChangedFlag(false);
            MakeCaption();
        }

        private void MenuItemFileOpen_Click(object sender, EventArgs e) {
            if (!OkToTrash()) {
                return;
            }
            System.Windows.Forms.OpenFileDialog dlg = new System.Windows.Forms.OpenFileDialog();
            dlg.InitialDirectory = Application.StartupPath;
            dlg.Filter = "AddFlow Diagrams(*.xml)|*.xml|All Files(*.*)|*.*";
            dlg.FileName = "*.xml";
            if (dlg.ShowDialog() == DialogResult.OK) {
                LoadFile(dlg.FileName);
            }
        }

        /// <summary>
        /// An empty path means the diagram was never saved or loaded, so the user is asked for a
        /// name first.
        /// </summary>
        private void MenuItemFileSave_Click(object sender, EventArgs e) {
            if (strFileName.Length == 0) {
                this.SaveFileDlg();
            } else {
                this.SaveFile();
            }
        }

        private void MenuItemFileSaveAs_Click(object sender, EventArgs e) {
            this.SaveFileDlg();
        }

        private void MenuItemFileExit_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Sets each Edit command's state when the menu opens. Cut, Copy and Delete need a
        /// selection, Select All needs at least one node, and Paste needs clipboard data under the
        /// format name that Copy uses.
        /// </summary>
        private void MenuItemEdit_Popup(object sender, EventArgs e) {
            bool bSel = AddFlow1.SelectedItems.Count > 0 ? true : false;
            MenuItemEditUndo.Enabled = AddFlow1.CanUndo;
            MenuItemEditRedo.Enabled = AddFlow1.CanRedo;
            MenuItemEditSelectAll.Enabled = AddFlow1.Nodes.Count > 0 ? true : false;
            MenuItemEditCut.Enabled = bSel;
            MenuItemEditCopy.Enabled = bSel;
            MenuItemEditPaste.Enabled = System.Windows.Forms.Clipboard.ContainsData("AddFlow.XMLFormat");
            MenuItemEditDelete.Enabled = bSel;
        }

        private void MenuItemEditUndo_Click(object sender, EventArgs e) {
            AddFlow1.Undo();
        }

        private void MenuItemEditRedo_Click(object sender, EventArgs e) {
            AddFlow1.Redo();
        }

        /// <summary>
        /// Copy runs before Delete because deleting first would leave an empty selection to copy.
        /// </summary>
        private void MenuItemEditCut_Click(object sender, EventArgs e) {
            this.MenuItemEditCopy_Click(sender, e);
            this.MenuItemEditDelete_Click(sender, e);
        }

        /// <summary>
        /// Writes to a memory stream as XML, using the two flag arguments shown, and puts the
        /// stream on the clipboard. The format name must match the one the Edit popup and Paste
        /// check for.
        /// </summary>
        private void MenuItemEditCopy_Click(object sender, EventArgs e) {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            XmlTextWriter wr = new XmlTextWriter(stream, null);
            AddFlow1.WriteXml(wr, true, false);
            System.Windows.Forms.DataObject obj = new System.Windows.Forms.DataObject();
            obj.SetData("AddFlow.XMLFormat", stream);
            System.Windows.Forms.Clipboard.SetDataObject(obj, true);
        }

        private void MenuItemEditPaste_Click(object sender, EventArgs e) {
            System.Windows.Forms.IDataObject data = System.Windows.Forms.Clipboard.GetDataObject();
            if (data.GetDataPresent("AddFlow.XMLFormat")) {
                // The selection is cleared first because the loop below treats whatever ReadXml
                // leaves selected as the pasted items.
                AddFlow1.SelectedItems.Clear();
                System.IO.MemoryStream stream = (System.IO.MemoryStream)data.GetData("AddFlow.XMLFormat");
                // The clipboard may hand back the very stream that Copy wrote, left at its end.
                stream.Position = 0;
                // The read and the offset moves are bracketed by BeginAction, with the node_paste
                // code, and the EndAction call at the end.
                AddFlow1.BeginAction((int)Norritia.Flow.Action.node_paste);

                XmlTextReader rd = new XmlTextReader(stream);
                rd.XmlResolver = null;
                rd.WhitespaceHandling = WhitespaceHandling.None;
                AddFlow1.ReadXml(rd, true, false, false);
                rd.Close();

                // Pasted items are shifted by one grid cell so they do not cover the items they
                // were copied from. With an 8 by 8 grid, a node at (10, 20) lands at (18, 28).
                float scrollX = AddFlow1.Grid.Size.Width;
                float scrollY = AddFlow1.Grid.Size.Height;
                foreach (Item it in AddFlow1.SelectedItems) {
                    if (it is Node) {
                        Node node = (Node)it;
                        node.Location = new PointF(node.Location.X + scrollX, node.Location.Y + scrollY);
                    } else {
                        // Any selected item that is not a Node is cast to Link. Interior points
                        // always move, while the first and last points move only when AdjustOrg or
                        // AdjustDst is set.
                        Link link = (Link)it;
                        PointF pt;
                        if (link.AdjustOrg) {
                            pt = link.Points[0];
                            link.Points[0] = new PointF(pt.X + scrollX, pt.Y + scrollY);
                        }
                        for (int i = 1; i < link.Points.Count - 1; i++) {
                            pt = link.Points[i];
                            link.Points[i] = new PointF(pt.X + scrollX, pt.Y + scrollY);
                        }
                        if (link.AdjustDst) {
                            pt = link.Points[link.Points.Count - 1];
                            link.Points[link.Points.Count - 1] = new PointF(pt.X + scrollX, pt.Y + scrollY);
                        }
                    }
                }
                AddFlow1.EndAction();
            }
        }

        private void MenuItemEditDelete_Click(object sender, EventArgs e) {
            AddFlow1.DeleteSel();
        }

        /// <summary>
        /// Walks Items rather than Nodes, although the menu item is enabled from the node count
        /// alone.
        /// </summary>
        private void MenuItemEditSelectAll_Click(object sender, EventArgs e) {
            foreach (Item it in AddFlow1.Items) {
                it.Selected = true;
            }
        }

        /// <summary>
        /// Toggles between the Select and Edit mouse modes; the check mark shows when Select is
        /// active.
        /// </summary>
        private void MenuItemEditSelectMode_Click(object sender, EventArgs e) {
            if (AddFlow1.MouseAction == MouseAction.Select) {
                AddFlow1.MouseAction = MouseAction.Edit;
            } else {
                AddFlow1.MouseAction = MouseAction.Select;
            }
            MenuItemEditSelectMode.Checked = AddFlow1.MouseAction == MouseAction.Select;
        }

        /// <summary>
        /// The selected item must be a Node for the entry to be enabled, which matches the test in
        /// EnterCustomData.
        /// </summary>
        private void MenuItemData_Popup(object sender, EventArgs e) {
            MenuItemDataNodeCustomData.Enabled = AddFlow1.SelectedItem is Node;
        }

        private void MenuItemDataNodeCustomData_Click(object sender, EventArgs e) {
            EnterCustomData();
        }

        private void MenuItemHelpAbout_Click(object sender, EventArgs e) {
            MessageBox.Show("AddFlow for WinForms: PropertyBag Sample\r\nCopyright © 2003-2011 Example Diagram Software");
        }

        #endregion

        /// <summary>
        /// The default values are assigned before the Updating handlers are attached, so those
        /// handlers are not yet in place for them. A node with Index 3 starts with Comment3 and
        /// Author...
        /// </summary>
        private void AddFlow1_AfterAddNode(object sender, AfterAddNodeEventArgs e) {
            // add 2 new properties to the node to save Comment and Author into
            e.Node.Properties["Comment"].Value = "Comment" + e.Node.Index.ToString();
            e.Node.Properties["Author"].Value = "Author...";
            e.Node.Properties["Comment"].Updating += new UpdatingEventHandler(this.Comment_Updating);
            e.Node.Properties["Author"].Updating += new UpdatingEventHandler(this.Author_Updating);
        }

        private void AddFlow1_DoubleClick(object sender, EventArgs e) {
            EnterCustomData();
        }

        /// <summary>
        /// Only non-empty values are written, each as an element whose name the read handler below
        /// matches. A null or empty property leaves no element.
        /// </summary>
        private void AddFlow1_WriteXMLNodeExtraData(object sender, WriteXMLNodeExtraDataEventArgs e) {
            string strComment = (string)e.Node.Properties["Comment"].Value;
            string strAuthor = (string)e.Node.Properties["Author"].Value;
            if (strComment != null && strComment.Length > 0) {
                e.Writer.WriteElementString("Comment", strComment);
            }
            if (strAuthor != null && strAuthor.Length > 0) {
                e.Writer.WriteElementString("Author", strAuthor);
            }
        }

        /// <summary>
        /// Called with the reader on an element; ReadElementContentAsString consumes it, and
        /// elements with any other name are not read here.
        /// </summary>
        private void AddFlow1_ReadXMLNodeExtraData(object sender, ReadXMLNodeExtraDataEventArgs e) {
            if (e.Reader.Name == "Comment") {
                e.Node.Properties["Comment"].Value = e.Reader.ReadElementContentAsString();
            } else if (e.Reader.Name == "Author") {
                e.Node.Properties["Author"].Value = e.Reader.ReadElementContentAsString();
            }
        }

        /// <summary>
        /// Setting the cancel flag for an empty new value keeps a cleared dialog text box from
        /// blanking the property. Author_Updating applies the same rule.
        /// </summary>
        private void Comment_Updating(object sender, UpdatingEventArgs e) {
            if (e.NewValue.ToString().Length == 0) {
                e.Cancel.Cancel = true;
            }
        }
        private void Author_Updating(object sender, UpdatingEventArgs e) {
            if (e.NewValue.ToString().Length == 0) {
                e.Cancel.Cancel = true;
            }
        }

        /// <summary>
        /// Does nothing unless the selected item is a Node. On OK the task is submitted before the
        /// two assignments, so MyTask is constructed while the node still holds its previous
        /// values.
        /// </summary>
        private void EnterCustomData() {
            Node node;
            if (AddFlow1.SelectedItem is Node) {
                node = (Node)AddFlow1.SelectedItem;
                NodeData dlg = new NodeData();
                dlg.Node = node;
                if (dlg.ShowDialog() == DialogResult.OK) {
                    AddFlow1.SubmitTask(new MyTask(node));
                    node.Properties["Author"].Value = dlg.TextBoxAuthor.Text;
                    node.Properties["Comment"].Value = dlg.textBoxComment.Text;
                }
            }
        }

        #region File methods

        /// <summary>
        /// Offers the current path as the default name, or *.xml when none is set. Returns true
        /// only when a file was chosen and saved; OkToTrash passes this on, so cancelling the
        /// dialog also cancels the pending New, Open or close.
        /// </summary>
        private bool SaveFileDlg() {
            System.Windows.Forms.SaveFileDialog dlg = new System.Windows.Forms.SaveFileDialog();
            if (strFileName.Length > 1) {
                dlg.FileName = strFileName;
            } else {
                dlg.FileName = "*.xml";
            }
            dlg.Filter = "AddFlow Diagrams(*.xml)|*.xml|All Files(*.*)|*.*";
            dlg.InitialDirectory = Application.StartupPath;
            if (dlg.ShowDialog() == DialogResult.OK) {
                strFileName = dlg.FileName;
                SaveFile();
                MakeCaption();
                return true;
            }
            return false;
        }

        private void LoadFile(String strFileName) {
            // The file path field is updated only after ReadXml returns; a failed read is reported
            // and leaves the diagram untitled. The changed flag is cleared after loading, so the loaded diagram
            // counts as unmodified.
            AddFlow1.ResetUndoRedo();
            // The undo history and the nodes are cleared before the read, so the previous nodes
            // are gone even if the read fails.
            AddFlow1.Nodes.Clear();
            XmlTextReader rd = new XmlTextReader(strFileName);
            rd.XmlResolver = null;
            rd.WhitespaceHandling = WhitespaceHandling.None;
            try {
                AddFlow1.ReadXml(rd);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, strProgName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.strFileName = "";
                MakeCaption();
                return;
            } finally {
                rd.Close();
            }
            AddFlow1.SetChangedFlag(false);
            // The parameter hides the field, so the field is written through this on both the
            // error path and the success path.
            this.strFileName = strFileName;
            MakeCaption();
        }

        /// <summary>
        /// Writes to the current path, which the callers set first, and then clears the changed
        /// flag so OkToTrash stops prompting.
        /// </summary>
        private void SaveFile() {
            XmlTextWriter wr = new XmlTextWriter(strFileName, null);
            wr.Formatting = Formatting.Indented;
            AddFlow1.WriteXml(wr);
            wr.Close();
            AddFlow1.SetChangedFlag(false);
        }

        /// <summary>
        /// With the name PropertyBag and a path ending in diagram.xml, the caption becomes
        /// PropertyBag - diagram.xml.
        /// </summary>
        private void MakeCaption() {
            this.Text = strProgName + " - " + FileTitle();
        }

        private string FileTitle() {
            // A path shorter than two characters, including the empty one, counts as untitled.
            if (strFileName.Length > 1) {
                return Path.GetFileName(strFileName);
            } else {
                return "Untitled";
            }
        }

        // returns false if the user cancels, true if ok to continue.
        private bool OkToTrash() {
            // An unchanged diagram needs no prompt. Yes always opens the save dialog, even when a
            // path is already set, and that dialog's result decides; No discards the changes.
            if (!AddFlow1.IsChanged) {
                return true;
            }
            string prompt = "The diagram in the " + FileTitle() + " file has changed.\r\n\r\nDo you want to save the changes?";
            DialogResult result = MessageBox.Show(prompt, strProgName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
            switch (result) {
                case DialogResult.Yes:
                    return this.SaveFileDlg();
                case DialogResult.No:
                    return true;
                case DialogResult.Cancel:
                    return false;
            }
            return false;
        }
        #endregion

        #region Members

        /// <summary>
        /// Caption prefix read from the form's text when the form loads.
        /// </summary>
        private string strProgName;
        /// <summary>
        /// Path of the current diagram; empty means untitled.
        /// </summary>
        private string strFileName;

        #endregion
    }
}
