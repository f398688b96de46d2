/*
 * Provides a Windows Forms editor that hosts an AddFlow diagram control and keeps the diagram a
 * set of trees, with file, clipboard, image export, printing, tree layout and link-style commands.
 * InitializeComponent builds the controls and wires every event, then TreeEdit_Load sets the
 * control's defaults and the toolbar tags that ToolBar1_ButtonClick uses to route clicks to the
 * menu handlers. The fields strFileName and strProgName are shared state: strFileName chooses
 * between Save and Save As, feeds the caption through MakeCaption and FileTitle, and names the
 * file in the unsaved-changes prompt of OkToTrash, which guards New, Open and closing. Files and
 * clipboard both go through Serial as XML, and Paste and TreeLayout group their edits between
 * BeginAction and EndAction.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using Norritia.Flow;
using Norritia.Flow.Layout.Tree;
using Norritia.XMLFlow;
using Norritia.PrnFlow;
using Orientation = Norritia.Flow.Layout.Tree.Orientation;

namespace TreeEdit
{
	/// <summary>
	/// Editor form that keeps the diagram a forest: each node has at most one incoming link, so it
	/// has at most one parent.
	/// </summary>
	public class TreeEdit : System.Windows.Forms.Form
	{
		/// <summary>
		/// Created once in TreeEdit_Load and shared by the Page Setup, Print Preview and Print
		/// handlers; it is null before the form has loaded.
		/// </summary>
		PrnFlow prnflow;
		/// <summary>
		/// The form caption as it stood at load time, used as the caption prefix in MakeCaption and
		/// as the title of the prompt and error boxes.
		/// </summary>
		string strProgName;
		/// <summary>
		/// Full path of the current diagram file; empty while the diagram has never been saved or
		/// loaded. MenuItemFileSave_Click, SaveFileDlg, SaveFile and FileTitle all read it.
		/// </summary>
		string strFileName;
		private System.Windows.Forms.StatusBar StatusBar1;
		/// <summary>
		/// The diagram control; nearly every handler in this form reads or changes it.
		/// </summary>
		private AddFlow AddFlow1;
		private System.Windows.Forms.StatusBarPanel statusMessagePanel;
		private System.Windows.Forms.StatusBarPanel statusZoomPanel;
		private System.Windows.Forms.ToolBar ToolBar1;
		private System.Windows.Forms.ToolBarButton ToolBarButtonFileNew;
		private System.Windows.Forms.ToolBarButton ToolBarButtonFileOpen;
		private System.Windows.Forms.ToolBarButton ToolBarButtonFileSave;
		private System.Windows.Forms.ToolBarButton ToolBarButtonSeparator1;
		private System.Windows.Forms.ToolBarButton ToolBarButtonFilePrint;
		private System.Windows.Forms.ToolBarButton ToolBarButtonFilePreview;
		private System.Windows.Forms.ToolBarButton ToolBarButtonSeparator2;
		private System.Windows.Forms.ToolBarButton ToolBarButtonEditCut;
		private System.Windows.Forms.ToolBarButton ToolBarButtonEditCopy;
		private System.Windows.Forms.ToolBarButton ToolBarButtonEditPaste;
		private System.Windows.Forms.ToolBarButton ToolBarButtonSeparator3;
		private System.Windows.Forms.ToolBarButton ToolBarButtonEditUndo;
		private System.Windows.Forms.ToolBarButton ToolBarButtonEditRedo;
		private System.Windows.Forms.ToolBarButton ToolBarButtonSeparator4;
		private System.Windows.Forms.ToolBarButton ToolBarButtonNorth;
		private System.Windows.Forms.ToolBarButton ToolBarButtonEast;
		private System.Windows.Forms.ToolBarButton ToolBarButtonSouth;
		private System.Windows.Forms.ToolBarButton ToolBarButtonWest;
		private System.Windows.Forms.ToolBarButton ToolBarButtonRadial;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.MainMenu MainMenu1;
		private System.Windows.Forms.MenuItem MenuItemFile;
		private System.Windows.Forms.MenuItem MenuItemFileNew;
		private System.Windows.Forms.MenuItem MenuItemFileOpen;
		private System.Windows.Forms.MenuItem MenuItemFileSave;
		private System.Windows.Forms.MenuItem MenuItemFileSaveAs;
		private System.Windows.Forms.MenuItem MenuItem1;
		private System.Windows.Forms.MenuItem MenuFileSafeAsImage;
		private System.Windows.Forms.MenuItem MenuItemFileSeparator2;
		private System.Windows.Forms.MenuItem MenuItemFilePageSetup;
		private System.Windows.Forms.MenuItem MenuItemFilePrintPreview;
		private System.Windows.Forms.MenuItem MenuItemFilePrint;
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
		private System.Windows.Forms.MenuItem MenuItemEditSeparator1;
		private System.Windows.Forms.MenuItem MenuItemEditExportAsMetafile;
		private System.Windows.Forms.MenuItem MenuItemEditSeparator4;
		private System.Windows.Forms.MenuItem MenuItemEditSelectAll;
		private System.Windows.Forms.MenuItem MenuItemEditSeparator2;
		private System.Windows.Forms.MenuItem MenuItemEditSelectMode;
		private System.Windows.Forms.MenuItem MenuItemView;
		private System.Windows.Forms.MenuItem MenuItemViewLayout;
		private System.Windows.Forms.MenuItem MenuItemLayeredTree;
		private System.Windows.Forms.MenuItem MenuItemNorth;
		private System.Windows.Forms.MenuItem MenuItemEast;
		private System.Windows.Forms.MenuItem MenuItemSouth;
		private System.Windows.Forms.MenuItem MenuItemWest;
		private System.Windows.Forms.MenuItem MenuItemRadialTree;
		private System.Windows.Forms.MenuItem MenuItem2;
		private System.Windows.Forms.MenuItem MenuItemViewLinkShape;
		private System.Windows.Forms.MenuItem MenuItemOrthogonal;
		private System.Windows.Forms.MenuItem MenuItemDirectLine;
		private System.Windows.Forms.MenuItem MenuItemCurve;
		private System.Windows.Forms.MenuItem MenuItemHelp;
		private System.Windows.Forms.MenuItem MenuItemHelpAbout;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Only builds the controls and wires events; the control's look and behaviour defaults are
		/// applied later, in TreeEdit_Load.
		/// </summary>
		public TreeEdit()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}


		/// <summary>
		/// Runs once when the form loads. It docks the status bar and control (InitializeComponent
		/// leaves the status bar undocked), sets link and node defaults, creates the print helper,
		/// tags the toolbar buttons and sets the first caption.
		/// </summary>
		private void TreeEdit_Load(object sender, System.EventArgs e)
		{
			//Init StatusBar
			StatusBar1.Dock = DockStyle.Bottom;

			//Init UI
			AddFlow1.Dock = System.Windows.Forms.DockStyle.Fill;
			AddFlow1.AutoScroll = true;
			AddFlow1.BackColor = System.Drawing.SystemColors.Window;
			// Together with AddFlow1_BeforeAddLink, these three settings rule out self-links,
			// repeated links and cycles.
			AddFlow1.CanReflexLink = false;
			AddFlow1.CanStretchLink = false;
			AddFlow1.CanMultiLink = false;
			AddFlow1.CycleMode = Norritia.Flow.CycleMode.None;
			// The grid size set up here also gives the offset that Paste adds to pasted items.
			AddFlow1.Grid.Draw = true;
			AddFlow1.Grid.Snap = true;
			AddFlow1.Grid.Style = Norritia.Flow.GridStyle.Point;
			AddFlow1.Grid.Color = System.Drawing.Color.Silver;
			// The Error event is wired to AddFlow1_Error in InitializeComponent, which reports
			// BadData errors to the user.
			AddFlow1.CanFireError = true;
			// DefLinkProp and DefNodeProp hold the defaults given to links and nodes created from
			// now on; both use Verdana 8.25 in world units.
			AddFlow1.DefLinkProp.Font = new Font("Verdana",8.25f,FontStyle.Regular, GraphicsUnit.World,((Byte)(0)));
			AddFlow1.DefNodeProp.Font = new Font("Verdana",8.25f,FontStyle.Regular, GraphicsUnit.World,((Byte)(0)));
			AddFlow1.DefNodeProp.Shape.Style = ShapeStyle.RoundRect | ShapeStyle.Shadow | ShapeStyle.FillGradient;
			AddFlow1.DefNodeProp.FillColor = Color.LightYellow;
			AddFlow1.DefNodeProp.Shadow.Style = ShadowStyle.OffsetSmall;
			AddFlow1.DefNodeProp.Shadow.Color = Color.Silver;
			AddFlow1.DefLinkProp.Rigid = true;
			// The arrowhead comes from the GDI+ custom end cap rather than AddFlow's own arrow.
			// The cap is 3 wide, 6 high and filled.
			AddFlow1.DefLinkProp.ArrowDst.Style = ArrowStyle.None;
			AddFlow1.DefLinkProp.EndCap = System.Drawing.Drawing2D.LineCap.Custom;
			AddFlow1.DefLinkProp.CustomEndCap = new System.Drawing.Drawing2D.AdjustableArrowCap(3f,6f,true);
			AddFlow1.DefLinkProp.DrawColor = Color.Blue;
			AddFlow1.DefLinkProp.Jump = Jump.None;

			// Must exist before any print, preview or page setup command can run.
			prnflow = new PrnFlow();

			//Init ToolBar 
			ToolBarButtonFileNew.Tag = "New";
			// Each tag here and on FileNew must equal a case label in ToolBar1_ButtonClick.
			// Separators keep a null tag and match no case.
			ToolBarButtonFileOpen.Tag = "Open";
			ToolBarButtonFileSave.Tag = "Save";
			ToolBarButtonFilePrint.Tag = "Print";
			ToolBarButtonFilePreview.Tag = "Preview";
			ToolBarButtonEditCut.Tag = "Cut";
			ToolBarButtonEditCopy.Tag = "Copy";
			ToolBarButtonEditPaste.Tag = "Paste";
			ToolBarButtonEditUndo.Tag = "Undo";
			ToolBarButtonEditRedo.Tag = "Redo";
			ToolBarButtonNorth.Tag = "North";
			ToolBarButtonEast.Tag = "East";
			ToolBarButtonSouth.Tag = "South";
			ToolBarButtonWest.Tag = "West";
			ToolBarButtonRadial.Tag = "Radial";

			//Init Form Text Caption
			strProgName = this.Text;
			// Empty marks the diagram as untitled, so the first Save goes through the dialog.
			strFileName = "";
			// strProgName must be captured before this runs. If the order were reversed, the
			// program name would already carry " - Untitled".
			MakeCaption();
		}

		/// <summary>
		/// Closing is cancelled when the user cancels the prompt or the save dialog.
		/// </summary>
		private void TreeEdit_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// OkToTrash can show the save prompt and a save dialog here, before the form is
			// allowed to close.
			if(!OkToTrash())
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Each case forwards the toolbar's sender and click arguments to the matching menu
		/// handler; none of those handlers reads them, so the menu and toolbar paths behave the
		/// same.
		/// </summary>
		private void ToolBar1_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			// Unknown or null tags fall through without any action.
			string buttonTag = (string)(e.Button.Tag);
			switch(buttonTag)
			{
				case "New" : MenuItemFileNew_Click(sender,e); break;
				case "Open" : MenuItemFileOpen_Click(sender,e); break;
				case "Save" : MenuItemFileSave_Click(sender,e); break;
				case "Print" : MenuItemFilePrint_Click(sender,e); break;
				case "Preview" : MenuItemFilePrintPreview_Click(sender,e); break;
				case "Cut" : MenuItemEditCut_Click(sender,e); break;
				case "Copy" : MenuItemEditCopy_Click(sender,e); break;
				case "Paste" : MenuItemEditPaste_Click(sender,e); break;
				case "Undo" : MenuItemEditUndo_Click(sender,e); break;
				case "Redo" : MenuItemEditRedo_Click(sender,e); break;
				case "North" : MenuItemNorth_Click(sender,e); break;
				case "East" : MenuItemEast_Click(sender,e); break;
				case "South" : MenuItemSouth_Click(sender,e); break;
				case "West" : MenuItemWest_Click(sender,e); break;
				case "Radial" : MenuItemRadialTree_Click(sender,e); break;
			}
		}

		/// <summary>
		/// Rejects a new link whose destination already has an incoming link. With CanMultiLink,
		/// CanReflexLink and CycleMode set in TreeEdit_Load, every node keeps at most one parent.
		/// </summary>
		private void AddFlow1_BeforeAddLink(object sender, Norritia.Flow.BeforeAddLinkEventArgs e)
		{
			//Stop if the destination already has a parent
			if(e.Dst.InLinks.Count>0)
			{
				// Cancel here holds a CancelEventArgs object, so the rejection is made by
				// assigning a new instance whose Cancel is true.
				e.Cancel = new System.ComponentModel.CancelEventArgs(true);
				MessageBox.Show("The graph must be composed of a tree or several trees!");
			}
		}

		/// <summary>
		/// A BadData error is reported to the user with the same message that
		/// AddFlow1_BeforeAddLink shows.
		/// </summary>
		private void AddFlow1_Error(object sender, Norritia.Flow.ErrorEventArgs e)
		{
			// Any other error type is ignored without a message.
			if(e.ErrorEventType == ErrorEventType.BadData)
			{
				MessageBox.Show("The graph must be composed of a tree or several trees!");
			}
		}

		#region File Menu Methods

		private void MenuItemFileNew_Click(object sender, System.EventArgs e)
		{
			// Returns before anything is cleared when the user cancels the prompt or the save
			// dialog.
			if(!OkToTrash())return;

			//Clear nodes list
			strFileName = "";
			// Clearing happens after the name reset; MakeCaption then shows the title as Untitled.
			AddFlow1.Nodes.Clear();
			// Reset history and the changed flag so the new blank diagram starts clean.
			AddFlow1.ResetUndoRedo();
			AddFlow1.SetChangedFlag(false);

			//Update caption
			MakeCaption();
		}

		/// <summary>
		/// Asks about unsaved changes first, then lets the user pick an XML file, which LoadFile
		/// reads in place of the current diagram.
		/// </summary>
		private void MenuItemFileOpen_Click(object sender, System.EventArgs e)
		{
			// The prompt comes before the file dialog, so cancelling it never shows the dialog.
			if(!OkToTrash())return;

			OpenFileDialog OpenFile = new OpenFileDialog();
			OpenFile.InitialDirectory = Application.StartupPath;
			OpenFile.Filter = "AddFlow Diagrams(*.xml)|*.xml|All Files(*.*)|*.*";
			OpenFile.FileName = "*.xml";

			// Cancelling the dialog leaves the current diagram and strFileName untouched.
			if(OpenFile.ShowDialog() == DialogResult.OK)
			{
				LoadFile(OpenFile.FileName);
			}
		}

		private void MenuItemFileSave_Click(object sender, System.EventArgs e)
		{
			// An empty name means the diagram has never been saved.
			if (strFileName.Length == 0)
			{
				SaveFileDlg();
				return;
			}
			// Writes straight to the known path with no dialog.
			SaveFile();
		}

		/// <summary>
		/// Always shows the dialog, even when the diagram already has a file name; its return value
		/// is not used here.
		/// </summary>
		private void MenuItemFileSaveAs_Click(object sender, System.EventArgs e)
		{
			SaveFileDlg();
		}

		/// <summary>
		/// Exports the diagram to a Metafile and saves it in the image format picked in the dialog,
		/// chosen from FilterIndex.
		/// </summary>
		private void MenuFileSafeAsImage_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog SaveFile = new SaveFileDialog();

			SaveFile.Title = "Export as Image";
			SaveFile.DefaultExt = ".wmf";
			SaveFile.AddExtension = true;
			SaveFile.Filter = @"Bitmap format(*.bmp)|*.bmp|Enhanced Windows metafile format (*.emf)|*.emf|Exchangeable Image File (*exif)|*.exif|Graphics Interchange Format (*.gif)|*.gif|Windows icon format (*.ico)|*.ico|Joint Photographic Experts Group format(*.jpeg)|*.jpeg|W3C Portable Network Graphics format (*png)|*png|Tag Image File Format (*tiff)|*tiff|Windows metafile format (*.wmf)|*.wmf";

			if(SaveFile.ShowDialog() == DialogResult.OK)
			{
				// The same export call is used for every format; only the ImageFormat handed to
				// Save differs.
				System.Drawing.Imaging.Metafile mf = AddFlow1.ExportMetafile(false, true, true);
				// Bmp is used if FilterIndex falls outside 1 to 9.
				System.Drawing.Imaging.ImageFormat imgformat = System.Drawing.Imaging.ImageFormat.Bmp;
				// FilterIndex is 1-based and follows the order of the entries in Filter.
				// Reordering one requires reordering the other.
				switch(SaveFile.FilterIndex)
				{
					case 1 : imgformat = System.Drawing.Imaging.ImageFormat.Bmp; break;
					case 2 : imgformat = System.Drawing.Imaging.ImageFormat.Emf; break;
					case 3 : imgformat = System.Drawing.Imaging.ImageFormat.Exif; break;
					case 4 : imgformat = System.Drawing.Imaging.ImageFormat.Gif; break;
					case 5 : imgformat = System.Drawing.Imaging.ImageFormat.Icon; break;
					case 6 : imgformat = System.Drawing.Imaging.ImageFormat.Jpeg; break;
					case 7 : imgformat = System.Drawing.Imaging.ImageFormat.Png; break;
					case 8 : imgformat = System.Drawing.Imaging.ImageFormat.Tiff; break;
					case 9 : imgformat = System.Drawing.Imaging.ImageFormat.Wmf; break;
				}
				// For example, picking the fourth entry and the name chart.gif writes chart.gif in
				// GIF format.
				mf.Save(SaveFile.FileName,imgformat);
			}
		}

		/// <summary>
		/// Delegates to the shared print helper.
		/// </summary>
		private void MenuItemFilePageSetup_Click(object sender, System.EventArgs e)
		{
			prnflow.PageSetup();
		}

		private void MenuItemFilePrintPreview_Click(object sender, System.EventArgs e)
		{
			// The control is passed in so the helper can render the current diagram.
			prnflow.Preview(AddFlow1);
		}

		private void MenuItemFilePrint_Click(object sender, System.EventArgs e)
		{
			prnflow.Print(AddFlow1);
		}

		/// <summary>
		/// Close raises FormClosing, so the unsaved-changes prompt in TreeEdit_FormClosing runs on
		/// this path too.
		/// </summary>
		private void MenuItemFileExit_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		#endregion

		#region Main Edit Menu Methods

		/// <summary>
		/// Enabling is recomputed each time the Edit menu opens. Paste is enabled only when the
		/// clipboard holds the diagram format.
		/// </summary>
		private void MenuItemEdit_Popup(object sender, System.EventArgs e)
		{
			// Counts nodes and links alike; one selected link is enough to enable Cut, Copy,
			// Delete and Export.
			bool bSel = AddFlow1.SelectedItems.Count>0;

			MenuItemEditUndo.Enabled = AddFlow1.CanUndo;
			MenuItemEditRedo.Enabled = AddFlow1.CanRedo;
			// Select All depends on the node count only.
			MenuItemEditSelectAll.Enabled = AddFlow1.Nodes.Count!=0;
			MenuItemEditCut.Enabled = bSel;
			MenuItemEditCopy.Enabled = bSel;
			// Tests the same format name that Copy writes and Paste reads.
			MenuItemEditPaste.Enabled = Clipboard.ContainsData("AddFlow.XMLFormat");
			MenuItemEditDelete.Enabled = bSel;
			MenuItemEditExportAsMetafile.Enabled = bSel;
		}
		/// <summary>
		/// The history is emptied by New and by LoadFile, so undo never reaches past them.
		/// </summary>
		private void MenuItemEditUndo_Click(object sender, System.EventArgs e)
		{
			AddFlow1.Undo();
		}

		private void MenuItemEditRedo_Click(object sender, System.EventArgs e)
		{
			AddFlow1.Redo();
		}

		/// <summary>
		/// Copy must run before Delete, because Delete removes the selected items.
		/// </summary>
		private void MenuItemEditCut_Click(object sender, System.EventArgs e)
		{
			// Runs as Copy followed by DeleteSel, with the same sender and arguments.
			MenuItemEditCopy_Click(sender,e);
			MenuItemEditDelete_Click(sender,e);
		}

		/// <summary>
		/// Serializes the diagram to XML in a MemoryStream and puts that stream on the clipboard
		/// under the "AddFlow.XMLFormat" name.
		/// </summary>
		private void MenuItemEditCopy_Click(object sender, System.EventArgs e)
		{
			//Store diagram in memory stream
			System.IO.MemoryStream memory = new System.IO.MemoryStream();

			// A null encoding makes XmlTextWriter write UTF-8 and leave out the encoding
			// attribute.
			XmlTextWriter ot = new XmlTextWriter(memory,null);
			// The two flags passed here are passed again to XMLToFlow in Paste, so the writer and
			// the reader agree.
			Serial.FlowToXML(ot, AddFlow1,true, false);
			// The DataObject carries the MemoryStream object itself; Paste casts the data back to
			// MemoryStream.
			DataObject dobj=new DataObject();
			// This format name must match the one tested in Paste and in MenuItemEdit_Popup.
			dobj.SetData("AddFlow.XMLFormat", memory);
			// Passing true keeps the data on the clipboard after the application exits.
			Clipboard.SetDataObject(dobj,true);
		}

		/// <summary>
		/// Pastes the "AddFlow.XMLFormat" data written by Copy, then shifts the selected items so
		/// they do not sit on top of the originals.
		/// </summary>
		private void MenuItemEditPaste_Click(object sender, System.EventArgs e)
		{
			// Does nothing when the clipboard lacks the diagram format.
			IDataObject dobj=Clipboard.GetDataObject();
			if (dobj.GetDataPresent("AddFlow.XMLFormat")) 
			{
				// The offset loop moves every selected item, so the old selection must be cleared
				// before the pasted items arrive.
				AddFlow1.SelectedItems.Clear();
				//read memory file
				MemoryStream memory = (MemoryStream) dobj.GetData("AddFlow.XMLFormat");
				// The clipboard may hand back the very stream that Copy wrote, left at its end.
				memory.Position = 0;
				XmlTextReader inXml = new XmlTextReader(memory);
				// No external entities or DTDs are resolved while reading clipboard XML.
				inXml.XmlResolver = null;
				// BeginAction and EndAction must stay paired around the load and the move below.
				AddFlow1.BeginAction(1003);
				// Uses the same two flags that Copy passed to FlowToXML.
				Serial.XMLToFlow(inXml, AddFlow1,true, false);

				//move
				float dx=AddFlow1.Grid.Size.Width;
				float dy=AddFlow1.Grid.Size.Height;
				// Each selected item moves by one grid cell. With a 10 x 10 grid, a node at
				// (100,50) lands at (110,60).
				foreach(Item it in AddFlow1.SelectedItems)
				{
					// Every selected item is treated as either a Node or a Link; anything that is
					// not a Node is cast to Link.
					if (it is Norritia.Flow.Node)
					{
						Node no=(Node)it;
						no.Location=new PointF(no.Location.X+dx,no.Location.Y+dy);
					}
					else
					{
						Link li=(Link)it;
						// Link end points move only when AdjustOrg or AdjustDst is set. Otherwise
						// they stay where they are.
						if (li.AdjustOrg)
						{
							// Points[0] is the origin end of the link.
							PointF pt=li.Points[0];
							li.Points[0]=new PointF(pt.X+dx,pt.Y+dy);
						}
						// Only interior points move here. A two-point link has none, so this loop
						// does nothing for it.
						for(int i=1;i<li.Points.Count-1;i++)
						{
							PointF pt=li.Points[i];
							li.Points[i]=new PointF(pt.X+dx,pt.Y+dy);
						}
						if (li.AdjustDst)
						{
							// The last point is the destination end.
							PointF pt=li.Points[li.Points.Count-1];
							li.Points[li.Points.Count-1]=new PointF(pt.X+dx,pt.Y+dy);
						}
					}
				}
				// Closes the action opened with BeginAction(1003) above.
				AddFlow1.EndAction();
			}		
		}

		/// <summary>
		/// Removes whatever is selected; Cut relies on this running after Copy.
		/// </summary>
		private void MenuItemEditDelete_Click(object sender, System.EventArgs e)
		{
			AddFlow1.DeleteSel();
		}

		/// <summary>
		/// Puts the exported metafile on the clipboard as an enhanced metafile through
		/// ClipboardMetafileHelper, using this form's window handle.
		/// </summary>
		private void MenuItemEditExportAsMetafile_Click(object sender, System.EventArgs e)
		{
			// The flags differ from the ones used by Save As Image.
			System.Drawing.Imaging.Metafile mf = AddFlow1.ExportMetafile(true, true, false);
			ClipboardMetafileHelper.PutEnhMetafileOnClipboard(this.Handle,mf);
		}

		/// <summary>
		/// Walks Items, so links are selected as well as nodes, even though the menu entry is
		/// enabled by the node count alone.
		/// </summary>
		private void MenuItemEditSelectAll_Click(object sender, System.EventArgs e)
		{
			//Select All
			foreach(Item it in AddFlow1.Items)
			{
				it.Selected = true;
			}
		}

		private void MenuItemEditSelectMode_Click(object sender, System.EventArgs e)
		{
			// Toggles between Select and Edit. The check mark shows when Select is
			// active.
			if (AddFlow1.MouseAction == MouseAction.Select)
			{
				AddFlow1.MouseAction = MouseAction.Edit;
			}
			else AddFlow1.MouseAction = MouseAction.Select;
			// The check mark is set from the control's MouseAction after the toggle.
			MenuItemEditSelectMode.Checked = (AddFlow1.MouseAction == MouseAction.Select);
		}

		#endregion

		#region View Menu Methods

		/// <summary>
		/// Each layout entry passes a drawing style and an orientation to TreeLayout.
		/// </summary>
		private void MenuItemNorth_Click(object sender, System.EventArgs e)
		{
			TreeLayout(this.AddFlow1,DrawingStyle.Layered,Orientation.North);
		}

		private void MenuItemEast_Click(object sender, System.EventArgs e)
		{
			TreeLayout(this.AddFlow1,DrawingStyle.Layered,Orientation.East);
		}

		private void MenuItemSouth_Click(object sender, System.EventArgs e)
		{
			TreeLayout(this.AddFlow1,DrawingStyle.Layered,Orientation.South);
		}

		private void MenuItemWest_Click(object sender, System.EventArgs e)
		{
			TreeLayout(this.AddFlow1,DrawingStyle.Layered,Orientation.West);
		}

		private void MenuItemRadialTree_Click(object sender, System.EventArgs e)
		{
			// North is passed only to fill the argument; TreeLayout does not set an orientation
			// for Radial.
			TreeLayout(this.AddFlow1,DrawingStyle.Radial,Orientation.North);
		}

		/// <summary>
		/// Each link-shape entry changes every link and the default for new ones.
		/// </summary>
		private void MenuItemOrthogonal_Click(object sender, System.EventArgs e)
		{
			ChangeLinkStyles(this.AddFlow1, LineStyle.Ortho);
		}

		private void MenuItemDirectLine_Click(object sender, System.EventArgs e)
		{
			ChangeLinkStyles(this.AddFlow1, LineStyle.Direct);
		}

		private void MenuItemCurve_Click(object sender, System.EventArgs e)
		{
			ChangeLinkStyles(this.AddFlow1, LineStyle.Curve);
		}

		#endregion

		private void MenuItemHelpAbout_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("AddFlow for WinForms: Tree Editor Sample\r\n" + 
				"Copyright © 2003-2011 Contoso Tools");
		}

		#region File Management

		/// <summary>
		/// Returns false when the user cancels. OkToTrash passes that on, and closing is then
		/// stopped.
		/// </summary>
		private bool SaveFileDlg()
		{
			// Shows the save dialog and, on OK, stores the chosen path, writes the file and
			// updates the caption.
			SaveFileDialog SaveDialog = new SaveFileDialog();
			// A known name is offered again; otherwise the dialog starts with the *.xml pattern.
			if(strFileName.Length>1)
			{
				SaveDialog.FileName = strFileName;
			}
			else SaveDialog.FileName = "*.xml";
			SaveDialog.Filter = "AddFlow Diagrams(*.xml)|*.xml|All Files(*.*)|*.*";
			SaveDialog.InitialDirectory = Application.StartupPath;

			if(SaveDialog.ShowDialog() == DialogResult.OK)
			{
				// SaveFile reads this field, so it must be set before the call.
				strFileName = SaveDialog.FileName;
				SaveFile();
				MakeCaption();
				return true;
			}
			else return false;
		}

		/// <summary>
		/// Replaces the current diagram with the XML file at the given path.
		/// </summary>
		private void LoadFile(string strFileName)
		{ 
			//Open File
			FileStream fs = new FileStream(strFileName,FileMode.Open);
			// The reader sits directly on the file stream; fs is closed in the finally block
			// below.
			XmlTextReader inXml = new XmlTextReader(fs);
			inXml.XmlResolver = null;

			//Clear nodes list
			AddFlow1.ResetUndoRedo();
			// Undo history and nodes are cleared before reading, so undo cannot bring back the
			// previous diagram.
			AddFlow1.Nodes.Clear();

			//Read File
			try
			{
				// Uses the same Serial overload pair as SaveFile, so files written by Save read
				// back here.
				Serial.XMLToFlow(inXml, AddFlow1);
			}
			catch (Exception ex)
			{
				// Nodes were cleared before the read, so the earlier diagram is not restored after
				// a failure.
				MessageBox.Show(ex.Message, strProgName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				// this. selects the field, because the bare name in this method is the parameter.
				this.strFileName = "";
				MakeCaption();
				return;
			}
			finally
			{
				// Runs on success and on failure, including the early return from the catch block.
				fs.Close();
			}

			//Update
			AddFlow1.SetChangedFlag(false);

			//Update caption
			this.strFileName = strFileName;
			// The field is set only after XMLToFlow returns; a failed read leaves the diagram
			// untitled.
			MakeCaption();
		}

		/// <summary>
		/// Writes the current diagram as XML to strFileName, which must already be set, then clears
		/// the changed flag.
		/// </summary>
		private void SaveFile()
		{
			//Open File
			FileStream fs = new FileStream(strFileName,FileMode.Create);
			// FileMode.Create above overwrites an existing file.
			XmlTextWriter outXml = new XmlTextWriter(fs,null);

			//Write File
			Serial.FlowToXML(outXml, AddFlow1);

			//Close
			fs.Close();

			// Clearing the flag after writing stops OkToTrash from asking again.
			AddFlow1.SetChangedFlag(false);
		}

		/// <summary>
		/// For example, strProgName "TreeEdit" and strFileName "C:\work\plan.xml" give the caption
		/// "TreeEdit - plan.xml".
		/// </summary>
		private void MakeCaption()
		{
			this.Text = strProgName + " - " + this.FileTitle();
		}

		/// <summary>
		/// A name of one character or less is shown as "Untitled".
		/// </summary>
		private string FileTitle()
		{
			// Path.GetFileName drops the folder, so "C:\work\plan.xml" shows as plan.xml.
			if (strFileName.Length>1)
			{
				return Path.GetFileName(strFileName);
			}
			else return "Untitled";
		}

		/// <summary>
		/// Returns true when the current diagram may be discarded. Yes depends on the save dialog;
		/// Cancel or closing the box returns false.
		/// </summary>
		private bool OkToTrash()
		{
			// An unchanged diagram is discarded without a prompt.
			if (!AddFlow1.IsChanged) return true;

			DialogResult result = MessageBox.Show(
				"The diagram in the " + 
				FileTitle() +
				" file has changed.\r\n\r\nDo you want to save the changes?", 
				strProgName,
				MessageBoxButtons.YesNoCancel,
				MessageBoxIcon.Exclamation);

			switch (result)
			{
				// Yes returns the save dialog's result, so cancelling that dialog also cancels the
				// pending New, Open or close.
				case DialogResult.Yes:		return SaveFileDlg();
				case DialogResult.No:		return true;
				// Cancel shares the default branch, which also covers closing the box.
				case DialogResult.Cancel:	
				default:					return false;				
			}
		}
		#endregion

		#region Layout and style
		/// <summary>
		/// Sets the line style on every existing link and on the default for new links.
		/// </summary>
		private void ChangeLinkStyles(AddFlow AddFlow1, LineStyle ls)
		{
			// The parameter AddFlow1 hides the field of the same name; every use in this method is
			// the parameter.
			foreach(Item it in AddFlow1.Items)
			{
				if (it is Link)
				{
					Link li = (Link)it;
					li.Line.Style = ls;
					// Ortho and Curve keep the existing points and change only the style.
					if (ls == LineStyle.Direct)
					{
						// Direct links drop their intermediate points, leaving a straight segment.
						li.Points.Clear();
					}
				}
			}
			// Links created later take the new style.
			AddFlow1.DefLinkProp.Line.Style = ls;
		}

		/// <summary>
		/// Lays out the diagram with TFlow. Spacing is taken from the largest node size.
		/// </summary>
		private void TreeLayout(AddFlow AddFlow, DrawingStyle ds, Orientation o)
		{
			// An empty diagram returns before BeginAction, so no empty action is opened.
			if(AddFlow1.Nodes.Count==0)return;
			// Paired with EndAction at the end of this method, which is reached whether or not the
			// layout throws a TFlowException.
			AddFlow1.BeginAction(1005);

			//Estimate better vertex and layer distance parameters
			float dx=0f;
			float dy=0f;
			// The distances come from the largest width and the largest height. These may belong
			// to different nodes.
			foreach(Node no in AddFlow1.Nodes)
			{
				// Both start at 0, so zero-sized nodes give zero distances.
				dx = Math.Max(dx, no.Size.Width);
				dy = Math.Max(dy, no.Size.Height);
			}
			//Create tree layout with parameters
			TFlow tflow = new TFlow();
			tflow.DrawingStyle = ds;
			// The radial branch sets only LayerDistance; VertexDistance and Orientation keep their
			// TFlow defaults.
			if (tflow.DrawingStyle == DrawingStyle.Radial) 
			{
				// Radial layouts use three node heights between layers. For a largest node of 80 x
				// 40 that is 120.
				tflow.LayerDistance = 3*dy;
			}
			else 
			{
				if (o == Orientation.North ||
					o == Orientation.South)
				{
					// For North and South, 80 x 40 gives layers 40 apart and siblings 40 apart.
					// For East and West it gives layers 80 apart and siblings 20 apart.
					tflow.LayerDistance = dy;
					tflow.VertexDistance = dx/2;
				}
				else
				{
					// East and West swap the roles of width and height, since layers then run
					// sideways.
					tflow.LayerDistance = dx;
					tflow.VertexDistance = dy/2;
				}
				// Orientation is set only for the layered style.
				tflow.Orientation = o;
			}
            //Do the layout
			try
			{
				// A TFlowException is shown to the user, and EndAction below is still reached.
				tflow.Layout(AddFlow1);
			}
			catch(TFlowException ex)
			{
				// The message box uses the current form caption as its title.
				MessageBox.Show(ex.Message, this.Text);
			}
			AddFlow1.EndAction();
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components owns the image list and main menu, which were created with this container
			// in InitializeComponent.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base form disposes its child controls.
			base.Dispose( disposing );
		}

		/// <summary>
		/// Creates every control, sets its designer properties, wires all event handlers including
		/// Load and FormClosing, and adds the status bar, diagram control and toolbar to the form.
		/// The status bar starts undocked and the control unsized; TreeEdit_Load later docks both.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TreeEdit));
			this.AddFlow1 = new Norritia.Flow.AddFlow();
			this.ToolBar1 = new System.Windows.Forms.ToolBar();
			this.ToolBarButtonFileNew = new System.Windows.Forms.ToolBarButton();
			this.ToolBarButtonFileOpen = new System.Windows.Forms.ToolBarButton();
			this.ToolBarButtonFileSave = new System.Windows.Forms.ToolBarButton();
			this.ToolBarButtonSeparator1 = new System.Windows.Forms.ToolBarButton();
			this.ToolBarButtonFilePrint = new System.Windows.Forms.ToolBarButton();
			this.ToolBarButtonFilePreview = new System.Windows.Forms.ToolBarButton();
			this.ToolBarButtonSeparator2 = new System.Windows.Forms.ToolBarButton();
			this.ToolBarButtonEditCut = new System.Windows.Forms.ToolBarButton();
			this.ToolBarButtonEditCopy = new System.Windows.Forms.ToolBarButton();
			this.ToolBarButtonEditPaste = new System.Windows.Forms.ToolBarButton();
			this.ToolBarButtonSeparator3 = new System.Windows.Forms.ToolBarButton();
			this.ToolBarButtonEditUndo = new System.Windows.Forms.ToolBarButton();
			this.ToolBarButtonEditRedo = new System.Windows.Forms.ToolBarButton();
			this.ToolBarButtonSeparator4 = new System.Windows.Forms.ToolBarButton();
			this.ToolBarButtonNorth = new System.Windows.Forms.ToolBarButton();
			this.ToolBarButtonEast = new System.Windows.Forms.ToolBarButton();
			this.ToolBarButtonSouth = new System.Windows.Forms.ToolBarButton();
			this.ToolBarButtonWest = new System.Windows.Forms.ToolBarButton();
			this.ToolBarButtonRadial = new System.Windows.Forms.ToolBarButton();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.MainMenu1 = new System.Windows.Forms.MainMenu(this.components);
			this.MenuItemFile = new System.Windows.Forms.MenuItem();
			this.MenuItemFileNew = new System.Windows.Forms.MenuItem();
			this.MenuItemFileOpen = new System.Windows.Forms.MenuItem();
			this.MenuItemFileSave = new System.Windows.Forms.MenuItem();
			this.MenuItemFileSaveAs = new System.Windows.Forms.MenuItem();
			this.MenuItem1 = new System.Windows.Forms.MenuItem();
			this.MenuFileSafeAsImage = new System.Windows.Forms.MenuItem();
			this.MenuItemFileSeparator2 = new System.Windows.Forms.MenuItem();
			this.MenuItemFilePageSetup = new System.Windows.Forms.MenuItem();
			this.MenuItemFilePrintPreview = new System.Windows.Forms.MenuItem();
			this.MenuItemFilePrint = new System.Windows.Forms.MenuItem();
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
			this.MenuItemEditSeparator1 = new System.Windows.Forms.MenuItem();
			this.MenuItemEditExportAsMetafile = new System.Windows.Forms.MenuItem();
			this.MenuItemEditSeparator4 = new System.Windows.Forms.MenuItem();
			this.MenuItemEditSelectAll = new System.Windows.Forms.MenuItem();
			this.MenuItemEditSeparator2 = new System.Windows.Forms.MenuItem();
			this.MenuItemEditSelectMode = new System.Windows.Forms.MenuItem();
			this.MenuItemView = new System.Windows.Forms.MenuItem();
			this.MenuItemViewLayout = new System.Windows.Forms.MenuItem();
			this.MenuItemLayeredTree = new System.Windows.Forms.MenuItem();
			this.MenuItemNorth = new System.Windows.Forms.MenuItem();
			this.MenuItemEast = new System.Windows.Forms.MenuItem();
			this.MenuItemSouth = new System.Windows.Forms.MenuItem();
			this.MenuItemWest = new System.Windows.Forms.MenuItem();
			this.MenuItemRadialTree = new System.Windows.Forms.MenuItem();
			this.MenuItem2 = new System.Windows.Forms.MenuItem();
			this.MenuItemViewLinkShape = new System.Windows.Forms.MenuItem();
			this.MenuItemOrthogonal = new System.Windows.Forms.MenuItem();
			this.MenuItemDirectLine = new System.Windows.Forms.MenuItem();
			this.MenuItemCurve = new System.Windows.Forms.MenuItem();
			this.MenuItemHelp = new System.Windows.Forms.MenuItem();
			this.MenuItemHelpAbout = new System.Windows.Forms.MenuItem();
			this.StatusBar1 = new System.Windows.Forms.StatusBar();
			this.statusMessagePanel = new System.Windows.Forms.StatusBarPanel();
			this.statusZoomPanel = new System.Windows.Forms.StatusBarPanel();
			((System.ComponentModel.ISupportInitialize)(this.statusMessagePanel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusZoomPanel)).BeginInit();
			this.SuspendLayout();
			// 
			// AddFlow1
			// 
			this.AddFlow1.Location = new System.Drawing.Point(33, 76);
			this.AddFlow1.Name = "AddFlow1";
			this.AddFlow1.Size = new System.Drawing.Size(317, 179);
			this.AddFlow1.TabIndex = 9;
			this.AddFlow1.BeforeAddLink += new Norritia.Flow.AddFlow.BeforeAddLinkEventHandler(this.AddFlow1_BeforeAddLink);
			this.AddFlow1.Error += new Norritia.Flow.AddFlow.ErrorEventHandler(this.AddFlow1_Error);
			// 
			// ToolBar1
			// 
			this.ToolBar1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ToolBar1.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						this.ToolBarButtonFileNew,
																						this.ToolBarButtonFileOpen,
																						this.ToolBarButtonFileSave,
																						this.ToolBarButtonSeparator1,
																						this.ToolBarButtonFilePrint,
																						this.ToolBarButtonFilePreview,
																						this.ToolBarButtonSeparator2,
																						this.ToolBarButtonEditCut,
																						this.ToolBarButtonEditCopy,
																						this.ToolBarButtonEditPaste,
																						this.ToolBarButtonSeparator3,
																						this.ToolBarButtonEditUndo,
																						this.ToolBarButtonEditRedo,
																						this.ToolBarButtonSeparator4,
																						this.ToolBarButtonNorth,
																						this.ToolBarButtonEast,
																						this.ToolBarButtonSouth,
																						this.ToolBarButtonWest,
																						this.ToolBarButtonRadial});
			this.ToolBar1.DropDownArrows = true;
			this.ToolBar1.ImageList = this.imageList1;
			this.ToolBar1.Location = new System.Drawing.Point(0, 0);
			this.ToolBar1.Name = "ToolBar1";
			this.ToolBar1.ShowToolTips = true;
			this.ToolBar1.Size = new System.Drawing.Size(681, 28);
			this.ToolBar1.TabIndex = 8;
			this.ToolBar1.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.ToolBar1_ButtonClick);
			// 
			// ToolBarButtonFileNew
			// 
			this.ToolBarButtonFileNew.ImageIndex = 0;
			this.ToolBarButtonFileNew.Name = "ToolBarButtonFileNew";
			this.ToolBarButtonFileNew.ToolTipText = "New document";
			// 
			// ToolBarButtonFileOpen
			// 
			this.ToolBarButtonFileOpen.ImageIndex = 1;
			this.ToolBarButtonFileOpen.Name = "ToolBarButtonFileOpen";
			this.ToolBarButtonFileOpen.ToolTipText = "Open document";
			// 
			// ToolBarButtonFileSave
			// 
			this.ToolBarButtonFileSave.ImageIndex = 2;
			this.ToolBarButtonFileSave.Name = "ToolBarButtonFileSave";
			this.ToolBarButtonFileSave.ToolTipText = "Save current document";
			// 
			// ToolBarButtonSeparator1
			// 
			this.ToolBarButtonSeparator1.Name = "ToolBarButtonSeparator1";
			this.ToolBarButtonSeparator1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// ToolBarButtonFilePrint
			// 
			this.ToolBarButtonFilePrint.ImageIndex = 3;
			this.ToolBarButtonFilePrint.Name = "ToolBarButtonFilePrint";
			this.ToolBarButtonFilePrint.ToolTipText = "Print the document";
			// 
			// ToolBarButtonFilePreview
			// 
			this.ToolBarButtonFilePreview.ImageIndex = 4;
			this.ToolBarButtonFilePreview.Name = "ToolBarButtonFilePreview";
			this.ToolBarButtonFilePreview.ToolTipText = "Print Preview";
			// 
			// ToolBarButtonSeparator2
			// 
			this.ToolBarButtonSeparator2.Name = "ToolBarButtonSeparator2";
			this.ToolBarButtonSeparator2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// ToolBarButtonEditCut
			// 
			this.ToolBarButtonEditCut.ImageIndex = 5;
			this.ToolBarButtonEditCut.Name = "ToolBarButtonEditCut";
			this.ToolBarButtonEditCut.ToolTipText = "Cut selection to clipboard";
			// 
			// ToolBarButtonEditCopy
			// 
			this.ToolBarButtonEditCopy.ImageIndex = 6;
			this.ToolBarButtonEditCopy.Name = "ToolBarButtonEditCopy";
			this.ToolBarButtonEditCopy.ToolTipText = "Copy to clipboard";
			// 
			// ToolBarButtonEditPaste
			// 
			this.ToolBarButtonEditPaste.ImageIndex = 7;
			this.ToolBarButtonEditPaste.Name = "ToolBarButtonEditPaste";
			this.ToolBarButtonEditPaste.ToolTipText = "Paste from clipboard";
			// 
			// ToolBarButtonSeparator3
			// 
			this.ToolBarButtonSeparator3.Name = "ToolBarButtonSeparator3";
			this.ToolBarButtonSeparator3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// ToolBarButtonEditUndo
			// 
			this.ToolBarButtonEditUndo.ImageIndex = 8;
			this.ToolBarButtonEditUndo.Name = "ToolBarButtonEditUndo";
			this.ToolBarButtonEditUndo.ToolTipText = "Undo last edit";
			// 
			// ToolBarButtonEditRedo
			// 
			this.ToolBarButtonEditRedo.ImageIndex = 9;
			this.ToolBarButtonEditRedo.Name = "ToolBarButtonEditRedo";
			this.ToolBarButtonEditRedo.ToolTipText = "Redo last edit";
			// 
			// ToolBarButtonSeparator4
			// 
			this.ToolBarButtonSeparator4.Name = "ToolBarButtonSeparator4";
			this.ToolBarButtonSeparator4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// ToolBarButtonNorth
			// 
			this.ToolBarButtonNorth.ImageIndex = 10;
			this.ToolBarButtonNorth.Name = "ToolBarButtonNorth";
			this.ToolBarButtonNorth.ToolTipText = "North Layered Tree Layout";
			// 
			// ToolBarButtonEast
			// 
			this.ToolBarButtonEast.ImageIndex = 11;
			this.ToolBarButtonEast.Name = "ToolBarButtonEast";
			this.ToolBarButtonEast.ToolTipText = "East Layered Tree Layout";
			// 
			// ToolBarButtonSouth
			// 
			this.ToolBarButtonSouth.ImageIndex = 12;
			this.ToolBarButtonSouth.Name = "ToolBarButtonSouth";
			this.ToolBarButtonSouth.ToolTipText = "South Layered Tree Layout";
			// 
			// ToolBarButtonWest
			// 
			this.ToolBarButtonWest.ImageIndex = 13;
			this.ToolBarButtonWest.Name = "ToolBarButtonWest";
			this.ToolBarButtonWest.ToolTipText = "West Layered Tree Layout";
			// 
			// ToolBarButtonRadial
			// 
			this.ToolBarButtonRadial.ImageIndex = 14;
			this.ToolBarButtonRadial.Name = "ToolBarButtonRadial";
			this.ToolBarButtonRadial.ToolTipText = "Radial Tree Layout";
			// 
			// imageList1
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
			this.imageList1.Images.SetKeyName(14, "");
			// 
			// MainMenu1
			// 
			this.MainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.MenuItemFile,
																					  this.MenuItemEdit,
																					  this.MenuItemView,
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
																						 this.MenuItem1,
																						 this.MenuFileSafeAsImage,
																						 this.MenuItemFileSeparator2,
																						 this.MenuItemFilePageSetup,
																						 this.MenuItemFilePrintPreview,
																						 this.MenuItemFilePrint,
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
			// MenuItem1
			// 
			this.MenuItem1.Index = 4;
			this.MenuItem1.Text = "-";
			// 
			// MenuFileSafeAsImage
			// 
			this.MenuFileSafeAsImage.Index = 5;
			this.MenuFileSafeAsImage.Text = "Save As &Image...";
			this.MenuFileSafeAsImage.Click += new System.EventHandler(this.MenuFileSafeAsImage_Click);
			// 
			// MenuItemFileSeparator2
			// 
			this.MenuItemFileSeparator2.Index = 6;
			this.MenuItemFileSeparator2.Text = "-";
			// 
			// MenuItemFilePageSetup
			// 
			this.MenuItemFilePageSetup.Index = 7;
			this.MenuItemFilePageSetup.Text = "Page Set&up...";
			this.MenuItemFilePageSetup.Click += new System.EventHandler(this.MenuItemFilePageSetup_Click);
			// 
			// MenuItemFilePrintPreview
			// 
			this.MenuItemFilePrintPreview.Index = 8;
			this.MenuItemFilePrintPreview.Text = "Print Preview...";
			this.MenuItemFilePrintPreview.Click += new System.EventHandler(this.MenuItemFilePrintPreview_Click);
			// 
			// MenuItemFilePrint
			// 
			this.MenuItemFilePrint.Index = 9;
			this.MenuItemFilePrint.Text = "&Print...";
			this.MenuItemFilePrint.Click += new System.EventHandler(this.MenuItemFilePrint_Click);
			// 
			// MenuItemFileSeparator
			// 
			this.MenuItemFileSeparator.Index = 10;
			this.MenuItemFileSeparator.Text = "-";
			// 
			// MenuItemFileExit
			// 
			this.MenuItemFileExit.Index = 11;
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
																						 this.MenuItemEditExportAsMetafile,
																						 this.MenuItemEditSeparator4,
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
			// MenuItemEditExportAsMetafile
			// 
			this.MenuItemEditExportAsMetafile.Index = 8;
			this.MenuItemEditExportAsMetafile.Text = "E&xport as metafile";
			this.MenuItemEditExportAsMetafile.Click += new System.EventHandler(this.MenuItemEditExportAsMetafile_Click);
			// 
			// MenuItemEditSeparator4
			// 
			this.MenuItemEditSeparator4.Index = 9;
			this.MenuItemEditSeparator4.Text = "-";
			// 
			// MenuItemEditSelectAll
			// 
			this.MenuItemEditSelectAll.Index = 10;
			this.MenuItemEditSelectAll.Text = "Select &All";
			this.MenuItemEditSelectAll.Click += new System.EventHandler(this.MenuItemEditSelectAll_Click);
			// 
			// MenuItemEditSeparator2
			// 
			this.MenuItemEditSeparator2.Index = 11;
			this.MenuItemEditSeparator2.Text = "-";
			// 
			// MenuItemEditSelectMode
			// 
			this.MenuItemEditSelectMode.Index = 12;
			this.MenuItemEditSelectMode.Text = "&Select mode";
			this.MenuItemEditSelectMode.Click += new System.EventHandler(this.MenuItemEditSelectMode_Click);
			// 
			// MenuItemView
			// 
			this.MenuItemView.Index = 2;
			this.MenuItemView.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.MenuItemViewLayout,
																						 this.MenuItem2,
																						 this.MenuItemViewLinkShape});
			this.MenuItemView.Text = "&View";
			// 
			// MenuItemViewLayout
			// 
			this.MenuItemViewLayout.Index = 0;
			this.MenuItemViewLayout.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																								this.MenuItemLayeredTree,
																								this.MenuItemRadialTree});
			this.MenuItemViewLayout.Text = "&Layout";
			// 
			// MenuItemLayeredTree
			// 
			this.MenuItemLayeredTree.Index = 0;
			this.MenuItemLayeredTree.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																								 this.MenuItemNorth,
																								 this.MenuItemEast,
																								 this.MenuItemSouth,
																								 this.MenuItemWest});
			this.MenuItemLayeredTree.Shortcut = System.Windows.Forms.Shortcut.F12;
			this.MenuItemLayeredTree.Text = "&Layered Tree";
			// 
			// MenuItemNorth
			// 
			this.MenuItemNorth.Index = 0;
			this.MenuItemNorth.Text = "&North";
			this.MenuItemNorth.Click += new System.EventHandler(this.MenuItemNorth_Click);
			// 
			// MenuItemEast
			// 
			this.MenuItemEast.Index = 1;
			this.MenuItemEast.Text = "&East";
			this.MenuItemEast.Click += new System.EventHandler(this.MenuItemEast_Click);
			// 
			// MenuItemSouth
			// 
			this.MenuItemSouth.Index = 2;
			this.MenuItemSouth.Text = "&South";
			this.MenuItemSouth.Click += new System.EventHandler(this.MenuItemSouth_Click);
			// 
			// MenuItemWest
			// 
			this.MenuItemWest.Index = 3;
			this.MenuItemWest.Text = "&West";
			this.MenuItemWest.Click += new System.EventHandler(this.MenuItemWest_Click);
			// 
			// MenuItemRadialTree
			// 
			this.MenuItemRadialTree.Index = 1;
			this.MenuItemRadialTree.Text = "&Radial Tree";
			this.MenuItemRadialTree.Click += new System.EventHandler(this.MenuItemRadialTree_Click);
			// 
			// MenuItem2
			// 
			this.MenuItem2.Index = 1;
			this.MenuItem2.Text = "-";
			// 
			// MenuItemViewLinkShape
			// 
			this.MenuItemViewLinkShape.Index = 2;
			this.MenuItemViewLinkShape.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																								   this.MenuItemOrthogonal,
																								   this.MenuItemDirectLine,
																								   this.MenuItemCurve});
			this.MenuItemViewLinkShape.Text = "Link Shape";
			// 
			// MenuItemOrthogonal
			// 
			this.MenuItemOrthogonal.Index = 0;
			this.MenuItemOrthogonal.Text = "&Orthogonal";
			this.MenuItemOrthogonal.Click += new System.EventHandler(this.MenuItemOrthogonal_Click);
			// 
			// MenuItemDirectLine
			// 
			this.MenuItemDirectLine.Index = 1;
			this.MenuItemDirectLine.Text = "&Direct line";
			this.MenuItemDirectLine.Click += new System.EventHandler(this.MenuItemDirectLine_Click);
			// 
			// MenuItemCurve
			// 
			this.MenuItemCurve.Index = 2;
			this.MenuItemCurve.Text = "&Curve";
			this.MenuItemCurve.Click += new System.EventHandler(this.MenuItemCurve_Click);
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
			// StatusBar1
			// 
			this.StatusBar1.Dock = System.Windows.Forms.DockStyle.None;
			this.StatusBar1.Location = new System.Drawing.Point(12, 290);
			this.StatusBar1.Name = "StatusBar1";
			this.StatusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						  this.statusMessagePanel,
																						  this.statusZoomPanel});
			this.StatusBar1.ShowPanels = true;
			this.StatusBar1.Size = new System.Drawing.Size(600, 20);
			this.StatusBar1.TabIndex = 7;
			this.StatusBar1.Text = "StatusBar1";
			// 
			// statusMessagePanel
			// 
			this.statusMessagePanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.statusMessagePanel.Name = "statusMessagePanel";
			this.statusMessagePanel.Width = 540;
			// 
			// statusZoomPanel
			// 
			this.statusZoomPanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
			this.statusZoomPanel.Name = "statusZoomPanel";
			this.statusZoomPanel.Text = "100%";
			this.statusZoomPanel.Width = 43;
			// 
			// TreeEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(681, 329);
			this.Controls.Add(this.StatusBar1);
			this.Controls.Add(this.AddFlow1);
			this.Controls.Add(this.ToolBar1);
			this.Menu = this.MainMenu1;
			this.Name = "TreeEdit";
			this.Text = "TreeEdit";
			this.Load += new System.EventHandler(this.TreeEdit_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TreeEdit_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.statusMessagePanel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusZoomPanel)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
