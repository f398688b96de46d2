/*
 * Hosts a diagram editor form that routes each newly drawn link, and the out-links of moved nodes,
 * with a RouteFlow configured from five form-level settings. The Load handler sets the grid and
 * the default node and link properties, then adds an instruction label, an origin, a destination
 * and two obstacle nodes. File commands share strFileName and the control's changed flag. New,
 * Open and closing the form all pass through OkToTrash first, and saving or loading clears the
 * flag. Toolbar buttons reach the menu handlers through string tags set at load, and Cut, Copy and
 * Paste move diagram XML through the clipboard under a custom format name.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Xml;

using Norritia.Flow;
using Norritia.Flow.Router;

namespace RouteLink
{
	public class RouteLink : System.Windows.Forms.Form
	{

		/// <summary>
		/// Diagram control whose AfterAddLink and AfterMove events are wired in InitializeComponent
		/// to the routing handlers below.
		/// </summary>
		private AddFlow AddFlow1;

		/// <summary>
		/// Caption prefix captured from the form's text at load, also used as the title of message
		/// boxes.
		/// </summary>
		private string strProgName;
		/// <summary>
		/// Path of the current diagram; empty means untitled, in which case Save falls back to the
		/// Save As dialog.
		/// </summary>
		private string strFileName;

		/// <summary>
		/// Routing settings copied into every RouteFlow before FindRoute; the parameters dialog
		/// reads and replaces them together with m_sendStepEvent and m_startingMethod.
		/// </summary>
		float m_grain = 8;
		float m_minDistance = 16;

		public RouteLink()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		#region "Program"

		private void RouteLink_Load(System.Object sender, System.EventArgs e)
		{
			// Overrides the designer's fixed placement of both controls with docking.
			StatusBar1.Dock = DockStyle.Bottom;
			
			AddFlow1.Dock = DockStyle.Fill;
			AddFlow1.BackColor = SystemColors.Window;
			AddFlow1.Grid.Draw = true;
			AddFlow1.Grid.Snap = true;
			AddFlow1.Grid.Style = GridStyle.Crosses;
			AddFlow1.Grid.Color = Color.Silver;
			AddFlow1.Grid.Size = new System.Drawing.Size(20,20);
			AddFlow1.CanFireError = true;
	
			AddFlow1.DefNodeProp.Shape.Style = ShapeStyle.Etched;
			AddFlow1.DefNodeProp.Gradient = true;
			AddFlow1.DefNodeProp.GradientColor = Color.LightGray;
			// Every node the user draws starts with this text; the origin and destination below
			// override it.
			AddFlow1.DefNodeProp.Text = "Obstacle";

			AddFlow1.AutoScroll = true;

			// Links drawn with the mouse get these defaults, and Paste checks AdjustOrg and
			// AdjustDst per link to decide whether to shift its end points.
			AddFlow1.DefLinkProp.Jump = Jump.None;
			AddFlow1.DefLinkProp.AdjustDst = true;
			AddFlow1.DefLinkProp.AdjustOrg = true;

			// These tags are the only link between buttons and commands: ToolBar1_ButtonClick
			// switches on these exact strings, so a separator or any untagged button matches no
			// case and does nothing.
			ToolBarButtonFileNew.Tag = "New";
			ToolBarButtonFileOpen.Tag = "Open";
			ToolBarButtonFileSave.Tag = "Save";
			ToolBarButtonEditCut.Tag = "Cut";
			ToolBarButtonEditCopy.Tag = "Copy";
			ToolBarButtonEditPaste.Tag = "Paste";
			ToolBarButtonEditUndo.Tag = "Undo";
			ToolBarButtonEditRedo.Tag = "Redo";

			// Must precede MakeCaption, which builds the caption from strProgName.
			strProgName = this.Text;
			strFileName = "";
			MakeCaption();

			//Add a label to give instructions
			Node n1 = AddFlow1.Nodes.Add(0, 0, 500, 30);
			n1.Transparent = true;
			n1.Logical = false;
			n1.Selectable = false;
			n1.TextColor = Color.Blue;
			n1.DrawColor = Color.Transparent;
			n1.Text="Create a link between the origin node and the destination node. It will avoid the obstacle nodes.";

			//Add route's nodes
			Node n2 = AddFlow1.Nodes.Add(40, 60, 60, 60);
			n2.Text = "origin";
			n2.FillColor = Color.Yellow;
			n2.Gradient = false;

			Node n3 = AddFlow1.Nodes.Add(500, 200, 60, 60);
			n3.Text = "destination";
			n3.FillColor = Color.Yellow;
			n3.Gradient = false;

			//Add obstacle nodes		
			AddFlow1.Nodes.Add(240, 60, 60, 60);
			AddFlow1.Nodes.Add(140, 200, 60, 60);
		}

		private void RouteLink_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Setting e.Cancel keeps the form open when the user picks Cancel in the save prompt
			// or dismisses the Save As dialog.
			if (!OkToTrash())
			{
				e.Cancel = true;
				return;
			}
		}

		private void ToolBar1_ButtonClick(System.Object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			string cmd = (string) e.Button.Tag;
			switch (cmd)
			{
				case "New" :
					MenuItemFileNew_Click(sender, e);
					break;
				case "Open" :
					MenuItemFileOpen_Click(sender, e);
					break;
				case "Save" :
					MenuItemFileSave_Click(sender, e);
					break;
				case "Cut" : 
					MenuItemEditCut_Click(sender, e);
					break;
				case "Copy" : 
					MenuItemEditCopy_Click(sender, e);
					break;
				case "Paste" : 
					MenuItemEditPaste_Click(sender, e);
					break;
				case "Undo" : 
					MenuItemEditUndo_Click(sender, e); 
					break;
				case "Redo" : 
					MenuItemEditRedo_Click(sender, e); 
					break;
			}
		}

		private void MenuItemFileNew_Click(System.Object sender, System.EventArgs e)
		{
			// Undo history and the changed flag are reset after clearing, so the empty diagram
			// offers no undo of the old one and does not prompt to save.
			if (!OkToTrash()) return;
			strFileName = "";
			AddFlow1.Nodes.Clear();
			AddFlow1.ResetUndoRedo();
			AddFlow1.SetChangedFlag(false);
			MakeCaption();
		}

		private void MenuItemFileOpen_Click(System.Object sender, System.EventArgs e)
		{
			if (!OkToTrash()) return;
			OpenFileDialog dlg = new OpenFileDialog();
			
			dlg.InitialDirectory = Application.StartupPath;
			dlg.Filter = "AddFlow Diagrams(*.xml)|*.xml|All Files(*.*)|*.*";
			dlg.FileName = "*.xml";

			// Only OK reaches LoadFile, which clears the diagram; cancelling leaves the current
			// one untouched.
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				LoadFile(dlg.FileName);
			}
		}

		private void MenuItemFileSave_Click(System.Object sender, System.EventArgs e)
		{
			if (strFileName.Length == 0)
			{
				SaveFileDlg();
			}
			else
			{
				SaveFile();
			}
		}

		private void MenuItemFileSaveAs_Click(System.Object sender, System.EventArgs e)
		{
			SaveFileDlg();
		}

		private void MenuItemFileExit_Click(System.Object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void MenuItemEditUndo_Click(System.Object sender, System.EventArgs e)
		{
			AddFlow1.Undo();
		}

		private void MenuItemEditRedo_Click(System.Object sender, System.EventArgs e)
		{
			AddFlow1.Redo();
		}

		private void MenuItemEditCut_Click(System.Object sender, System.EventArgs e)
		{
			// Copy runs before DeleteSel on the same selection, so the clipboard receives exactly
			// what is removed.
			MenuItemEditCopy_Click(sender, e);
			MenuItemEditDelete_Click(sender, e);
		}

		private void MenuItemEditCopy_Click(System.Object sender, System.EventArgs e)
		{
			// The selection is serialized into a memory stream and put on the clipboard under the
			// format name Paste checks; the true argument asks for the data to remain after the
			// application exits.
			MemoryStream m = new MemoryStream();
			XmlWriter w = new XmlTextWriter(m, null);
			AddFlow1.WriteXml(w, true, false);
			DataObject d = new DataObject();
			d.SetData("AddFlow.XMLFormat", m);
			Clipboard.SetDataObject(d, true);
		}

		private void MenuItemEditPaste_Click(System.Object sender, System.EventArgs e)
		{
			IDataObject d = Clipboard.GetDataObject();
			if (d.GetDataPresent("AddFlow.XMLFormat"))
			{
				// The loop below offsets whatever is selected after ReadXml, so clearing first
				// keeps previously selected items from being moved.
				AddFlow1.SelectedItems.Clear();
				MemoryStream m = (MemoryStream) d.GetData("AddFlow.XMLFormat");
				// The clipboard may hand back the very stream that Copy wrote, left at its end.
				m.Position = 0;
				AddFlow1.BeginAction(1003); //CodeAction_Paste
				XmlTextReader r = new XmlTextReader(m);
				r.WhitespaceHandling = WhitespaceHandling.None;
				AddFlow1.ReadXml(r, true, false, false);
				r.Close();
				//Move items
				float x = AddFlow1.Grid.Size.Width;
				float y = AddFlow1.Grid.Size.Height;
				PointF p;
				foreach (Item i in AddFlow1.SelectedItems)
				{
					if (i is Node)
					{
						Node n = (Node) i;
						n.Location = new PointF(n.Location.X + x, n.Location.Y + y);
					}
					else
					{
						Link l = (Link) i;
						// An end point moves only when the link adjusts to that end; interior
						// points, indexes 1 to Count-2, always move, and a two-point link has
						// none, so the loop body never runs for it.
						if (l.AdjustOrg)
						{
							p = l.Points[0];
							l.Points[0] = new PointF(p.X + x, p.Y + y);
						}
						for (int j=1;j<l.Points.Count - 1;j++)
						{
							p = l.Points[j];
							l.Points[j] = new PointF(p.X + x, p.Y + y);
						}
						if (l.AdjustDst)
						{
							p = l.Points[l.Points.Count - 1];
							l.Points[l.Points.Count - 1] = new PointF(p.X + x, p.Y + y);
						}
					}
				}
				// Closes the action opened before ReadXml, so the offsets are recorded along with
				// the pasted items.
				AddFlow1.EndAction();
			}
		}

		private void MenuItemEditDelete_Click(System.Object sender, System.EventArgs e)
		{
			AddFlow1.DeleteSel();
		}

		private void MenuItemEditSelectAll_Click(System.Object sender, System.EventArgs e)
		{
			foreach(Item i in AddFlow1.Items)
			{
				i.Selected = true;
			}
		}

		private void MenuItemEditSelectMode_Click(System.Object sender, System.EventArgs e)
		{
			if (AddFlow1.MouseAction == MouseAction.Select) 
			{
				AddFlow1.MouseAction = MouseAction.Edit;
			}
			else 
			{
				AddFlow1.MouseAction = MouseAction.Select;
			}
			// The check mark is read back from the resulting mode rather than flipped, so it stays
			// in step with the control.
			MenuItemEditSelectMode.Checked = (AddFlow1.MouseAction == MouseAction.Select);
		}

		/// <summary>
		/// Changed only through the parameters dialog; false by default, so routing starts without
		/// animation.
		/// </summary>
		private bool m_sendStepEvent;

		private void MenuItemRouteParameters_Click(System.Object sender, System.EventArgs e)
		{
			// The dialog is filled with the current settings, and they are copied back only on OK.
			// New values apply to the next routing, since each handler builds a fresh RouteFlow.
			RouteParameters form = new RouteParameters();
			form.SendStepEvent = m_sendStepEvent;
			form.Grain = m_grain;
			form.MinDistance = m_minDistance;
			form.StartingMethod = m_startingMethod;
			if (form.ShowDialog() == DialogResult.OK)
			{
				m_sendStepEvent = form.SendStepEvent;
				m_grain = form.Grain;
				m_minDistance = form.MinDistance;
				m_startingMethod = form.StartingMethod;
			}
		}

		private void MenuItemHelpAbout_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			MessageBox.Show("AddFlow for WinForms: RouteLink Sample" +
				"\r\nCopyright © 2003-2011 Northwind Diagramming");
		}

		#endregion

		#region "File"

		/// <summary>
		/// Returns whether a save happened; OkToTrash passes that on, so a cancelled Save As also
		/// cancels New, Open or closing. strFileName is set before SaveFile, which writes to that
		/// field.
		/// </summary>
		private bool SaveFileDlg()
		{
			SaveFileDialog dlg = new SaveFileDialog();
			bool returnValue;
			if (strFileName.Length > 1)
			{
				dlg.FileName = strFileName;
			}
			else
			{
				dlg.FileName = "*.xml";
			}

			dlg.Filter = "AddFlow Diagrams(*.xml)|*.xml|All Files(*.*)|*.*";
			dlg.InitialDirectory = Application.StartupPath;

			if (dlg.ShowDialog() == DialogResult.OK)
			{
				strFileName = dlg.FileName;
				SaveFile();
				MakeCaption();
				returnValue = true;
			}
			else
			{
				returnValue = false;
			}
			return returnValue;
		}

		/// <summary>
		/// The parameter shadows the field, which is reached as this.strFileName. The diagram and
		/// undo history are cleared before reading, so a failed read does not bring back the
		/// previous diagram, and the reader is closed in finally on both paths.
		/// </summary>
		private void LoadFile(string strFileName)
		{
			AddFlow1.ResetUndoRedo();
			AddFlow1.Nodes.Clear();
			XmlTextReader r = new XmlTextReader(strFileName);
			r.WhitespaceHandling = System.Xml.WhitespaceHandling.None;
			try
			{
				AddFlow1.ReadXml(r);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, strProgName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.strFileName = "";
				MakeCaption();
				return;
			}
			finally
			{
				r.Close();
			}
			AddFlow1.SetChangedFlag(false);
			// The field is updated only after ReadXml returns; a failed read leaves the diagram
			// untitled.
			this.strFileName = strFileName;
			MakeCaption();
		}

		/// <summary>
		/// Writes the whole diagram, indented, to strFileName and clears the changed flag, so
		/// callers must set a non-empty path first.
		/// </summary>
		private void SaveFile()
		{
			XmlTextWriter w = new XmlTextWriter(strFileName, null);
			w.Formatting = Formatting.Indented;
			AddFlow1.WriteXml(w);
			w.Close();
			AddFlow1.SetChangedFlag(false);
		}

		#endregion

		#region "Misc"

		private void MakeCaption()
		{
			// For example "RouteLink - flow.xml", or "RouteLink - Untitled" when no path is set.
			this.Text = strProgName + " - " + FileTitle();
		}

		private string FileTitle()
		{
			if (strFileName.Length > 1)
			{
				// Only the file name is shown, without its folder.
				return Path.GetFileName(strFileName);
			}
			else
			{
				return "Untitled";
			}
		}

		private bool OkToTrash()
		{

			if (!AddFlow1.IsChanged)
			{
				return true;
			}

			DialogResult response = MessageBox.Show("The diagram in the " + FileTitle() + " file has changed.\r\n\r\nDo you want to save the changes?", strProgName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
			// Yes returns the result of the Save As dialog even when the diagram already has a
			// path, No discards the changes, and Cancel or closing the box returns false.
			switch (response)
			{
				case DialogResult.Yes:
					return SaveFileDlg();
				case DialogResult.No:
					return true;
				default:
					return false;
			}
		}
		#endregion

		#region "Routing Technical Stuff"

		/// <summary>
		/// Each new link gets a fresh RouteFlow with the current settings. With step events on,
		/// undo recording is suspended, a 3x3 red marker node is added and a 50 ms timer paces
		/// route_step. FindRoute runs synchronously on the UI thread, and the setup is torn down
		/// after it returns. Without step events, the routing is instead bracketed as one undo
		/// action with code 1007.
		/// </summary>
		private void AddFlow1_AfterAddLink(object sender, AfterAddLinkEventArgs e)
		{
			RouteFlow f = new RouteFlow();	//object used to make the routing
			f.SendStepEvent = m_sendStepEvent;
			f.Grain = m_grain;
			f.MinDistance = m_minDistance;
			f.StartingMethod = m_startingMethod;
			
			if (f.SendStepEvent)
			{
				AddFlow1.SkipUndo = true;		//don't want the undo here
				f.Step += new RouteFlow.StepEventHandler(route_step);		//we catch step :to display the progression of the routing

				//We create a red node that will show the progression
				m_animNode = new Node(0,0,3,3);
				m_animNode.Shape.Style = ShapeStyle.Round;
				m_animNode.Logical = false;
				m_animNode.Selectable = false;
				m_animNode.DrawColor = Color.Red;
				m_animNode.FillColor = Color.Red;
				AddFlow1.Nodes.Add(m_animNode);

				//We use a timer to slow down the animation
				Timer t = new Timer();
				t.Interval = 50;
				t.Tick += new System.EventHandler(timer_Tick);
				t.Start();

				// Reset before routing so the first step is drawn at once rather than waiting for
				// a tick.
				m_sleep = false;

				e.Link.Hidden = true;//We hide the link to be sure the obstacle test doesn't stop the routing because of it's start at the end of the link !

				f.FindRoute(e.Link);

				e.Link.Hidden = false;

				// Handlers are detached before the marker is removed, so no later tick or step
				// refers to it.
				t.Tick -= new System.EventHandler(timer_Tick);
				f.Step -= new RouteFlow.StepEventHandler(route_step);
				t.Stop();
				AddFlow1.Nodes.Remove(m_animNode);
				AddFlow1.SkipUndo = false; //save Undo
			}
			else
			{
				AddFlow1.BeginAction(1007); //We save everything in the Undo buffer

				f.FindRoute(e.Link);

				AddFlow1.EndAction(); //We save everything in the Undo buffer
			}
		}

		Node m_animNode;
		/// <summary>
		/// Handshake between timer_Tick and route_step: route_step sets it after each step, and the
		/// timer clears it every 50 ms, so the marker advances at most about once per tick.
		/// </summary>
		bool m_sleep = false; //To slow down the animation
		/// <summary>
		/// Left at the enum's default value until the parameters dialog is confirmed.
		/// </summary>
		StartingMethod m_startingMethod;

		private void timer_Tick(object sender, EventArgs e)
		{
			m_sleep = false;
		}

		private void route_step(object sender, StepEventArgs e)
		{
			// Pumps messages until the timer clears m_sleep, which lets the window repaint and
			// take mouse input while FindRoute is still running.
			do //Wait for a while
			{
				Application.DoEvents(); //To allow mouse events
			}
			while(m_sleep);

			m_sleep = true;
			m_animNode.Location = e.Position;
		}

		/// <summary>
		/// Only out-links of the selected nodes are rerouted, with one FindRoute call per link on a
		/// shared RouteFlow; a link whose destination moved but whose origin did not keeps its
		/// points. No undo action is opened here.
		/// </summary>
		private void AddFlow1_AfterMove(object sender, System.EventArgs e)
		{
			RouteFlow f = new RouteFlow();	//object used to make the routing
			f.SendStepEvent = m_sendStepEvent;
			f.Grain = m_grain;
			f.MinDistance = m_minDistance;
			f.StartingMethod = m_startingMethod;

			foreach(Item i in AddFlow1.SelectedItems) //the list of selected nodes
			{
				if (i is Node)
				{
					Node n = (Node) i;
					foreach(Link l in n.OutLinks) //for each outlink we find the path
					{
						f.FindRoute(l);
					}
				}
			}
		}

		#endregion

		#region " Windows Form Designer generated code "

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Owns the main menu and the image list, both created with it as their container, and is
		/// disposed in Dispose.
		/// </summary>
		System.ComponentModel.IContainer components;
		private System.Windows.Forms.MainMenu MainMenu1;
		private System.Windows.Forms.MenuItem MenuItemFile;
		private System.Windows.Forms.MenuItem MenuItemFileNew;
		private System.Windows.Forms.MenuItem MenuItemFileOpen;
		private System.Windows.Forms.MenuItem MenuItemFileSave;
		private System.Windows.Forms.MenuItem MenuItemFileSaveAs;
		private System.Windows.Forms.MenuItem MenuItemFileSeparator2;
		private System.Windows.Forms.MenuItem MenuItemFileExit;
		private System.Windows.Forms.MenuItem MenuItemEdit;
		private System.Windows.Forms.MenuItem MenuItemEditUndo;
		private System.Windows.Forms.MenuItem MenuItemEditRedo;
		private System.Windows.Forms.MenuItem MenuItemEditSeparator3;
		private System.Windows.Forms.MenuItem MenuItemEditCut;
		private System.Windows.Forms.MenuItem MenuItemEditCopy;
		private System.Windows.Forms.MenuItem MenuItemEditPaste;
		private System.Windows.Forms.MenuItem MenuItemEditDelete;
		private System.Windows.Forms.MenuItem MenuItemEditSeparator1;
		private System.Windows.Forms.MenuItem MenuItemEditSelectAll;
		private System.Windows.Forms.MenuItem MenuItemEditSeparator2;
		private System.Windows.Forms.MenuItem MenuItemEditSelectMode;
		private System.Windows.Forms.MenuItem MenuItemView;
		private System.Windows.Forms.MenuItem MenuItemRouteParameters;
		private System.Windows.Forms.MenuItem MenuItemHelp;
		private System.Windows.Forms.MenuItem MenuItemHelpAbout;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ToolBar ToolBar1;
		private System.Windows.Forms.ToolBarButton ToolBarButtonFileNew;
		private System.Windows.Forms.ToolBarButton ToolBarButtonFileOpen;
		private System.Windows.Forms.ToolBarButton ToolBarButtonFileSave;
		private System.Windows.Forms.ToolBarButton ToolBarButtonSeparator1;
		private System.Windows.Forms.ToolBarButton ToolBarButtonEditCut;
		private System.Windows.Forms.ToolBarButton ToolBarButtonEditCopy;
		private System.Windows.Forms.ToolBarButton ToolBarButtonEditPaste;
		private System.Windows.Forms.ToolBarButton ToolBarButtonSeparator3;
		private System.Windows.Forms.ToolBarButton ToolBarButtonEditUndo;
		private System.Windows.Forms.ToolBarButton ToolBarButtonEditRedo;
		/// <summary>
		/// The designer places it at a fixed location with no docking; the Load handler docks it at
		/// the bottom.
		/// </summary>
		private System.Windows.Forms.StatusBar StatusBar1;
		private System.Windows.Forms.StatusBarPanel statusMessagePanel;
		private System.Windows.Forms.StatusBarPanel statusZoomPanel;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RouteLink));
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
			this.MenuItemView = new System.Windows.Forms.MenuItem();
			this.MenuItemRouteParameters = new System.Windows.Forms.MenuItem();
			this.MenuItemHelp = new System.Windows.Forms.MenuItem();
			this.MenuItemHelpAbout = new System.Windows.Forms.MenuItem();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.ToolBar1 = new System.Windows.Forms.ToolBar();
			this.ToolBarButtonFileNew = new System.Windows.Forms.ToolBarButton();
			this.ToolBarButtonFileOpen = new System.Windows.Forms.ToolBarButton();
			this.ToolBarButtonFileSave = new System.Windows.Forms.ToolBarButton();
			this.ToolBarButtonSeparator1 = new System.Windows.Forms.ToolBarButton();
			this.ToolBarButtonEditCut = new System.Windows.Forms.ToolBarButton();
			this.ToolBarButtonEditCopy = new System.Windows.Forms.ToolBarButton();
			this.ToolBarButtonEditPaste = new System.Windows.Forms.ToolBarButton();
			this.ToolBarButtonSeparator3 = new System.Windows.Forms.ToolBarButton();
			this.ToolBarButtonEditUndo = new System.Windows.Forms.ToolBarButton();
			this.ToolBarButtonEditRedo = new System.Windows.Forms.ToolBarButton();
			this.StatusBar1 = new System.Windows.Forms.StatusBar();
			this.statusMessagePanel = new System.Windows.Forms.StatusBarPanel();
			this.statusZoomPanel = new System.Windows.Forms.StatusBarPanel();
			this.AddFlow1 = new AddFlow();
			((System.ComponentModel.ISupportInitialize)(this.statusMessagePanel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusZoomPanel)).BeginInit();
			this.SuspendLayout();
			//
			//MainMenu1
			//
			this.MainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.MenuItemFile,
			this.MenuItemEdit,
			this.MenuItemView,
			this.MenuItemHelp});
			//
			//MenuItemFile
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
			//MenuItemFileNew
			//
			this.MenuItemFileNew.Index = 0;
			this.MenuItemFileNew.Text = "&New";
			this.MenuItemFileNew.Click += new System.EventHandler(this.MenuItemFileNew_Click);
			//
			//MenuItemFileOpen
			//
			this.MenuItemFileOpen.Index = 1;
			this.MenuItemFileOpen.Text = "&Open...";
			this.MenuItemFileOpen.Click += new System.EventHandler(this.MenuItemFileOpen_Click);
			//
			//MenuItemFileSave
			//
			this.MenuItemFileSave.Index = 2;
			this.MenuItemFileSave.Text = "&Save";
			this.MenuItemFileSave.Click += new System.EventHandler(this.MenuItemFileSave_Click);
			//
			//MenuItemFileSaveAs
			//
			this.MenuItemFileSaveAs.Index = 3;
			this.MenuItemFileSaveAs.Text = "Save &As...";
			this.MenuItemFileSaveAs.Click += new System.EventHandler(this.MenuItemFileSaveAs_Click);
			//
			//MenuItemFileSeparator2
			//
			this.MenuItemFileSeparator2.Index = 4;
			this.MenuItemFileSeparator2.Text = "-";
			//
			//MenuItemFileExit
			//
			this.MenuItemFileExit.Index = 5;
			this.MenuItemFileExit.Text = "E&xit";
			this.MenuItemFileExit.Click += new System.EventHandler(this.MenuItemFileExit_Click);
			//
			//MenuItemEdit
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
			//
			//MenuItemEditUndo
			//
			this.MenuItemEditUndo.Index = 0;
			this.MenuItemEditUndo.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
			this.MenuItemEditUndo.Text = "&Undo";
			this.MenuItemEditUndo.Click += new System.EventHandler(this.MenuItemEditUndo_Click);
			//
			//MenuItemEditRedo
			//
			this.MenuItemEditRedo.Index = 1;
			this.MenuItemEditRedo.Shortcut = System.Windows.Forms.Shortcut.CtrlY;
			this.MenuItemEditRedo.Text = "&Redo";
			this.MenuItemEditRedo.Click += new System.EventHandler(this.MenuItemEditRedo_Click);
			//
			//MenuItemEditSeparator3
			//
			this.MenuItemEditSeparator3.Index = 2;
			this.MenuItemEditSeparator3.Text = "-";
			//
			//MenuItemEditCut
			//
			this.MenuItemEditCut.Index = 3;
			this.MenuItemEditCut.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
			this.MenuItemEditCut.Text = "Cu&t";
			this.MenuItemEditCut.Click += new System.EventHandler(this.MenuItemEditCut_Click);
			//
			//MenuItemEditCopy
			//
			this.MenuItemEditCopy.Index = 4;
			this.MenuItemEditCopy.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
			this.MenuItemEditCopy.Text = "&Copy";
			this.MenuItemEditCopy.Click += new System.EventHandler(this.MenuItemEditCopy_Click);
			//
			//MenuItemEditPaste
			//
			this.MenuItemEditPaste.Index = 5;
			this.MenuItemEditPaste.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
			this.MenuItemEditPaste.Text = "&Paste";
			this.MenuItemEditPaste.Click += new System.EventHandler(this.MenuItemEditPaste_Click);
			//
			//MenuItemEditDelete
			//
			this.MenuItemEditDelete.Index = 6;
			this.MenuItemEditDelete.Shortcut = System.Windows.Forms.Shortcut.Del;
			this.MenuItemEditDelete.Text = "&Delete";
			this.MenuItemEditDelete.Click += new System.EventHandler(this.MenuItemEditDelete_Click);
			//
			//MenuItemEditSeparator1
			//
			this.MenuItemEditSeparator1.Index = 7;
			this.MenuItemEditSeparator1.Text = "-";
			//
			//MenuItemEditSelectAll
			//
			this.MenuItemEditSelectAll.Index = 8;
			this.MenuItemEditSelectAll.Text = "Select &All";
			this.MenuItemEditSelectAll.Click += new System.EventHandler(this.MenuItemEditSelectAll_Click);
			//
			//MenuItemEditSeparator2
			//
			this.MenuItemEditSeparator2.Index = 9;
			this.MenuItemEditSeparator2.Text = "-";
			//
			//MenuItemEditSelectMode
			//
			this.MenuItemEditSelectMode.Index = 10;
			this.MenuItemEditSelectMode.Text = "&Select mode";
			this.MenuItemEditSelectMode.Click += new System.EventHandler(this.MenuItemEditSelectMode_Click);
			//
			//MenuItemView
			//
			this.MenuItemView.Index = 2;
			this.MenuItemView.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.MenuItemRouteParameters});
			this.MenuItemView.Text = "&View";
			//
			//MenuItemRouteParameters
			//
			this.MenuItemRouteParameters.Index = 0;
			this.MenuItemRouteParameters.Text = "Routing parameters...";
			this.MenuItemRouteParameters.Click += new System.EventHandler(this.MenuItemRouteParameters_Click);
			//
			//MenuItemHelp
			//
			this.MenuItemHelp.Index = 3;
			this.MenuItemHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.MenuItemHelpAbout});
			this.MenuItemHelp.Text = "&?";
			//
			//MenuItemHelpAbout
			//
			this.MenuItemHelpAbout.Index = 0;
			this.MenuItemHelpAbout.Text = "&About...";
			this.MenuItemHelpAbout.Click += new System.EventHandler(this.MenuItemHelpAbout_Click);
			//
			//imageList1
			//
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.Images.SetKeyName(0, "");
			this.imageList1.Images.SetKeyName(1, "");
			this.imageList1.Images.SetKeyName(2, "");
			this.imageList1.Images.SetKeyName(3, "");
			this.imageList1.Images.SetKeyName(4, "");
			this.imageList1.Images.SetKeyName(5, "");
			this.imageList1.Images.SetKeyName(6, "");
			this.imageList1.Images.SetKeyName(7, "");
			this.imageList1.Images.SetKeyName(8, "");
			this.imageList1.Images.SetKeyName(9, "");
			this.imageList1.Images.SetKeyName(10, "");
			this.imageList1.Images.SetKeyName(11, "");
			this.imageList1.Images.SetKeyName(12, "");
			this.imageList1.Images.SetKeyName(13, "");
			//
			//ToolBar1
			//
			this.ToolBar1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ToolBar1.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
			this.ToolBarButtonFileNew,
			this.ToolBarButtonFileOpen,
			this.ToolBarButtonFileSave,
			this.ToolBarButtonSeparator1,
			this.ToolBarButtonEditCut,
			this.ToolBarButtonEditCopy,
			this.ToolBarButtonEditPaste,
			this.ToolBarButtonSeparator3,
			this.ToolBarButtonEditUndo,
			this.ToolBarButtonEditRedo});
			this.ToolBar1.DropDownArrows = true;
			this.ToolBar1.ImageList = this.imageList1;
			this.ToolBar1.Location = new System.Drawing.Point(0, 0);
			this.ToolBar1.Name = "ToolBar1";
			this.ToolBar1.ShowToolTips = true;
			this.ToolBar1.Size = new System.Drawing.Size(721, 28);
			this.ToolBar1.TabIndex = 5;
			this.ToolBar1.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.ToolBar1_ButtonClick);
			//
			//ToolBarButtonFileNew
			//
			this.ToolBarButtonFileNew.ImageIndex = 0;
			this.ToolBarButtonFileNew.Name = "ToolBarButtonFileNew";
			this.ToolBarButtonFileNew.ToolTipText = "New document";
			//
			//ToolBarButtonFileOpen
			//
			this.ToolBarButtonFileOpen.ImageIndex = 1;
			this.ToolBarButtonFileOpen.Name = "ToolBarButtonFileOpen";
			this.ToolBarButtonFileOpen.ToolTipText = "Open document";
			//
			//ToolBarButtonFileSave
			//
			this.ToolBarButtonFileSave.ImageIndex = 2;
			this.ToolBarButtonFileSave.Name = "ToolBarButtonFileSave";
			this.ToolBarButtonFileSave.ToolTipText = "Save current document";
			//
			//ToolBarButtonSeparator1
			//
			this.ToolBarButtonSeparator1.Name = "ToolBarButtonSeparator1";
			this.ToolBarButtonSeparator1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			//
			//ToolBarButtonEditCut
			//
			this.ToolBarButtonEditCut.ImageIndex = 5;
			this.ToolBarButtonEditCut.Name = "ToolBarButtonEditCut";
			this.ToolBarButtonEditCut.ToolTipText = "Cut selection to clipboard";
			//
			//ToolBarButtonEditCopy
			//
			this.ToolBarButtonEditCopy.ImageIndex = 6;
			this.ToolBarButtonEditCopy.Name = "ToolBarButtonEditCopy";
			this.ToolBarButtonEditCopy.ToolTipText = "Copy to clipboard";
			//
			//ToolBarButtonEditPaste
			//
			this.ToolBarButtonEditPaste.ImageIndex = 7;
			this.ToolBarButtonEditPaste.Name = "ToolBarButtonEditPaste";
			this.ToolBarButtonEditPaste.ToolTipText = "Paste from clipboard";
			//
			//ToolBarButtonSeparator3
			//
			this.ToolBarButtonSeparator3.Name = "ToolBarButtonSeparator3";
			this.ToolBarButtonSeparator3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			//
			//ToolBarButtonEditUndo
			//
			this.ToolBarButtonEditUndo.ImageIndex = 8;
			this.ToolBarButtonEditUndo.Name = "ToolBarButtonEditUndo";
			this.ToolBarButtonEditUndo.ToolTipText = "Undo last edit";
			//
			//ToolBarButtonEditRedo
			//
			this.ToolBarButtonEditRedo.ImageIndex = 9;
			this.ToolBarButtonEditRedo.Name = "ToolBarButtonEditRedo";
			this.ToolBarButtonEditRedo.ToolTipText = "Redo last edit";
			//
			//StatusBar1
			//
			this.StatusBar1.Dock = System.Windows.Forms.DockStyle.None;
			this.StatusBar1.Location = new System.Drawing.Point(40, 270);
			this.StatusBar1.Name = "StatusBar1";
			this.StatusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
			this.statusMessagePanel,
			this.statusZoomPanel});
			this.StatusBar1.ShowPanels = true;
			this.StatusBar1.Size = new System.Drawing.Size(616, 20);
			this.StatusBar1.TabIndex = 6;
			this.StatusBar1.Text = "StatusBar1";
			//
			//statusMessagePanel
			//
			this.statusMessagePanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.statusMessagePanel.Name = "statusMessagePanel";
			this.statusMessagePanel.Width = 556;
			//
			//statusZoomPanel
			//
			this.statusZoomPanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
			this.statusZoomPanel.Name = "statusZoomPanel";
			this.statusZoomPanel.Text = "100%";
			this.statusZoomPanel.Width = 43;
			//
			//AddFlow1
			//
			this.AddFlow1.Location = new System.Drawing.Point(40, 54);
			this.AddFlow1.Name = "AddFlow1";
			this.AddFlow1.Size = new System.Drawing.Size(288, 177);
			this.AddFlow1.TabIndex = 7;
			this.AddFlow1.AfterAddLink += new AddFlow.AfterAddLinkEventHandler(this.AddFlow1_AfterAddLink);
			this.AddFlow1.AfterMove += new AddFlow.AfterMoveEventHandler(this.AddFlow1_AfterMove);
			//
			//RouteLink
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(721, 305);
			this.Controls.Add(this.AddFlow1);
			this.Controls.Add(this.StatusBar1);
			this.Controls.Add(this.ToolBar1);
			this.Menu = this.MainMenu1;
			this.Name = "RouteLink";
			this.Text = "RouteLink";
			this.Load += new System.EventHandler(this.RouteLink_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RouteLink_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.statusMessagePanel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusZoomPanel)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
