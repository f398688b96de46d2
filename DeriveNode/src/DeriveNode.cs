/*
 * Hosts a diagram control in a menu-driven window that creates, opens, saves and edits diagrams
 * whose nodes are MyNode instances carrying Author and Comment text. The strFileName field is
 * shared state: empty means an untitled diagram, and it drives the caption, the Save path and the
 * save-dialog default. Before New or Open discards work, OkToTrash checks the control's changed
 * flag and may route through SaveFileDlg. The add, read and write node handlers together keep
 * MyNode through interactive creation, file round-trips and clipboard paste. Copy and paste
 * exchange XML under a custom clipboard format name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Norritia.Flow;
using System.Xml.Serialization;
using System.IO;
using System.Xml;

namespace DeriveNode
{
public class DeriveNode: Form
{
	/// <summary>
	/// Base title taken from the form's Text at load; every caption is this plus " - " plus the
	/// file title.
	/// </summary>
	string strProgName;
	/// <summary>
	/// Path of the current file; empty marks an untitled diagram, and MakeCaption, FileTitle and
	/// Save all branch on its length.
	/// </summary>
	string strFileName;
	private System.ComponentModel.IContainer components;
	private Norritia.Flow.AddFlow AddFlow1;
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
	private System.Windows.Forms.MenuItem MenuItemData;
	private System.Windows.Forms.MenuItem MenuItemDataNodeCustomData;
	public DeriveNode()
	{
		//This call is required by the Windows Form Designer.
		InitializeComponent();
	}
	/// <summary>
	/// Styles the control so new nodes default to light-yellow rounded rectangles, then records the
	/// designer title so the first caption reads "DeriveNode - Untitled".
	/// </summary>
	void DeriveNode_Load(System.Object sender, System.EventArgs e)
	{
		AddFlow1.Dock = DockStyle.Fill;
		AddFlow1.AutoScroll = true;
		AddFlow1.BackColor = SystemColors.Window;
		AddFlow1.DefNodeProp.FillColor = Color.LightYellow;
		AddFlow1.DefNodeProp.Shape.Style = Norritia.Flow.ShapeStyle.RoundRect;
		strProgName = this.Text;
		strFileName = "";
		MakeCaption();
	}
	void MenuItemFileNew_Click(System.Object sender, System.EventArgs e)
	{
		// Returns early if the user cancels the save prompt or its save dialog, leaving the
		// current diagram untouched.
		if (!OkToTrash())
		{
			return;
		}
		strFileName = "";
		// Nodes and undo history are both cleared so undo cannot bring back the discarded diagram;
		// the changed flag is reset afterwards so the empty diagram does not count as unsaved.
		AddFlow1.Nodes.Clear();
		AddFlow1.ResetUndoRedo();
		AddFlow1.SetChangedFlag( false);
		MakeCaption();
	}
	void MenuItemFileOpen_Click(System.Object sender, System.EventArgs e)
	{
		if (!OkToTrash())
		{
			return;
		}
		OpenFileDialog FileDialog1 = new OpenFileDialog();
		FileDialog1.InitialDirectory = Application.StartupPath;
		FileDialog1.Filter = "AddFlow Diagrams(*.xml)|*.xml|All Files(*.*)|*.*";
		FileDialog1.FileName = "*.xml";
		// Only an OK result loads; cancelling here after OkToTrash agreed keeps the current
		// diagram.
		if (FileDialog1.ShowDialog() == DialogResult.OK)
		{
			LoadFile(FileDialog1.FileName);
		}
	}
	void MenuItemFileSave_Click(System.Object sender, System.EventArgs e)
	{
		// An empty name means the diagram was never saved, so Save falls back to Save As and asks
		// for a path.
		if (strFileName.Length == 0)
		{
			SaveFileDlg();
			return;
		}
		SaveFile();
	}
	void MenuItemFileSaveAs_Click(System.Object sender, System.EventArgs e)
	{
		SaveFileDlg();
	}
	void MenuItemFileExit_Click(System.Object sender, System.EventArgs e)
	{
		this.Close();
	}
	/// <summary>
	/// Recomputes enablement each time the Edit menu opens: Undo and Redo follow the control's
	/// history, Select All needs at least one node, Cut, Copy and Delete need a selection, and
	/// Paste needs clipboard data in the format Copy writes.
	/// </summary>
	void MenuItemEdit_Popup(System.Object sender, System.EventArgs e)
	{
		bool HasSel;
		HasSel = AddFlow1.SelectedItems.Count > 0;
		MenuItemEditUndo.Enabled = AddFlow1.CanUndo;
		MenuItemEditRedo.Enabled = AddFlow1.CanRedo;
		MenuItemEditSelectAll.Enabled = AddFlow1.Nodes.Count != 0;
		MenuItemEditCut.Enabled = HasSel;
		MenuItemEditCopy.Enabled = HasSel;
		MenuItemEditPaste.Enabled = Clipboard.ContainsData("AddFlow.XMLFormat");
		MenuItemEditDelete.Enabled = HasSel;
	}
	void MenuItemEditUndo_Click(System.Object sender, System.EventArgs e)
	{
		AddFlow1.Undo();
	}
	void MenuItemEditRedo_Click(System.Object sender, System.EventArgs e)
	{
		AddFlow1.Redo();
	}
	void MenuItemEditCut_Click(System.Object sender, System.EventArgs e)
	{
		// Copy must run before Delete; reversed, the selection would already be gone and nothing
		// would reach the clipboard.
		MenuItemEditCopy_Click(sender, e);
		MenuItemEditDelete_Click(sender, e);
	}
	void MenuItemEditCopy_Click(System.Object sender, System.EventArgs e)
	{
		//open a memory stream/xmltextwriter
		//write to xml
		//save as data object with a certain format
		MemoryStream mem = new MemoryStream();
		// A null encoding makes XmlTextWriter write UTF-8.
		XmlTextWriter writer = new XmlTextWriter(mem, null);
		AddFlow1.WriteXml(writer, true, false);
		DataObject obj = new DataObject();
		// The stream itself goes on the clipboard under the same name that Paste and the Edit
		// popup look for.
		obj.SetData("AddFlow.XMLFormat", mem);
		// Passing true keeps the data on the clipboard after the application exits.
		Clipboard.SetDataObject(obj, true);
	}
	/// <summary>
	/// Reads the copied XML back into the diagram as one action, then moves everything the read
	/// left selected by one grid cell so the paste does not sit exactly over its source.
	/// </summary>
	void MenuItemEditPaste_Click(System.Object sender, System.EventArgs e)
	{
		IDataObject obj = Clipboard.GetDataObject();
		if (obj.GetDataPresent("AddFlow.XMLFormat"))
		{
			MemoryStream mem;
			XmlTextReader reader;
			// Selection is cleared first so the offset loop below moves only items the read leaves
			// selected, not items selected before the paste.
			AddFlow1.SelectedItems.Clear();
			mem = (MemoryStream) obj.GetData("AddFlow.XMLFormat");
			// The clipboard may hand back the very stream that Copy wrote, left at its end.
			mem.Position = 0;
			// BeginAction and the EndAction below bracket the read and every move as one action.
			AddFlow1.BeginAction(1003);
			reader = new XmlTextReader(mem);
			// A null XmlResolver stops the reader from resolving external resources such as DTDs.
			reader.XmlResolver = null;
			reader.WhitespaceHandling = WhitespaceHandling.None;
			AddFlow1.ReadXml(reader, true, false, false);
			reader.Close();
			float dx;
			float dy;
			// Offset is one grid cell each way; with an 8 by 8 grid a node at (40, 40) lands at
			// (48, 48).
			dx = AddFlow1.Grid.Size.Width;
			dy = AddFlow1.Grid.Size.Height;
			PointF pt;
			Node node;
			Link link;
			int i;
			foreach (Item Item in AddFlow1.SelectedItems)
			{
				if (Item is Node)
				{
					node = (Norritia.Flow.Node) Item;
					node.Location = new PointF(node.Location.X + dx, node.Location.Y + dy);
				}
				else
				{
					link = (Norritia.Flow.Link) Item;
					// An end point moves only when AdjustOrg or AdjustDst is set; otherwise it is
					// left where the read put it.
					if (link.AdjustOrg)
					{
						pt = link.Points[0];
						link.Points[0] = new PointF(pt.X + dx, pt.Y + dy);
					}
					// Interior points run from index 1 to Count - 2, so a two-point link has none
					// and a four-point link shifts indices 1 and 2.
					for (i = 1; i <= link.Points.Count - 2; i++)
					{
						pt = link.Points[i];
						link.Points[i] = new PointF(pt.X + dx, pt.Y + dy);
					}
					if (link.AdjustDst)
					{
						pt = link.Points[link.Points.Count - 1];
						link.Points[link.Points.Count - 1] = new PointF(pt.X + dx, pt.Y + dy);
					}
				}
			}
			AddFlow1.EndAction();
		}
	}
	void MenuItemEditDelete_Click(System.Object sender, System.EventArgs e)
	{
		AddFlow1.DeleteSel();
	}
	void MenuItemEditSelectAll_Click(System.Object sender, System.EventArgs e)
	{
		// Marks every item, so links as well as nodes end up selected.
		foreach (Norritia.Flow.Item Item in AddFlow1.Items)
		{
			Item.Selected = true;
		}
	}
	void MenuItemEditSelectMode_Click(System.Object sender, System.EventArgs e)
	{
		// Toggles between Select and Edit mouse modes; the check mark then mirrors whether Select
		// is active.
		if (AddFlow1.MouseAction == MouseAction.Select)
		{
			AddFlow1.MouseAction = MouseAction.Edit;
		}
		else
		{
			AddFlow1.MouseAction = MouseAction.Select;
		}
		MenuItemEditSelectMode.Checked = AddFlow1.MouseAction == MouseAction.Select;
	}
	void MenuItemData_Popup(System.Object sender, System.EventArgs e)
	{
		// Enabled only when the selected item is a Node; EnterCustomData still ignores a plain
		// Node that is not a MyNode.
		MenuItemDataNodeCustomData.Enabled = AddFlow1.SelectedItem is Node;
	}
	void MenuItemDataNodeCustomData_Click(System.Object sender, System.EventArgs e)
	{
		EnterCustomData();
	}
	void MenuItemHelpAbout_Click(System.Object sender, System.EventArgs e)
	{
		MessageBox.Show("AddFlow for WinForms: DeriveNode sample\r\nCopyright (c) 2003-2011 Example Diagram Works");
	}
	/// <summary>
	/// Replaces each interactive node creation with a MyNode built from the default node
	/// properties, keeping the location and size the user drew, so every drawn node can carry
	/// Author and Comment.
	/// </summary>
	void AddFlow1_BeforeAddNode(System.Object sender, Norritia.Flow.BeforeAddNodeEventArgs e)
	{
		// Need to cancel the normal add nod because we want to add this instead
		e.Cancel.Cancel = true;
		MyNode MyNode;
		MyNode = new MyNode((Norritia.Flow.Node) AddFlow1.DefNodeProp, null, null);
		MyNode.Location = e.Location;
		MyNode.Size = e.Size;
		AddFlow1.Nodes.Add(MyNode);
		// select it
		MyNode.Selected = true;
	}
	void AddFlow1_DoubleClick(System.Object sender, System.EventArgs e)
	{
		EnterCustomData();
	}
	/// <summary>
	/// Supplies a MyNode for each XML node tagged "MyNode", so files and pasted data rebuild the
	/// derived type; for other nodes this handler leaves e.Node alone.
	/// </summary>
	void AddFlow1_BeforeReadXMLNode(System.Object sender, Norritia.Flow.BeforeReadXMLNodeEventArgs e)
	{
		if (e.Custom == "MyNode")
		{
			MyNode MyNode;
			MyNode = new MyNode((Norritia.Flow.Node) e.DefNode, null, null);
			e.Node = MyNode;
		}
	}
	/// <summary>
	/// Runs for extra elements inside a node; only Author and Comment are read into a MyNode, and
	/// this handler passes over any other element name.
	/// </summary>
	void AddFlow1_ReadXMLNodeExtraData(System.Object sender, Norritia.Flow.ReadXMLNodeExtraDataEventArgs e)
	{
		if (e.Node is MyNode)
		{
			MyNode MyNode;
			MyNode = (MyNode) e.Node;
			if (e.Reader.Name == "Author")
			{
				MyNode.Author = e.Reader.ReadElementContentAsString();
			}
			else if (e.Reader.Name == "Comment")
			{
				MyNode.Comment = e.Reader.ReadElementContentAsString();
			}
		}
	}
	/// <summary>
	/// Writes Author and Comment as child elements only when non-empty, so a node with blank fields
	/// writes neither and reading it back assigns neither.
	/// </summary>
	void AddFlow1_WriteXMLNodeExtraData(System.Object sender, Norritia.Flow.WriteXMLNodeExtraDataEventArgs e)
	{
		if (e.Node is MyNode)
		{
			MyNode MyNode;
			MyNode = (MyNode) e.Node;
			if (MyNode.Author != null && MyNode.Author.Length > 0)
			{
				e.Writer.WriteElementString("Author", MyNode.Author);
			}
			if (MyNode.Comment != null && MyNode.Comment.Length > 0)
			{
				e.Writer.WriteElementString("Comment", MyNode.Comment);
			}
		}
	}
	/// <summary>
	/// Tags MyNode instances with the name BeforeReadXMLNode checks; the two strings must match for
	/// the derived type to round-trip.
	/// </summary>
	void AddFlow1_BeforeWriteXMLNode(System.Object sender, Norritia.Flow.BeforeWriteXMLNodeEventArgs e)
	{
		if (e.Node is MyNode)
		{
			e.Custom = "MyNode";
		}
	}
	/// <summary>
	/// Edits the selected MyNode through the NodeData dialog; a plain Node, a link or no selection
	/// does nothing.
	/// </summary>
	void EnterCustomData()
	{
		//this method is called when you double-click a diagram or select the menu item
		if (AddFlow1.SelectedItem is Node)
		{
			Node Node;
			Node = (Norritia.Flow.Node) AddFlow1.SelectedItem;
			if (Node is MyNode)
			{
				MyNode MyNode;
				MyNode = (MyNode) Node;
				NodeData dialog;
				dialog = new NodeData();
				// Must be set before ShowDialog, since the dialog's Load handler reads the node's
				// current values.
				dialog.MyNode = MyNode;
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					//use a Task to makes it undoable if needed
					AddFlow1.SubmitTask(new MyTask(MyNode));
					// The task is built from the node before Author and Comment are overwritten;
					// moving these assignments above it would hand MyTask a node already holding
					// the new values.
					MyNode.Author = dialog.TextBoxAuthor.Text;
					MyNode.Comment = dialog.textBoxComment.Text;
				}
			}
		}
	}
	/// <summary>
	/// Shows the Save As dialog seeded with the current path, or "*.xml" when untitled; on OK it
	/// adopts the path, saves and retitles. Returns true only on OK, and OkToTrash passes that on
	/// as its own answer.
	/// </summary>
	bool SaveFileDlg()
	{
		SaveFileDialog FileDialog1 = new SaveFileDialog();
		// Length > 1 matches FileTitle's test; an empty name takes the "*.xml" branch.
		if (strFileName.Length > 1)
		{
			FileDialog1.FileName = strFileName;
		}
		else
		{
			FileDialog1.FileName = "*.xml";
		}
		FileDialog1.Filter = "AddFlow Diagrams(*.xml)|*.xml|All Files(*.*)|*.*";
		FileDialog1.InitialDirectory = Application.StartupPath;
		if (FileDialog1.ShowDialog() == DialogResult.OK)
		{
			strFileName = FileDialog1.FileName;
			SaveFile();
			MakeCaption();
			return true;
		}
		return false;
	}
	/// <summary>
	/// The parameter shadows the field, so the field is written through this.strFileName.
	/// </summary>
	void LoadFile(string strFileName)
	{
		// Nodes and undo history are cleared before reading, so a failed read leaves an empty
		// diagram rather than the old one.
		AddFlow1.ResetUndoRedo();
		AddFlow1.Nodes.Clear();
		XmlTextReader Reader = new XmlTextReader(strFileName);
		Reader.XmlResolver = null;
		Reader.WhitespaceHandling = WhitespaceHandling.None;
		// follow the events to see that diagram reading is handled differently
		try
		{
			AddFlow1.ReadXml(Reader);
		}
		catch (Exception ex)
		{
			// On a read error the message is shown, the name drops to untitled and the method
			// returns; finally still closes the reader.
			MessageBox.Show(ex.Message, strProgName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			this.strFileName = "";
			MakeCaption();
			return;
		}
		finally
		{
			Reader.Close();
		}
		// Reached only after a successful read; clearing the changed flag stops a freshly opened
		// file from prompting on New or Open.
		AddFlow1.SetChangedFlag( false);
		// don't forget to update the variable and the caption
		this.strFileName = strFileName;
		MakeCaption();
	}
	/// <summary>
	/// Writes the whole diagram to strFileName as indented XML, with the node events adding the
	/// MyNode tag and extra elements; callers reach it only with a non-empty name. Clearing the
	/// changed flag afterwards marks the diagram saved.
	/// </summary>
	void SaveFile()
	{
		XmlTextWriter Writer = new XmlTextWriter(strFileName, null);
		Writer.Formatting = Formatting.Indented;
		// follow the events to see that diagram saving is handled differently
		AddFlow1.WriteXml(Writer);
		Writer.Close();
		AddFlow1.SetChangedFlag( false);
	}
	void MakeCaption()
	{
		this.Text = strProgName + " - " + FileTitle();
	}
	/// <summary>
	/// Returns only the file-name part, so a path ending in flow.xml gives "flow.xml"; an empty
	/// name gives "Untitled".
	/// </summary>
	string FileTitle()
	{
		if (strFileName.Length > 1)
		{
			return System.IO.Path.GetFileName(strFileName);
		}
		else
		{
			return "Untitled";
		}
	}
	/// <summary>
	/// Returns true when the diagram may be discarded: it is unchanged, the user chose No, or Yes
	/// was followed by a completed save. Cancel, closing the box, or cancelling the save dialog
	/// returns false.
	/// </summary>
	bool OkToTrash()
	{
		string msg;
		if (!AddFlow1.IsChanged)
		{
			return true;
		}
		msg = "The diagram in the " + FileTitle() + " file has changed.\r\n\r\n";
		msg = msg + "Do you want to save the changes?";
		DialogResult result;
		result = MessageBox.Show(msg, strProgName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
		switch (result)
		{
			case DialogResult.Yes:
			return SaveFileDlg();
			case DialogResult.No:
			return true;
			case DialogResult.Cancel:
			return false;
		}
		return false;
	}
	/// <summary>
	/// Disposes the components container when disposing from code, then lets the base form release
	/// itself.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	/// <summary>
	/// Builds the control and menus and subscribes the handlers above; the menu shortcuts route to
	/// the same Click handlers.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		this.AddFlow1 = new Norritia.Flow.AddFlow();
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
		this.MenuItemHelp = new System.Windows.Forms.MenuItem();
		this.MenuItemHelpAbout = new System.Windows.Forms.MenuItem();
		this.MenuItemDataNodeCustomData = new System.Windows.Forms.MenuItem();
		this.SuspendLayout();
		// 
		// AddFlow1
		// 
		this.AddFlow1.Location = new System.Drawing.Point(49, 23);
		this.AddFlow1.Name = "AddFlow1";
		this.AddFlow1.Size = new System.Drawing.Size(310, 205);
		this.AddFlow1.TabIndex = 1;
		this.AddFlow1.ReadXMLNodeExtraData += new Norritia.Flow.AddFlow.ReadXMLNodeExtraDataEventHandler(this.AddFlow1_ReadXMLNodeExtraData);
		this.AddFlow1.BeforeAddNode += new Norritia.Flow.AddFlow.BeforeAddNodeEventHandler(this.AddFlow1_BeforeAddNode);
		this.AddFlow1.BeforeReadXMLNode += new Norritia.Flow.AddFlow.BeforeReadXMLNodeEventHandler(this.AddFlow1_BeforeReadXMLNode);
		this.AddFlow1.WriteXMLNodeExtraData += new Norritia.Flow.AddFlow.WriteXMLNodeExtraDataEventHandler(this.AddFlow1_WriteXMLNodeExtraData);
		this.AddFlow1.BeforeWriteXMLNode += new Norritia.Flow.AddFlow.BeforeWriteXMLNodeEventHandler(this.AddFlow1_BeforeWriteXMLNode);
		this.AddFlow1.DoubleClick += new System.EventHandler(this.AddFlow1_DoubleClick);
		// 
		// MainMenu1
		// 
		this.MainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]{this.MenuItemFile, this.MenuItemEdit, this.MenuItemData, this.MenuItemHelp});
		// 
		// MenuItemFile
		// 
		this.MenuItemFile.Index = 0;
		this.MenuItemFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]{this.MenuItemFileNew, this.MenuItemFileOpen, this.MenuItemFileSave, this.MenuItemFileSaveAs, this.MenuItemFileSeparator2, this.MenuItemFileExit});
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
		this.MenuItemEdit.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]{this.MenuItemEditUndo, this.MenuItemEditRedo, this.MenuItemEditSeparator3, this.MenuItemEditCut, this.MenuItemEditCopy, this.MenuItemEditPaste, this.MenuItemEditDelete, this.MenuItemEditSeparator1, this.MenuItemEditSelectAll, this.MenuItemEditSeparator2, this.MenuItemEditSelectMode});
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
		this.MenuItemData.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]{this.MenuItemDataNodeCustomData});
		this.MenuItemData.Text = "&Data";
		this.MenuItemData.Popup += new System.EventHandler(this.MenuItemData_Popup);
		// 
		// MenuItemHelp
		// 
		this.MenuItemHelp.Index = 3;
		this.MenuItemHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]{this.MenuItemHelpAbout});
		this.MenuItemHelp.Text = "&?";
		// 
		// MenuItemHelpAbout
		// 
		this.MenuItemHelpAbout.Index = 0;
		this.MenuItemHelpAbout.Text = "&About...";
		this.MenuItemHelpAbout.Click += new System.EventHandler(this.MenuItemHelpAbout_Click);
		// 
		// MenuItemDataNodeCustomData
		// 
		this.MenuItemDataNodeCustomData.Index = 0;
		this.MenuItemDataNodeCustomData.Text = "&Node custom data...";
		this.MenuItemDataNodeCustomData.Click += new System.EventHandler(this.MenuItemDataNodeCustomData_Click);
		// 
		// DeriveNode
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(648, 325);
		this.Controls.Add(this.AddFlow1);
		this.Menu = this.MainMenu1;
		this.Name = "DeriveNode";
		this.Text = "DeriveNode";
		this.Load += new System.EventHandler(this.DeriveNode_Load);
		this.ResumeLayout(false);
	}
}
}
