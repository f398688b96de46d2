/*
 * Runs a Windows Forms demo that edits a diagram in an AddFlow control and runs graph algorithms
 * from the Norritia.GraphAlgo library on it. On load it builds a fixed sample diagram; the File
 * menu loads and saves it as XML, and the Edit menu drives undo, clipboard and selection. Each
 * Graph command first clears earlier highlights with ResetItems, then calls OpenGraph to copy
 * nodes and links into a new Graph. It runs the algorithm, paints or labels the diagram from the
 * Vertex and Edge results, and ends with CloseGraph. OkToTrash guards every action that would
 * discard unsaved changes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Xml;

using Norritia.Flow;
using Norritia.GraphAlgo;

namespace GraphTest
{
	public class GraphTest : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu MainMenu1;
		private System.Windows.Forms.MenuItem MenuItemFile;
		private System.Windows.Forms.MenuItem MenuItemFileNew;
		private System.Windows.Forms.MenuItem MenuItemFileOpen;
		private System.Windows.Forms.MenuItem MenuItemFileSave;
		private System.Windows.Forms.MenuItem MenuItemFileSaveAs;
		private System.Windows.Forms.MenuItem MenuItemFileSeparator;
		private System.Windows.Forms.MenuItem MenuItemFileExit;
		private System.Windows.Forms.MenuItem MenuItemEdit;
		private System.Windows.Forms.MenuItem MenuItemEditUndo;
		private System.Windows.Forms.MenuItem MenuItemEditRedo;
		private System.Windows.Forms.MenuItem MenuItemEditSeparator3;
		private System.Windows.Forms.MenuItem MenuItemEditCut;
		private System.Windows.Forms.MenuItem MenuItemEditCopy;
		private System.Windows.Forms.MenuItem MenuItemEditPaste;
		private System.Windows.Forms.MenuItem MenuItemEditDelete;
		private System.Windows.Forms.MenuItem MenuItemEditSeparator4;
		private System.Windows.Forms.MenuItem MenuItemEditSelectAll;
		private System.Windows.Forms.MenuItem MenuItemEditSelectMode;
		private System.Windows.Forms.MenuItem MenuItemGraph;
		private System.Windows.Forms.MenuItem MenuItemHelp;
		private System.Windows.Forms.MenuItem MenuItemHelpAbout;
		private System.Windows.Forms.MenuItem menuItemConnectedParts;
		private System.Windows.Forms.MenuItem menuItemArticulationPoints;
		private System.Windows.Forms.MenuItem menuItemBiconnectedParts;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.MenuItem menuItemShortedPath;
		private System.Windows.Forms.MenuItem menuItem7;
		private System.Windows.Forms.MenuItem menuItemReset;
		private System.Windows.Forms.MenuItem menuItemSpanningTree;
		/// <summary>
		/// The diagram control. OpenGraph and CloseGraph borrow the Tag of each of its nodes and
		/// links while an algorithm runs.
		/// </summary>
		private Norritia.Flow.AddFlow AddFlow1;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Palette indexed by part number in the connected and biconnected handlers; any part index
		/// of 6 or more is drawn Silver instead.
		/// </summary>
		private Color[] aColor = {Color.Yellow, Color.LightSkyBlue, Color.Coral, Color.GreenYellow, Color.LightPink, Color.Wheat};

		/// <summary>
		/// Caption prefix, taken from the form's designer text in GraphTest_Load before MakeCaption
		/// first appends the file title.
		/// </summary>
		string strProgName;
		/// <summary>
		/// Path of the current diagram file; empty means untitled, so Save falls back to the Save
		/// As dialog.
		/// </summary>
		string strFileName;

		public GraphTest()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.MainMenu1 = new System.Windows.Forms.MainMenu(this.components);
			this.MenuItemFile = new System.Windows.Forms.MenuItem();
			this.MenuItemFileNew = new System.Windows.Forms.MenuItem();
			this.MenuItemFileOpen = new System.Windows.Forms.MenuItem();
			this.MenuItemFileSave = new System.Windows.Forms.MenuItem();
			this.MenuItemFileSaveAs = new System.Windows.Forms.MenuItem();
			this.MenuItemFileSeparator = new System.Windows.Forms.MenuItem();
			this.MenuItemFileExit = new System.Windows.Forms.MenuItem();
			this.MenuItemEdit = new System.Windows.Forms.MenuItem();
			this.MenuItemEditUndo = new System.Windows.Forms.MenuItem();
			this.MenuItemEditRedo = new System.Windows.Forms.MenuItem();
			this.MenuItemEditSeparator3 = new System.Windows.Forms.MenuItem();
			this.MenuItemEditCut = new System.Windows.Forms.MenuItem();
			this.MenuItemEditCopy = new System.Windows.Forms.MenuItem();
			this.MenuItemEditPaste = new System.Windows.Forms.MenuItem();
			this.MenuItemEditDelete = new System.Windows.Forms.MenuItem();
			this.MenuItemEditSeparator4 = new System.Windows.Forms.MenuItem();
			this.MenuItemEditSelectAll = new System.Windows.Forms.MenuItem();
			this.MenuItemEditSelectMode = new System.Windows.Forms.MenuItem();
			this.MenuItemGraph = new System.Windows.Forms.MenuItem();
			this.menuItemConnectedParts = new System.Windows.Forms.MenuItem();
			this.menuItemArticulationPoints = new System.Windows.Forms.MenuItem();
			this.menuItemBiconnectedParts = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.menuItemSpanningTree = new System.Windows.Forms.MenuItem();
			this.menuItemShortedPath = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.menuItemReset = new System.Windows.Forms.MenuItem();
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
																					  this.MenuItemGraph,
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
																						 this.MenuItemFileSeparator,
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
			// MenuItemFileSeparator
			// 
			this.MenuItemFileSeparator.Index = 4;
			this.MenuItemFileSeparator.Text = "-";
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
																						 this.MenuItemEditSeparator4,
																						 this.MenuItemEditSelectAll,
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
			// MenuItemEditSeparator4
			// 
			this.MenuItemEditSeparator4.Index = 7;
			this.MenuItemEditSeparator4.Text = "-";
			// 
			// MenuItemEditSelectAll
			// 
			this.MenuItemEditSelectAll.Index = 8;
			this.MenuItemEditSelectAll.Text = "Select &All";
			this.MenuItemEditSelectAll.Click += new System.EventHandler(this.MenuItemEditSelectAll_Click);
			// 
			// MenuItemEditSelectMode
			// 
			this.MenuItemEditSelectMode.Index = 9;
			this.MenuItemEditSelectMode.Text = "&Select mode";
			this.MenuItemEditSelectMode.Click += new System.EventHandler(this.MenuItemEditSelectMode_Click);
			// 
			// MenuItemGraph
			// 
			this.MenuItemGraph.Index = 2;
			this.MenuItemGraph.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						  this.menuItemConnectedParts,
																						  this.menuItemArticulationPoints,
																						  this.menuItemBiconnectedParts,
																						  this.menuItem5,
																						  this.menuItemSpanningTree,
																						  this.menuItemShortedPath,
																						  this.menuItem7,
																						  this.menuItemReset});
			this.MenuItemGraph.Text = "&Graph";
			// 
			// menuItemConnectedParts
			// 
			this.menuItemConnectedParts.Index = 0;
			this.menuItemConnectedParts.Text = "&Connected Parts";
			this.menuItemConnectedParts.Click += new System.EventHandler(this.menuItemConnectedParts_Click);
			// 
			// menuItemArticulationPoints
			// 
			this.menuItemArticulationPoints.Index = 1;
			this.menuItemArticulationPoints.Text = "&Articulation Points";
			this.menuItemArticulationPoints.Click += new System.EventHandler(this.menuItemArticulationPoints_Click);
			// 
			// menuItemBiconnectedParts
			// 
			this.menuItemBiconnectedParts.Index = 2;
			this.menuItemBiconnectedParts.Text = "&Biconnected Parts";
			this.menuItemBiconnectedParts.Click += new System.EventHandler(this.menuItemBiconnectedParts_Click);
			// 
			// menuItem5
			// 
			this.menuItem5.Index = 3;
			this.menuItem5.Text = "-";
			// 
			// menuItemSpanningTree
			// 
			this.menuItemSpanningTree.Index = 4;
			this.menuItemSpanningTree.Text = "&Spanning Tree";
			this.menuItemSpanningTree.Click += new System.EventHandler(this.menuItemSpanningTree_Click);
			// 
			// menuItemShortedPath
			// 
			this.menuItemShortedPath.Index = 5;
			this.menuItemShortedPath.Text = "&Shortest Path";
			this.menuItemShortedPath.Click += new System.EventHandler(this.menuItemShortedPath_Click);
			// 
			// menuItem7
			// 
			this.menuItem7.Index = 6;
			this.menuItem7.Text = "-";
			// 
			// menuItemReset
			// 
			this.menuItemReset.Index = 7;
			this.menuItemReset.Text = "&Reset";
			this.menuItemReset.Click += new System.EventHandler(this.menuItemReset_Click);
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
			this.AddFlow1.Location = new System.Drawing.Point(53, 37);
			this.AddFlow1.Name = "AddFlow1";
			this.AddFlow1.Size = new System.Drawing.Size(249, 180);
			this.AddFlow1.TabIndex = 0;
			this.AddFlow1.BeforeAddNode += new Norritia.Flow.AddFlow.BeforeAddNodeEventHandler(this.AddFlow1_BeforeAddNode);
			this.AddFlow1.DoubleClick += new System.EventHandler(this.AddFlow1_DoubleClick);
			// 
			// GraphTest
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(667, 260);
			this.Controls.Add(this.AddFlow1);
			this.Menu = this.MainMenu1;
			this.Name = "GraphTest";
			this.Text = "GraphTest";
			this.FormClosing += new FormClosingEventHandler(this.GraphTest_FormClosing);
			this.Load += new System.EventHandler(this.GraphTest_Load);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The grid settings must come before the hard-coded nodes below: all coordinates are
		/// multiples of the 12-pixel grid, and 24 matches the size AddFlow1_BeforeAddNode gives new
		/// nodes.
		/// </summary>
		private void GraphTest_Load(object sender, System.EventArgs e)
		{
			// adjust add flow properties
			AddFlow1.Dock = System.Windows.Forms.DockStyle.Fill;
			AddFlow1.BackColor = System.Drawing.SystemColors.Window;
			AddFlow1.Grid.Draw = false;
			AddFlow1.Grid.Snap = true;
			AddFlow1.Grid.Size = new Size (12, 12);
			AddFlow1.CanFireError = true;
			AddFlow1.CanLabelEdit = false;
			AddFlow1.CanSizeNode = false;
			AddFlow1.CanReflexLink = false;
			AddFlow1.CanMultiLink = false;
			AddFlow1.AutoScroll = true;
			AddFlow1.PageUnit = System.Drawing.GraphicsUnit.Pixel;
			AddFlow1.DefLinkProp.ArrowDst.Style = ArrowStyle.ClosedArrow;
			AddFlow1.DefLinkProp.BackMode = BackMode.Outline;
			AddFlow1.DefNodeProp.Font = new Font("verdana", 8);

			// strProgName is read before MakeCaption changes Text, so the caption does not keep
			// growing.
			strProgName = this.Text;
			strFileName = "";
			MakeCaption();

            // Sample diagram: nodes are then addressed by insertion index, so Nodes[0] is the one
            // at (24, 84).
            AddFlow1.Nodes.Add(new Node(24, 84, 24, 24));

            AddFlow1.Nodes.Add(new Node(96, 12, 24, 24));
            AddFlow1.Nodes.Add(new Node(96, 84, 24, 24));
            AddFlow1.Nodes.Add(new Node(96, 156, 24, 24));


            AddFlow1.Nodes.Add(new Node(168, 84, 24, 24));

            AddFlow1.Nodes.Add(new Node(240, 36, 24, 24));
            AddFlow1.Nodes.Add(new Node(240, 132, 24, 24));

            AddFlow1.Nodes.Add(new Node(312, 84, 24, 24));

            AddFlow1.Nodes.Add(new Node(384, 36, 24, 24));
            AddFlow1.Nodes.Add(new Node(384, 132, 24, 24));

            AddFlow1.Nodes.Add(new Node(456, 84, 24, 24));


            AddFlow1.Nodes.Add(new Node(96, 228, 24, 24));

            AddFlow1.Nodes.Add(new Node(192, 228, 24, 24));
            AddFlow1.Nodes.Add(new Node(192, 300, 24, 24));

            AddFlow1.Nodes.Add(new Node(264, 300, 24, 24));

            // By their links, nodes 0 to 10 and nodes 11 to 14 form two groups with no link
            // between them, giving the Connected Parts command more than one part to colour.
            AddFlow1.Nodes[1].OutLinks.Add(AddFlow1.Nodes[0]);
            AddFlow1.Nodes[2].OutLinks.Add(AddFlow1.Nodes[0]);
                        
            AddFlow1.Nodes[0].OutLinks.Add(AddFlow1.Nodes[3]);

            AddFlow1.Nodes[4].OutLinks.Add(AddFlow1.Nodes[1]);
            AddFlow1.Nodes[4].OutLinks.Add(AddFlow1.Nodes[2]);

            AddFlow1.Nodes[3].OutLinks.Add(AddFlow1.Nodes[4]);
            
            AddFlow1.Nodes[4].OutLinks.Add(AddFlow1.Nodes[5]);
            AddFlow1.Nodes[4].OutLinks.Add(AddFlow1.Nodes[6]);

            AddFlow1.Nodes[5].OutLinks.Add(AddFlow1.Nodes[7]);
            AddFlow1.Nodes[6].OutLinks.Add(AddFlow1.Nodes[7]);

            AddFlow1.Nodes[7].OutLinks.Add(AddFlow1.Nodes[8]);
            AddFlow1.Nodes[7].OutLinks.Add(AddFlow1.Nodes[9]);

            AddFlow1.Nodes[10].OutLinks.Add(AddFlow1.Nodes[8]);
            AddFlow1.Nodes[9].OutLinks.Add(AddFlow1.Nodes[10]);

            AddFlow1.Nodes[11].OutLinks.Add(AddFlow1.Nodes[12]);
            AddFlow1.Nodes[11].OutLinks.Add(AddFlow1.Nodes[13]);

            AddFlow1.Nodes[13].OutLinks.Add(AddFlow1.Nodes[12]);
            AddFlow1.Nodes[14].OutLinks.Add(AddFlow1.Nodes[13]);
		}

		private void GraphTest_FormClosing(object sender, FormClosingEventArgs e)
		{
			// ask the user if he wants to save his pending changes
			if (!OkToTrash())
			{
				// Cancelling the close keeps the form open when the user picked Cancel or
				// dismissed the save dialog.
				e.Cancel = true;
			}
		}

		private void AddFlow1_BeforeAddNode(object sender, Norritia.Flow.BeforeAddNodeEventArgs e)
		{
			// New nodes are two grid cells square: with the 12-pixel grid set in GraphTest_Load,
			// this gives 24 by 24, the same as the sample nodes.
			e.Size = new SizeF (2 * AddFlow1.Grid.Size.Width, 2 * AddFlow1.Grid.Size.Height);
		}

		private void AddFlow1_DoubleClick(object sender, System.EventArgs e)
		{
			// Only a double-click on a link opens the Cost dialog; nodes and empty space are
			// ignored. OpenGraph reads a link's text as its integer weight.
			Item item = AddFlow1.PointedItem;
			if (item is Link)
			{
				Cost cost = new Cost ();
				cost.Link = (Link)item;
				cost.ShowDialog ();
			}
		}

		private void MenuItemFileNew_Click(object sender, System.EventArgs e)
		{
			// A refused or failed save leaves the current diagram untouched.
			if (!OkToTrash ())
				return;

			strFileName = "";
			AddFlow1.Nodes.Clear();
			// Undo history and the changed flag are reset after clearing, so the cleared diagram
			// is neither undoable nor seen as modified.
			AddFlow1.ResetUndoRedo();
			AddFlow1.SetChangedFlag(false);
			MakeCaption();
		}

		private void MenuItemFileOpen_Click(object sender, System.EventArgs e)
		{
			if (!OkToTrash ())
				return;

			OpenFileDialog ofd = new OpenFileDialog ();
			
			ofd.InitialDirectory = Application.StartupPath;
			ofd.Filter = "AddFlow Diagrams(*.xml)|*.xml|All Files(*.*)|*.*";
			ofd.FileName = "*.xml";
			if (ofd.ShowDialog () == DialogResult.OK)
			{
				LoadFile (ofd.FileName);
			}
		}

		private void MenuItemFileSave_Click(object sender, System.EventArgs e)
		{
			// An empty name means the diagram has never been saved or loaded, so the user must
			// choose a path.
			if (strFileName.Length == 0)
			{
				SaveFileDlg ();
			}
			else
			{
				SaveFile ();
			}
		}

		private void MenuItemFileSaveAs_Click(object sender, System.EventArgs e)
		{
			SaveFileDlg();
		}

		private void MenuItemFileExit_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void MenuItemEdit_Popup(object sender, System.EventArgs e)
		{
			// Enables Edit entries just before the menu opens, so their state always matches the
			// current selection and clipboard.
			bool isnotempty = (AddFlow1.Items.Count > 0);
			bool hasselection = (AddFlow1.SelectedItems.Count > 0);

			// The item indices below follow the order set in InitializeComponent (separators at 2
			// and 7); reordering that menu means updating these numbers.
			System.Windows.Forms.MenuItem mi = Menu.MenuItems[1]; // Edit
			// Undo
			mi.MenuItems[0].Enabled = AddFlow1.CanUndo;
			// Redo
			mi.MenuItems[1].Enabled = AddFlow1.CanRedo;
			// -
			// Cut
			mi.MenuItems[3].Enabled = hasselection;
			// Copy
			mi.MenuItems[4].Enabled = hasselection;
			// Paste
			mi.MenuItems[5].Enabled = Clipboard.ContainsData("AddFlow.XMLFormat");
			// Delete
			mi.MenuItems[6].Enabled = hasselection;
			// -
			// SelectAll
			mi.MenuItems[8].Enabled = isnotempty;
		}

		private void MenuItemEditUndo_Click(object sender, System.EventArgs e)
		{
			AddFlow1.Undo ();
		}

		private void MenuItemEditRedo_Click(object sender, System.EventArgs e)
		{
			AddFlow1.Redo ();
		}

		private void MenuItemEditCut_Click(object sender, System.EventArgs e)
		{
			// Copy must run before Delete, because Delete removes the selection that Copy
			// serializes.
			MenuItemEditCopy_Click (sender, e);
			MenuItemEditDelete_Click (sender, e);
		}

		private void MenuItemEditCopy_Click(object sender, System.EventArgs e)
		{
			// The selection is written as XML into memory and placed under a custom format name;
			// the Paste handler and the Edit popup look for the same name.
			MemoryStream mem = new MemoryStream ();
			XmlTextWriter w = new XmlTextWriter(mem, null);
			AddFlow1.WriteXml (w, true, false);

			DataObject d = new DataObject ();
			d.SetData("AddFlow.XMLFormat", mem);
			// Passing true asks the clipboard to keep the data after this application exits.
			Clipboard.SetDataObject (d, true);
		}

		private void MenuItemEditPaste_Click(object sender, System.EventArgs e)
		{
			// Reads back the XML from Copy; ReadXml leaves the pasted items as the selection,
			// which the loop then moves.
			IDataObject data = Clipboard.GetDataObject ();
			if (data.GetDataPresent ("AddFlow.XMLFormat"))
			{
				// deselect all
				AddFlow1.SelectedItems.Clear ();

				// create xml Reader
				MemoryStream mem = (MemoryStream) data.GetData("AddFlow.XMLFormat");
				// The clipboard may hand back the very stream that Copy wrote, left at its end.
				mem.Position = 0;

				// add it as an action to the undo queue
				AddFlow1.BeginAction (1003);

				// read the pasted diagram
				XmlTextReader reader = new XmlTextReader(mem);
				// With no resolver the reader does not fetch external resources referenced by the
				// pasted XML.
				reader.XmlResolver = null;
				reader.WhitespaceHandling = WhitespaceHandling.None;
				AddFlow1.ReadXml (reader, true, false, false);
				reader.Close ();

				// displace pasted items
				float offsetx = AddFlow1.Grid.Size.Width;
				// Pasted items are shifted one grid cell right and down, 12 pixels each way with
				// the default grid, so they do not cover the originals.
				float offsety = AddFlow1.Grid.Size.Height;
				foreach (Item item in AddFlow1.SelectedItems)
				{
					if (item is Node)
					{
						Node node = (Node)item;
						node.Location = new PointF (node.Location.X + offsetx, node.Location.Y + offsety);
					}
					else
					{
						// Every item that is not a Node is treated as a Link. Inner bend points
						// always move; an end point moves only when its Adjust flag is set,
						// otherwise it stays with its node.
						Link link = (Link)item;
						if (link.AdjustOrg)
						{
							PointF pt1 = link.Points[0];
							link.Points[0] = new PointF (pt1.X + offsetx, pt1.Y + offsety);
						}
						for (int i=1; i<link.Points.Count-1; i++)
						{
							PointF pt1 = link.Points[i];
							link.Points[i] = new PointF (pt1.X + offsetx, pt1.Y + offsety);
						}
						if (link.AdjustDst)
						{
							PointF pt1 = link.Points[link.Points.Count-1];
							link.Points[link.Points.Count-1] = new PointF (pt1.X + offsetx, pt1.Y + offsety);
						}
					}
				}
				// Closes the undo action opened by BeginAction, so the read and the shift undo as
				// one step.
				AddFlow1.EndAction ();
			}
		}

		private void MenuItemEditDelete_Click(object sender, System.EventArgs e)
		{
			AddFlow1.DeleteSel();
		}

		private void MenuItemEditSelectAll_Click(object sender, System.EventArgs e)
		{
			foreach (Item item in AddFlow1.Items)
			{
				item.Selected = true;
			}
		}

		private void MenuItemEditSelectMode_Click(object sender, System.EventArgs e)
		{
			// Toggles between Select and Edit; the check mark shows whether Select is now active.
			if (AddFlow1.MouseAction == Norritia.Flow.MouseAction.Select)
				AddFlow1.MouseAction = Norritia.Flow.MouseAction.Edit;
			else
				AddFlow1.MouseAction = Norritia.Flow.MouseAction.Select;
			MenuItemEditSelectMode.Checked = (AddFlow1.MouseAction == Norritia.Flow.MouseAction.Select);
		}

		private void menuItemConnectedParts_Click(object sender, System.EventArgs e)
		{
			// Clears colours and labels left by an earlier command before new results are painted.
			ResetItems(AddFlow1);

			Graph graph = new Norritia.GraphAlgo.Graph();

			OpenGraph(AddFlow1, graph);
			graph.SeparateConnectedParts();
			foreach (Node node in AddFlow1.Nodes)
			{
				// Node.Tag holds the Vertex only between OpenGraph and CloseGraph, so results must
				// be read inside that window.
				Vertex vertex = (Vertex)node.Tag;
				node.Text = vertex.ConnectedPart.ToString();
				// Example: a vertex in part 2 gets Coral; one in part 7 gets Silver.
				node.FillColor = (vertex.ConnectedPart < aColor.Length ? aColor[vertex.ConnectedPart] : Color.Silver);
			}
			CloseGraph(AddFlow1);
		}

		private void menuItemArticulationPoints_Click(object sender, System.EventArgs e)
		{
			ResetItems(AddFlow1);

			Graph graph = new Norritia.GraphAlgo.Graph();

			OpenGraph(AddFlow1, graph);
			graph.ArticulationPoints();
			foreach (Node node in AddFlow1.Nodes)
			{
				Vertex vertex = (Vertex)node.Tag;
				// Only articulation vertices are marked; ResetItems already cleared the text and
				// colour of all others.
				if (vertex.IsArticulation)
				{
					node.Text = "A";
					node.FillColor = Color.Yellow;
				}
			}
			CloseGraph(AddFlow1);
		}

		private void menuItemBiconnectedParts_Click(object sender, System.EventArgs e)
		{
			ResetItems(AddFlow1);

			Graph graph = new Norritia.GraphAlgo.Graph();

			OpenGraph(AddFlow1, graph);
			// Runs ArticulationPoints and then SeparateBiconnectedParts on the same graph before
			// reading BiconnectedPart.
			graph.ArticulationPoints();
			graph.SeparateBiconnectedParts();
			foreach (Node node in AddFlow1.Nodes)
			{
				Vertex vertex = (Vertex)node.Tag;
				node.Text = vertex.BiconnectedPart.ToString();
				node.FillColor = (vertex.BiconnectedPart < aColor.Length ? aColor[vertex.BiconnectedPart] : Color.Silver);
			}
			CloseGraph(AddFlow1);
		}

		private void menuItemSpanningTree_Click(object sender, System.EventArgs e)
		{
			// The algorithm needs a start vertex, taken from the selected node, so no selection or
			// a selected link stops the command here.
			if (AddFlow1.SelectedItem == null || AddFlow1.SelectedItem is Link)
			{
				MessageBox.Show("You have first to select a node with the mouse", this.strProgName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			ResetItems(AddFlow1);

			Graph graph = new Norritia.GraphAlgo.Graph();
			OpenGraph(AddFlow1, graph);
			Node node = (Node)AddFlow1.SelectedItem;
			graph.FindSpanningTree((Vertex)node.Tag);
			foreach (Node node1 in AddFlow1.Nodes)
			{
				foreach (Link link in node1.OutLinks)
				{
					// Each link's Tag still holds its Edge here, since OpenGraph set it; edges in
					// the tree are drawn red.
					Edge edge = (Edge)link.Tag;
					if (edge.InSpanningTree)
					{
						link.DrawColor = Color.Red;
					}
				}
			}
			CloseGraph(AddFlow1);
		}

		private void menuItemShortedPath_Click(object sender, System.EventArgs e)
		{
			// Same start-node check as the spanning tree command; the selected node is the source
			// the path search starts from.
			if (AddFlow1.SelectedItem == null || AddFlow1.SelectedItem is Link)
			{
				MessageBox.Show("You have first to select a node with the mouse", this.strProgName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			ResetItems(AddFlow1);

			Graph graph = new Norritia.GraphAlgo.Graph();
			OpenGraph(AddFlow1, graph);
			Node node = (Node)AddFlow1.SelectedItem;
			graph.FindShortestPath((Vertex)node.Tag);
			foreach (Node node1 in AddFlow1.Nodes)
			{
				foreach (Link link in node1.OutLinks)
				{
					Edge edge = (Edge)link.Tag;
					// Links whose edge lies in the path tree from the selected node are drawn red.
					if (edge.InPathTree)
					{
						link.DrawColor = Color.Red;
					}
				}
			}
			CloseGraph(AddFlow1);
		}

		private void menuItemReset_Click(object sender, System.EventArgs e)
		{
			// Restores default node colours, empty labels and default link colours without running
			// any algorithm.
			ResetItems(AddFlow1);
		}

		private void MenuItemHelpAbout_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show ("AddFlow WinForms: GraphTest Sample\r\nCopyright © 2003-2011 Northwind Diagram Works");
		}

		// save file helpers
		private bool SaveFileDlg ()
		{
			SaveFileDialog sfd=new SaveFileDialog();
			// A stored name pre-fills the dialog; otherwise the box shows the *.xml pattern.
			if (this.strFileName.Length > 1)
				sfd.FileName = this.strFileName ;
			else
				sfd.FileName = "*.xml" ;
			sfd.Filter = "AddFlow Diagrams(*.xml)|*.xml|All Files(*.*)|*.*";
			sfd.InitialDirectory = Application.StartupPath ;
			if (sfd.ShowDialog ()==DialogResult.OK)
			{
				// The name is stored before SaveFile, which writes to strFileName; returning false
				// tells OkToTrash the user cancelled.
				strFileName = sfd.FileName;
				SaveFile ();
				MakeCaption ();
				return(true);
			}
			return(false);
		}

		/// <summary>
		/// The parameter hides the field of the same name, so this.strFileName is used where the
		/// field is meant.
		/// </summary>
		private void LoadFile(string strFileName)
		{
			// The current diagram is cleared before reading, so a failed read cannot restore it.
			AddFlow1.ResetUndoRedo();
			AddFlow1.Nodes.Clear();
			XmlTextReader reader = new XmlTextReader(strFileName);
			reader.XmlResolver = null;
			reader.WhitespaceHandling = System.Xml.WhitespaceHandling.None;
			try
			{
				AddFlow1.ReadXml (reader);
			}
			catch (Exception ex)
			{
				// On failure the name is reset and the caption shows Untitled; the changed flag is
				// cleared only after a successful read.
				MessageBox.Show(ex.Message, strProgName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.strFileName = "";
				MakeCaption();
				return;
			}
			finally
			{
				reader.Close ();
			}
			AddFlow1.SetChangedFlag(false);
			this.strFileName = strFileName;
			MakeCaption();
		}

		// save file helpers
		private void SaveFile ()
		{
			// Writes to the path in strFileName, which the caller must have set; indentation keeps
			// the saved XML readable.
			XmlTextWriter w = new XmlTextWriter(strFileName, null);
			w.Formatting = Formatting.Indented;
			AddFlow1.WriteXml(w);
			w.Close();
			AddFlow1.SetChangedFlag(false);
		}

		private void MakeCaption()
		{
			// Example: with strProgName "GraphTest" and an empty file name, the caption becomes
			// "GraphTest - Untitled".
			this.Text = this.strProgName + " - " + FileTitle();
		}

		private string FileTitle()
		{
			// Shows only the file name without its folder; names of one character or fewer count
			// as untitled.
			if (strFileName.Length> 1)
				return (Path.GetFileName(strFileName));
			else
				return ("Untitled");
		}

		private bool OkToTrash()
		{
			// Nothing to lose if the diagram has no changes, so no prompt is shown.
			if (!AddFlow1.IsChanged)
				return (true);
			DialogResult res = MessageBox.Show ("The diagram in the " + FileTitle() + " file has changed.\r\n\r\nDo you want to save the changes?", 
				this.strProgName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
			switch (res)
			{
				case DialogResult.Yes:
					// Yes always opens the Save As dialog, even for a named file; cancelling it
					// returns false and stops the caller.
					return (SaveFileDlg ());
				case DialogResult.No:
					return (true);
				default:
					return (false);
			}
		}

        /// <summary>
        /// Resets every node to the default fill and no text, and every link, reached through its
        /// origin node's OutLinks, to the default line colour.
        /// </summary>
        private void ResetItems(AddFlow addflow)
        {
            foreach (Node node in addflow.Nodes)
            {
                node.FillColor = addflow.DefNodeProp.FillColor;
                node.Text = null;
            }

            foreach (Node node in addflow.Nodes)
            {
                foreach (Link link in node.OutLinks)
                {
                    link.DrawColor = addflow.DefLinkProp.DrawColor;
                }
            }
        }

        /// <summary>
        /// Two passes are needed: all vertices must exist and be stored in Node.Tag before the
        /// second pass looks them up to build edges.
        /// </summary>
        private void OpenGraph(AddFlow addflow, Graph graph)
        {
            foreach (Node nodeMap in addflow.Nodes)
            {
                Vertex vertexGraph = graph.AddVertex(nodeMap);
                // The node's own Tag is kept in the vertex so CloseGraph can put it back.
                vertexGraph.Tag = nodeMap.Tag; nodeMap.Tag = vertexGraph;
            }

            foreach (Node nodeMap in addflow.Nodes)
            {
                foreach (Link linkMap in nodeMap.OutLinks)
                {
                    Vertex org = (Vertex)((Node)linkMap.Org).Tag;
                    Vertex dst = (Vertex)((Node)linkMap.Dst).Tag;
                    // A link's weight is its text parsed as an integer; empty or null text gives
                    // 0, and non-numeric text makes int.Parse throw.
                    int weight = (linkMap.Text != null && linkMap.Text.Length > 0 ? int.Parse(linkMap.Text) : 0);
                    Edge edgeGraph = graph.AddEdge(org, dst, linkMap, weight);
                    edgeGraph.Tag = linkMap.Tag; linkMap.Tag = edgeGraph;
                }
            }
        }

        /// <summary>
        /// Puts back each node's original Tag saved by OpenGraph; calling it without a prior
        /// OpenGraph fails on the Vertex cast.
        /// </summary>
        private void CloseGraph(Norritia.Flow.AddFlow addflow)
        {
            foreach (Node nodeMap in addflow.Nodes)
            {
                Vertex vertexGraph = (Vertex)nodeMap.Tag;
                nodeMap.Tag = vertexGraph.Tag;
            }
        }
    }

}
