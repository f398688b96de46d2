/*
 * Implements the main window of a flowchart editor: an AddFlow canvas with a property grid beside
 * it, surrounded by menus, a toolbar and a status bar. The Load handler docks the controls, sets
 * the canvas grid and the default node and link styles, and sizes a page grid from the PrnFlow
 * printer page. Toolbar clicks are routed by button tag to the same handlers the menu items use.
 * Diagrams are read and written as XML files, and the canvas's changed flag, checked by OkToTrash
 * and cleared after saving or loading, decides when the user is asked to save before New, Open or
 * closing. Copy and Paste carry the selection through the clipboard as an XML stream under a
 * private format name, and selection changes go through SelectionChangeHandle to retarget the
 * property grid and its heading label.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Xml;
using Norritia.Flow;
using Norritia.Flow.SVG;
using Norritia.PrnFlow;
using System.Diagnostics;
using Action = Norritia.Flow.Action;


// This example application shows how to use the AddFlow control
// for Windows Forms.


namespace afEdit
{
	/// <summary>
	/// Main window of the flowchart editor. It hosts the AddFlow canvas, the property panel, menus,
	/// toolbar and status bar, and tracks the current file name for the caption and the save
	/// prompts.
	/// </summary>
	public class afEdit : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MainMenu MainMenu1;
		private System.Windows.Forms.MenuItem MenuItemFile;
		private System.Windows.Forms.MenuItem MenuItemFileNew;
		private System.Windows.Forms.MenuItem MenuItemFileOpen;
		private System.Windows.Forms.MenuItem MenuItemFileSave;
		private System.Windows.Forms.MenuItem MenuItemFileSaveAs;
		private System.Windows.Forms.MenuItem MenuItem1;
		private System.Windows.Forms.MenuItem MenuFileSafeAsImage;
		private System.Windows.Forms.MenuItem MenuFileSafeAsSVG;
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
		private System.Windows.Forms.MenuItem MenuItemEditSeparator5;
		private System.Windows.Forms.MenuItem MenuItemEditZOrder;
		private System.Windows.Forms.MenuItem MenuItemEditZOrderBack;
		private System.Windows.Forms.MenuItem MenuItemEditZOrderFront;
		private System.Windows.Forms.MenuItem MenuItemEditSeparator6;
		private System.Windows.Forms.MenuItem MenuItemEditGroup;
		private System.Windows.Forms.MenuItem MenuItemEditUngroup;
		private System.Windows.Forms.MenuItem MenuItemView;
		private System.Windows.Forms.MenuItem MenuItemViewZoom;
		private System.Windows.Forms.MenuItem MenuItemViewZoom100;
		private System.Windows.Forms.MenuItem MenuItemViewZoom150;
		private System.Windows.Forms.MenuItem MenuItemViewZoom75;
		private System.Windows.Forms.MenuItem MenuItemViewZoomRectangle;
		private System.Windows.Forms.MenuItem MenuItemViewSeparator4;
		private System.Windows.Forms.MenuItem MenuItemPropertiesWindow;
		private System.Windows.Forms.MenuItem MenuItemHelp;
		private System.Windows.Forms.MenuItem MenuItemHelpAbout;
		/// <summary>
		/// Holds the toolbar pictures; each button's ImageIndex picks its icon from this list by
		/// position.
		/// </summary>
		private System.Windows.Forms.ImageList imageList1;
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
		private System.Windows.Forms.StatusBar StatusBar1;
		private System.Windows.Forms.StatusBarPanel statusMessagePanel;
		private System.Windows.Forms.StatusBarPanel statusZoomPanel;
		private System.Windows.Forms.SplitContainer SplitContainer1;
		/// <summary>
		/// Shows whatever SelectionChangeHandle assigns: the selected node, the selected link, or
		/// the canvas itself when nothing is selected.
		/// </summary>
		private System.Windows.Forms.PropertyGrid PropertyGrid1;
		/// <summary>
		/// Heading above the property grid; its text names the kind of object the grid is showing.
		/// </summary>
		private System.Windows.Forms.Label Label1;
		
		/// <summary>
		/// The diagram canvas; nearly every handler in this form reads or changes its nodes, links,
		/// selection, undo history or mouse mode.
		/// </summary>
		private Norritia.Flow.AddFlow addFlow1;
		/// <summary>
		/// Created in afEdit_Load rather than in InitializeComponent, so it stays null until the
		/// form has loaded; page setup, preview, print and the page grid size all use this one
		/// instance.
		/// </summary>
		private Norritia.PrnFlow.PrnFlow prnflow;
        /// <summary>
        /// The Edition, Select and Pan items act as a group: each click handler sets the canvas
        /// mode, checks its own item and clears the other two.
        /// </summary>
        private System.Windows.Forms.MenuItem MenuItemEditEditionMode;
        private System.Windows.Forms.MenuItem MenuItemEditPanMode;

		/// <summary>
		/// Form caption captured at load; MakeCaption appends the file title to it.
		/// </summary>
		private string strProgName;
		/// <summary>
		/// Empty means no file yet: Save then goes through the Save As dialog and the caption shows
		/// "Untitled".
		/// </summary>
		private string strFileName;

        /// <summary>
        /// Printable page size reported by PrnFlow; it sizes the page grid drawn on the canvas.
        /// </summary>
        private SizeF pagesize = SizeF.Empty;

		
		/// <summary>
		/// Builds the controls only; canvas setup, the printer helper and the caption are done
		/// later in afEdit_Load.
		/// </summary>
		public afEdit()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The container holds the components created with it, such as the main menu and the
			// image list; the base call then disposes the form and its child controls.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(afEdit));
            this.MainMenu1 = new System.Windows.Forms.MainMenu(this.components);
            this.MenuItemFile = new System.Windows.Forms.MenuItem();
            this.MenuItemFileNew = new System.Windows.Forms.MenuItem();
            this.MenuItemFileOpen = new System.Windows.Forms.MenuItem();
            this.MenuItemFileSave = new System.Windows.Forms.MenuItem();
            this.MenuItemFileSaveAs = new System.Windows.Forms.MenuItem();
            this.MenuItem1 = new System.Windows.Forms.MenuItem();
            this.MenuFileSafeAsImage = new System.Windows.Forms.MenuItem();
            this.MenuFileSafeAsSVG = new System.Windows.Forms.MenuItem();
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
            this.MenuItemEditEditionMode = new System.Windows.Forms.MenuItem();
            this.MenuItemEditSelectMode = new System.Windows.Forms.MenuItem();
            this.MenuItemEditPanMode = new System.Windows.Forms.MenuItem();
            this.MenuItemEditSeparator5 = new System.Windows.Forms.MenuItem();
            this.MenuItemEditZOrder = new System.Windows.Forms.MenuItem();
            this.MenuItemEditZOrderBack = new System.Windows.Forms.MenuItem();
            this.MenuItemEditZOrderFront = new System.Windows.Forms.MenuItem();
            this.MenuItemEditSeparator6 = new System.Windows.Forms.MenuItem();
            this.MenuItemEditGroup = new System.Windows.Forms.MenuItem();
            this.MenuItemEditUngroup = new System.Windows.Forms.MenuItem();
            this.MenuItemView = new System.Windows.Forms.MenuItem();
            this.MenuItemViewZoom = new System.Windows.Forms.MenuItem();
            this.MenuItemViewZoom100 = new System.Windows.Forms.MenuItem();
            this.MenuItemViewZoom150 = new System.Windows.Forms.MenuItem();
            this.MenuItemViewZoom75 = new System.Windows.Forms.MenuItem();
            this.MenuItemViewZoomRectangle = new System.Windows.Forms.MenuItem();
            this.MenuItemViewSeparator4 = new System.Windows.Forms.MenuItem();
            this.MenuItemPropertiesWindow = new System.Windows.Forms.MenuItem();
            this.MenuItemHelp = new System.Windows.Forms.MenuItem();
            this.MenuItemHelpAbout = new System.Windows.Forms.MenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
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
            this.StatusBar1 = new System.Windows.Forms.StatusBar();
            this.statusMessagePanel = new System.Windows.Forms.StatusBarPanel();
            this.statusZoomPanel = new System.Windows.Forms.StatusBarPanel();
            this.SplitContainer1 = new System.Windows.Forms.SplitContainer();
            this.addFlow1 = new Norritia.Flow.AddFlow();
            this.PropertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.Label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.statusMessagePanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusZoomPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer1)).BeginInit();
            this.SplitContainer1.Panel1.SuspendLayout();
            this.SplitContainer1.Panel2.SuspendLayout();
            this.SplitContainer1.SuspendLayout();
            this.SuspendLayout();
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
            this.MenuFileSafeAsSVG,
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
            // MenuFileSafeAsSVG
            // 
            this.MenuFileSafeAsSVG.Index = 6;
            this.MenuFileSafeAsSVG.Text = "&Save As SVG...";
            this.MenuFileSafeAsSVG.Click += new System.EventHandler(this.MenuFileSafeAsSVG_Click);
            // 
            // MenuItemFileSeparator2
            // 
            this.MenuItemFileSeparator2.Index = 7;
            this.MenuItemFileSeparator2.Text = "-";
            // 
            // MenuItemFilePageSetup
            // 
            this.MenuItemFilePageSetup.Index = 8;
            this.MenuItemFilePageSetup.Text = "Page Set&up...";
            this.MenuItemFilePageSetup.Click += new System.EventHandler(this.MenuItemFilePageSetup_Click);
            // 
            // MenuItemFilePrintPreview
            // 
            this.MenuItemFilePrintPreview.Index = 9;
            this.MenuItemFilePrintPreview.Text = "Print Preview...";
            this.MenuItemFilePrintPreview.Click += new System.EventHandler(this.MenuItemFilePrintPreview_Click);
            // 
            // MenuItemFilePrint
            // 
            this.MenuItemFilePrint.Index = 10;
            this.MenuItemFilePrint.Text = "&Print...";
            this.MenuItemFilePrint.Click += new System.EventHandler(this.MenuItemFilePrint_Click);
            // 
            // MenuItemFileSeparator
            // 
            this.MenuItemFileSeparator.Index = 11;
            this.MenuItemFileSeparator.Text = "-";
            // 
            // MenuItemFileExit
            // 
            this.MenuItemFileExit.Index = 12;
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
            this.MenuItemEditEditionMode,
            this.MenuItemEditSelectMode,
            this.MenuItemEditPanMode,
            this.MenuItemEditSeparator5,
            this.MenuItemEditZOrder,
            this.MenuItemEditSeparator6,
            this.MenuItemEditGroup,
            this.MenuItemEditUngroup});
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
            // MenuItemEditEditionMode
            // 
            this.MenuItemEditEditionMode.Index = 12;
            this.MenuItemEditEditionMode.Text = "&Edition mode";
            this.MenuItemEditEditionMode.Click += new System.EventHandler(this.MenuItemEditEditionMode_Click);
            // 
            // MenuItemEditSelectMode
            // 
            this.MenuItemEditSelectMode.Index = 13;
            this.MenuItemEditSelectMode.Text = "&Select mode";
            this.MenuItemEditSelectMode.Click += new System.EventHandler(this.MenuItemEditSelectMode_Click);
            // 
            // MenuItemEditPanMode
            // 
            this.MenuItemEditPanMode.Index = 14;
            this.MenuItemEditPanMode.Text = "&Pan mode";
            this.MenuItemEditPanMode.Click += new System.EventHandler(this.MenuItemEditPanMode_Click);
            // 
            // MenuItemEditSeparator5
            // 
            this.MenuItemEditSeparator5.Index = 15;
            this.MenuItemEditSeparator5.Text = "-";
            // 
            // MenuItemEditZOrder
            // 
            this.MenuItemEditZOrder.Index = 16;
            this.MenuItemEditZOrder.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItemEditZOrderBack,
            this.MenuItemEditZOrderFront});
            this.MenuItemEditZOrder.Text = "&ZOrder";
            // 
            // MenuItemEditZOrderBack
            // 
            this.MenuItemEditZOrderBack.Index = 0;
            this.MenuItemEditZOrderBack.Text = "&Back";
            this.MenuItemEditZOrderBack.Click += new System.EventHandler(this.MenuItemEditZOrderBack_Click);
            // 
            // MenuItemEditZOrderFront
            // 
            this.MenuItemEditZOrderFront.Index = 1;
            this.MenuItemEditZOrderFront.Text = "&Front";
            this.MenuItemEditZOrderFront.Click += new System.EventHandler(this.MenuItemEditZOrderFront_Click);
            // 
            // MenuItemEditSeparator6
            // 
            this.MenuItemEditSeparator6.Index = 17;
            this.MenuItemEditSeparator6.Text = "-";
            // 
            // MenuItemEditGroup
            // 
            this.MenuItemEditGroup.Index = 18;
            this.MenuItemEditGroup.Text = "&Group";
            this.MenuItemEditGroup.Click += new System.EventHandler(this.MenuItemEditGroup_Click);
            // 
            // MenuItemEditUngroup
            // 
            this.MenuItemEditUngroup.Index = 19;
            this.MenuItemEditUngroup.Text = "&Ungroup";
            this.MenuItemEditUngroup.Click += new System.EventHandler(this.MenuItemEditUngroup_Click);
            // 
            // MenuItemView
            // 
            this.MenuItemView.Index = 2;
            this.MenuItemView.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItemViewZoom,
            this.MenuItemViewZoomRectangle,
            this.MenuItemViewSeparator4,
            this.MenuItemPropertiesWindow});
            this.MenuItemView.Text = "&View";
            // 
            // MenuItemViewZoom
            // 
            this.MenuItemViewZoom.Index = 0;
            this.MenuItemViewZoom.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItemViewZoom100,
            this.MenuItemViewZoom150,
            this.MenuItemViewZoom75});
            this.MenuItemViewZoom.Shortcut = System.Windows.Forms.Shortcut.F9;
            this.MenuItemViewZoom.Text = "&Zoom";
            // 
            // MenuItemViewZoom100
            // 
            this.MenuItemViewZoom100.Index = 0;
            this.MenuItemViewZoom100.Text = "100% (Normal)";
            this.MenuItemViewZoom100.Click += new System.EventHandler(this.MenuItemViewZoom100_Click);
            // 
            // MenuItemViewZoom150
            // 
            this.MenuItemViewZoom150.Index = 1;
            this.MenuItemViewZoom150.Text = "150%";
            this.MenuItemViewZoom150.Click += new System.EventHandler(this.MenuItemViewZoom150_Click);
            // 
            // MenuItemViewZoom75
            // 
            this.MenuItemViewZoom75.Index = 2;
            this.MenuItemViewZoom75.Text = "75%";
            this.MenuItemViewZoom75.Click += new System.EventHandler(this.MenuItemViewZoom75_Click);
            // 
            // MenuItemViewZoomRectangle
            // 
            this.MenuItemViewZoomRectangle.Index = 1;
            this.MenuItemViewZoomRectangle.Text = "Zoom &Rectangle (Isotropic)";
            this.MenuItemViewZoomRectangle.Click += new System.EventHandler(this.MenuItemViewZoomRectangle_Click);
            // 
            // MenuItemViewSeparator4
            // 
            this.MenuItemViewSeparator4.Index = 2;
            this.MenuItemViewSeparator4.Text = "-";
            // 
            // MenuItemPropertiesWindow
            // 
            this.MenuItemPropertiesWindow.Index = 3;
            this.MenuItemPropertiesWindow.Checked = true;
            this.MenuItemPropertiesWindow.Text = "Properties window";
            this.MenuItemPropertiesWindow.Click += new System.EventHandler(this.MenuItemPropertiesWindow_Click);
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
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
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
            this.ToolBarButtonEditRedo});
            this.ToolBar1.DropDownArrows = true;
            this.ToolBar1.ImageList = this.imageList1;
            this.ToolBar1.Location = new System.Drawing.Point(0, 0);
            this.ToolBar1.Name = "ToolBar1";
            this.ToolBar1.ShowToolTips = true;
            this.ToolBar1.Size = new System.Drawing.Size(957, 28);
            this.ToolBar1.TabIndex = 15;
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
            // StatusBar1
            // 
            this.StatusBar1.Dock = System.Windows.Forms.DockStyle.None;
            this.StatusBar1.Location = new System.Drawing.Point(12, 290);
            this.StatusBar1.Name = "StatusBar1";
            this.StatusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.statusMessagePanel,
            this.statusZoomPanel});
            this.StatusBar1.ShowPanels = true;
            this.StatusBar1.Size = new System.Drawing.Size(602, 20);
            this.StatusBar1.TabIndex = 16;
            this.StatusBar1.Text = "StatusBar1";
            // 
            // statusMessagePanel
            // 
            this.statusMessagePanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.statusMessagePanel.Name = "statusMessagePanel";
            this.statusMessagePanel.Width = 542;
            // 
            // statusZoomPanel
            // 
            this.statusZoomPanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
            this.statusZoomPanel.Name = "statusZoomPanel";
            this.statusZoomPanel.Text = "100%";
            this.statusZoomPanel.Width = 43;
            // 
            // SplitContainer1
            // 
            this.SplitContainer1.Location = new System.Drawing.Point(0, 43);
            this.SplitContainer1.Name = "SplitContainer1";
            // 
            // SplitContainer1.Panel1
            // 
            this.SplitContainer1.Panel1.Controls.Add(this.addFlow1);
            // 
            // SplitContainer1.Panel2
            // 
            this.SplitContainer1.Panel2.Controls.Add(this.PropertyGrid1);
            this.SplitContainer1.Panel2.Controls.Add(this.Label1);
            this.SplitContainer1.Size = new System.Drawing.Size(602, 202);
            this.SplitContainer1.SplitterDistance = 416;
            this.SplitContainer1.TabIndex = 17;
            this.SplitContainer1.Text = "SplitContainer1";
            // 
            // addFlow1
            // 
            this.addFlow1.Location = new System.Drawing.Point(36, 34);
            this.addFlow1.Name = "addFlow1";
            this.addFlow1.Size = new System.Drawing.Size(150, 150);
            this.addFlow1.TabIndex = 0;
            this.addFlow1.SelectionChange += new Norritia.Flow.AddFlow.SelectionChangeEventHandler(this.addFlow1_SelectionChange);
            // 
            // PropertyGrid1
            // 
            this.PropertyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PropertyGrid1.Location = new System.Drawing.Point(0, 34);
            this.PropertyGrid1.Name = "PropertyGrid1";
            this.PropertyGrid1.Size = new System.Drawing.Size(182, 168);
            this.PropertyGrid1.TabIndex = 1;
            // 
            // Label1
            // 
            this.Label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(0, 0);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(182, 34);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "Label1";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // afEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(957, 457);
            this.Controls.Add(this.SplitContainer1);
            this.Controls.Add(this.StatusBar1);
            this.Controls.Add(this.ToolBar1);
            this.Menu = this.MainMenu1;
            this.Name = "afEdit";
            this.Text = "AddFlow for WinForms Flowchart Editor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.afEdit_FormClosing);
            this.Load += new System.EventHandler(this.afEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.statusMessagePanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusZoomPanel)).EndInit();
            this.SplitContainer1.Panel1.ResumeLayout(false);
            this.SplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer1)).EndInit();
            this.SplitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion


		/// <summary>
		/// Runs once before the form is first shown and finishes the setup the designer leaves out:
		/// docking, canvas look and defaults, the printer helper and page grid, toolbar tags, the
		/// property grid, the mode check mark and the initial caption.
		/// </summary>
		private void afEdit_Load(object sender, System.EventArgs e)
		{
			// The designer leaves these controls undocked, so docking is applied here at run time.
			StatusBar1.Dock=DockStyle.Bottom;
			SplitContainer1.Dock=DockStyle.Fill;

			addFlow1.Dock=DockStyle.Fill;
			addFlow1.BorderStyle=BorderStyle.FixedSingle;
			addFlow1.BackColor=SystemColors.Window;
			addFlow1.Grid.Draw=true;
			addFlow1.Grid.Snap=true;
			addFlow1.Grid.Style=GridStyle.dot;
			addFlow1.Grid.Color=Color.Silver;
			// Paste reads this cell size back as the offset for pasted items, so changing it also
			// changes how far a paste is shifted.
			addFlow1.Grid.Size=new Size(20,20);
			addFlow1.CanFireError=true;
            // Default properties for new nodes and links: rectangular nodes, and links with
            // rounded corners that use the link_one_side jump style.
            addFlow1.DefNodeProp.Shape.Style = ShapeStyle.Rectangle;
			addFlow1.AutoScroll=true;
			addFlow1.DefLinkProp.Line.RoundedCorner=true;
			addFlow1.DefLinkProp.Jump = Jump.link_one_side;

			prnflow = new Norritia.PrnFlow.PrnFlow();
			// The page grid uses the printer page size, truncated to whole units, so the page
			// breaks are visible while editing.
			pagesize = prnflow.GetPageSize(addFlow1);
			// The casts drop the fractions, so a page of 768.9 by 1056.4 gives a page grid of 768
			// by 1056.
			addFlow1.PageGrid.Size=new Size((int)pagesize.Width,(int)pagesize.Height);
			addFlow1.PageGrid.Color=Color.Chocolate;
			addFlow1.PageGrid.Style=GridStyle.dot;
			addFlow1.PageGrid.Draw=true;

			// These tags must match the case strings in ToolBar1_ButtonClick; separators have no
			// tag and fall through the switch.
			ToolBarButtonFileNew.Tag="New";
			ToolBarButtonFileOpen.Tag="Open";
			ToolBarButtonFileSave.Tag="Save";
			ToolBarButtonFilePrint.Tag="Print";
			ToolBarButtonFilePreview.Tag="Preview";
			ToolBarButtonEditCut.Tag="Cut";
			ToolBarButtonEditCopy.Tag="Copy";
			ToolBarButtonEditPaste.Tag="Paste";
			ToolBarButtonEditUndo.Tag="Undo";
			ToolBarButtonEditRedo.Tag="Redo";

			// The panel starts on the canvas itself, which is also what SelectionChangeHandle
			// shows when the selection becomes empty.
			PropertyGrid1.SelectedObject=addFlow1;
			PropertyGrid1.CommandsVisibleIfAvailable=true;
						
			Label1.TextAlign=ContentAlignment.MiddleCenter;
			// The same text is restored by SelectionChangeHandle whenever nothing is selected.
			Label1.Text="AddFlow control";
			Label1.Font=new Font("Arial",12,FontStyle.Bold,GraphicsUnit.Point,((byte)(0)));

			// Only the check mark is set here; the canvas's MouseAction is not assigned in this
			// method.
			MenuItemEditEditionMode.Checked=true;

			// Read from the caption set by InitializeComponent, before MakeCaption changes it.
			strProgName=this.Text;
			strFileName="";
			// Runs after strProgName is captured so the caption becomes "<program> - Untitled".
			MakeCaption();
		}




		/// <summary>
		/// Runs for the Exit menu item, which calls Close, as well as for the window's own close
		/// button.
		/// </summary>
		private void afEdit_FormClosing(object sender, FormClosingEventArgs e)
		{
			// A false result, from the user's Cancel or from cancelling the save dialog, keeps the
			// form open.
			if (!(OkToTrash()))
			{
				e.Cancel = true;
			}
		}

	
		private void ToolBar1_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			string tag=(string)e.Button.Tag;

			// The toolbar's sender and event arguments are passed on unchanged; none of the
			// handlers called here use them.
			switch (tag)
			{
				case "New":
					MenuItemFileNew_Click(sender, e);
					break;
				case "Open":
					MenuItemFileOpen_Click(sender, e);
					break;
				case "Save":
					MenuItemFileSave_Click(sender, e);
					break;
				case "Print":
					MenuItemFilePrint_Click(sender, e);
					break;
				case "Preview":
					MenuItemFilePrintPreview_Click(sender, e);
					break;
				case "Cut":
					MenuItemEditCut_Click(sender, e);
					break;
				case "Copy":
					MenuItemEditCopy_Click(sender, e);
					break;
				case "Paste":
					MenuItemEditPaste_Click(sender, e);
					break;
				case "Undo":
					MenuItemEditUndo_Click(sender, e);
					break;
				case "Redo":
					MenuItemEditRedo_Click(sender, e);
					break;
			}
		}

		/// <summary>
		/// Asks to save first, then empties the diagram and resets the file name, so the next Save
		/// asks for a name.
		/// </summary>
		private void MenuItemFileNew_Click(object sender, System.EventArgs e)
		{
			if (!(OkToTrash()))
			{
				return;
			}
			// The three flags are saved here and restored below so that clearing the diagram
			// leaves the user's settings as they were.
			bool io=addFlow1.InteractiveEventsOnly;
			bool cr=addFlow1.CanUndoRedo;
			bool sc=addFlow1.SendSelectionChangeEvent;
			addFlow1.InteractiveEventsOnly=true;
			addFlow1.SendSelectionChangeEvent=false;
			// With undo disabled and selection events suppressed, Clear records no undo steps and
			// does not refresh the property panel for every removed item.
			addFlow1.CanUndoRedo=false; //disable undo-redo while clearing
			addFlow1.Nodes.Clear();
			// The history is reset after the clear, so no undo step can refer to nodes that no
			// longer exist.
			addFlow1.ResetUndoRedo();
			// Clearing the changed flag stops OkToTrash from prompting for a diagram that is still
			// empty.
			addFlow1.SetChangedFlag(false);
			addFlow1.CanUndoRedo=cr;
			addFlow1.SendSelectionChangeEvent=sc;
			addFlow1.InteractiveEventsOnly=io;
			strFileName="";
			MakeCaption();
		}

		private void MenuItemFileOpen_Click(object sender, System.EventArgs e)
		{
			if (!(OkToTrash()))
			{
				return;
			}
			OpenFileDialog openFileDlg=new OpenFileDialog();
			openFileDlg.InitialDirectory=Application.StartupPath;
			openFileDlg.Filter="AddFlow Diagrams(*.xml)|*.xml|All Files(*.*)|*.*";
			openFileDlg.FileName="*.xml";
			
			// Cancelling here leaves the current diagram and file name untouched; only OK reaches
			// LoadFile, which clears the canvas.
			if (openFileDlg.ShowDialog()== DialogResult.OK)
			{
				LoadFile(openFileDlg.FileName);
			}
		}

		private void MenuItemFileSave_Click(object sender, System.EventArgs e)
		{
			// An empty name means the diagram has not been saved or loaded under a name, so the
			// Save As path is used to get one.
			if (strFileName.Length==0)
			{
				SaveFileDlg();
			}
			else
			{
				SaveFile();
			}
		}

		private void MenuItemFileSaveAs_Click(object sender, System.EventArgs e)
		{
			// Always prompts, even when a name is known; the chosen name then becomes the current
			// file and appears in the caption.
			SaveFileDlg();
		}

		private void MenuFileSafeAsImage_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog saveImageDlg=new SaveFileDialog();
			saveImageDlg.Title="Export as Image";
			// FilterIndex is 1-based. The switch below maps it to a format in the same order as
			// the filter list, and Bmp covers any index not listed.
			saveImageDlg.DefaultExt=".wmf";
			saveImageDlg.AddExtension=true;
			saveImageDlg.Filter="Bitmap format(*.bmp)|*.bmp|Enhanced Windows metafile format (*.emf)|*.emf|Exchangeable Image File (*exif)|*.exif|Graphics Interchange Format (*.gif)|*.gif|Windows icon format (*.ico)|*.ico|Joint Photographic Experts Group format(*.jpeg)|*.jpeg|W3C Portable Network Graphics format (*png)|*png|Tag Image File Format (*tiff)|*tiff|Windows metafile format (*.wmf)|*.wmf";

			if (saveImageDlg.ShowDialog()== DialogResult.OK)
			{
				// The diagram is exported once as a metafile, and that image is then written in
				// the format picked from the filter list; for example, a FilterIndex of 7 writes
				// PNG.
				Metafile mf = addFlow1.ExportMetafile(false , true , true);
				System.Drawing.Imaging.ImageFormat imageformat=System.Drawing.Imaging.ImageFormat.Bmp;
				switch (saveImageDlg.FilterIndex)
				{
					case 1:
						imageformat = System.Drawing.Imaging.ImageFormat.Bmp;
						break;			
					case 2:
						imageformat = System.Drawing.Imaging.ImageFormat.Emf;
						break;
					case 3:
						imageformat = System.Drawing.Imaging.ImageFormat.Exif;
						break;
					case 4:
						imageformat = System.Drawing.Imaging.ImageFormat.Gif;
						break;
					case 5:
						imageformat = System.Drawing.Imaging.ImageFormat.Icon;
						break;
					case 6:
						imageformat = System.Drawing.Imaging.ImageFormat.Jpeg;
						break;
					case 7:
						imageformat = System.Drawing.Imaging.ImageFormat.Png;
						break;
					case 8:
						imageformat = System.Drawing.Imaging.ImageFormat.Tiff;
						break;
					case 9:
						imageformat = System.Drawing.Imaging.ImageFormat.Wmf;
						break;
				}
				mf.Save(saveImageDlg.FileName, imageformat);
			}
		}

		private void MenuFileSafeAsSVG_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog saveSVGDlg=new SaveFileDialog();
			saveSVGDlg.Title="Export as SVG file";
			saveSVGDlg.DefaultExt=".svg";
			saveSVGDlg.AddExtension=true;
			saveSVGDlg.Filter="SVG file(*.svg)|*.svg";

			if (saveSVGDlg.ShowDialog()== DialogResult.OK)
			{
				// FlowToSVG builds an XML document from the canvas, which is written to the chosen
				// path before that file is opened.
				XmlDocument xmldoc=SVGFlow.FlowToSVG(addFlow1);
				xmldoc.Save(saveSVGDlg.FileName);
				// Opens the new file in whatever application the shell associates with .svg.
				Process.Start(saveSVGDlg.FileName);
			}
		}

		private void MenuItemFilePageSetup_Click(object sender, System.EventArgs e)
		{
			// After the user changes the paper or margins, the page size is read again so the page
			// grid matches the new printable area, and Invalidate repaints the canvas with that
			// grid.
			prnflow.PageSetup();
			pagesize = prnflow.GetPageSize(addFlow1);
			addFlow1.PageGrid.Size=new Size((int)pagesize.Width,(int)pagesize.Height);
			addFlow1.Invalidate();
		}

		private void MenuItemFilePrintPreview_Click(object sender, System.EventArgs e)
		{
			// Uses the same PrnFlow instance as Page Setup and the page grid.
			prnflow.Preview(addFlow1);
		}

		private void MenuItemFilePrint_Click(object sender, System.EventArgs e)
		{
			prnflow.Print(addFlow1);
		}

		private void MenuItemFileExit_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Runs each time the Edit menu opens, so the enabled states and the Undo and Redo labels
		/// reflect the diagram at that moment instead of being updated after every edit.
		/// </summary>
		private void MenuItemEdit_Popup(object obj, System.EventArgs ea)
		{
			bool HaveItem=addFlow1.Items.Count>0;
			bool HaveSelectedItems=addFlow1.SelectedItems.Count>0;
			// SelectedItem is a single item; the node and link flags depend only on it, while Cut,
			// Copy and Delete use the count of all selected items.
			Item theItem = addFlow1.SelectedItem;
			bool HaveSelectedNode=theItem!=null&&theItem is Node;
			bool HaveSelectedLink=theItem!=null&&theItem is Link;
			// These indexes follow the order of the Edit submenu: 0 Undo, 1 Redo, 3 Cut, 4 Copy, 5
			// Paste, 6 Delete, 8 Export as metafile. Reordering that menu requires changing them
			// here.
			MenuItem editMenu=this.Menu.MenuItems[1];
			editMenu.MenuItems[0].Enabled=addFlow1.CanUndo;
			editMenu.MenuItems[1].Enabled=addFlow1.CanRedo;
			// The label is rewritten only while the item is enabled, so a disabled item keeps its
			// previous text.
			if(editMenu.MenuItems[1].Enabled==true) editMenu.MenuItems[1].Text="Redo "+ActionName(addFlow1.RedoCode);
			// If UndoCode is node_move, for example, this item reads "Undo move items".
			if(editMenu.MenuItems[0].Enabled==true) editMenu.MenuItems[0].Text="Undo "+ActionName(addFlow1.UndoCode);
			editMenu.MenuItems[3].Enabled=HaveSelectedItems;
			editMenu.MenuItems[4].Enabled=HaveSelectedItems;
			// The format name must match the one used by Copy and Paste.
			editMenu.MenuItems[5].Enabled=Clipboard.ContainsData("AddFlow.XMLFormat");
			editMenu.MenuItems[6].Enabled=HaveSelectedItems;
			// Index 8 is assigned again below from the selection, and that later value is the one
			// that takes effect.
			editMenu.MenuItems[8].Enabled=HaveItem;
	
			// Enabled for any selected node, although the handler removes only a hidden one such
			// as the parent made by Group.
			MenuItemEditUngroup.Enabled=HaveSelectedNode;
			MenuItemEditZOrderBack.Enabled=HaveSelectedNode||HaveSelectedLink;
			MenuItemEditZOrderFront.Enabled=HaveSelectedNode||HaveSelectedLink;
			MenuItemEditExportAsMetafile.Enabled=HaveSelectedItems;
		}

		private void MenuItemEditUndo_Click(object sender, System.EventArgs e)
		{
			addFlow1.Undo();
		}

		private void MenuItemEditRedo_Click(object sender, System.EventArgs e)
		{
			addFlow1.Redo();
		}

		private void MenuItemEditCut_Click(object sender, System.EventArgs e)
		{
			// Copy has to run before Delete, because Delete empties the selection that Copy writes
			// out.
			MenuItemEditCopy_Click(sender, e);
			MenuItemEditDelete_Click(sender, e);
		}

		private void MenuItemEditCopy_Click(object sender, System.EventArgs e)
		{
			// WriteXml writes into an in-memory stream, and the stream itself is placed on the
			// clipboard under the custom format name, which is why Paste casts the data back to
			// MemoryStream.
			MemoryStream mem=new MemoryStream();
			// With a null encoding, XmlTextWriter writes UTF-8.
			XmlTextWriter xmlwrt=new XmlTextWriter(mem,null);
			addFlow1.WriteXml(xmlwrt,true,false); 
			DataObject dat=new DataObject(); 
			dat.SetData("AddFlow.XMLFormat",mem); 
			// Passing true keeps the data on the clipboard after the application exits.
			Clipboard.SetDataObject(dat,true);
		}

		private void MenuItemEditPaste_Click(object sender, System.EventArgs e)
		{
			// Paste does nothing unless the clipboard holds data in the format that Copy writes.
			IDataObject dat=Clipboard.GetDataObject();
			if (dat.GetDataPresent("AddFlow.XMLFormat"))
			{
				// The offset loop below walks SelectedItems, so clearing it first keeps items that
				// were selected before the paste from being moved.
				addFlow1.SelectedItems.Clear();
				MemoryStream mem=(MemoryStream)dat.GetData("AddFlow.XMLFormat");
				// The clipboard may hand back the very stream that Copy wrote, left at its end.
				mem.Position = 0;
				// Begin and EndAction wrap the read and the offset, so one Undo reverses the whole
				// paste. That step is labelled "paste" by ActionName.
				addFlow1.BeginAction((int)Action.node_paste);
				XmlTextReader xmlrdr=new XmlTextReader(mem);
				// With no resolver, the reader does not fetch any external resource referenced by
				// the clipboard XML.
				xmlrdr.XmlResolver=null;
				xmlrdr.WhitespaceHandling=WhitespaceHandling.None;
				// The offset loop below works on SelectedItems, which was emptied above, so only
				// items that this read leaves selected are shifted.
				addFlow1.ReadXml(xmlrdr,true,false,false);
				xmlrdr.Close();
				// Pasted items are shifted by one grid cell so they do not sit on the originals.
				// With a 20x20 grid, a node at (40,60) lands at (60,80).
				float dx,dy;
				dx=addFlow1.Grid.Size.Width;
				dy=addFlow1.Grid.Size.Height;
				foreach (Item it in addFlow1.SelectedItems)
				{
					if (it is Node)
					{
						Node node=(Node)it;
						node.Location=new PointF(node.Location.X+dx,node.Location.Y+dy);
					}
					else
					{
						Link link=(Link)it;
						// Interior link points are always shifted. The first and last points are
						// shifted only when AdjustOrg or AdjustDst is set on the link.
						if (link.AdjustOrg)
						{
							PointF pnt=link.Points[0];
							link.Points[0]=new PointF(pnt.X+dx,pnt.Y+dy);
						}
						// The loop runs from 1 to Count-2, which skips both end points because
						// they are handled separately.
						for (int i=1;i<link.Points.Count-1;i++)
						{
							PointF pnt=link.Points[i];
							link.Points[i]=new PointF(pnt.X+dx,pnt.Y+dy);
						}
						if (link.AdjustDst)
						{
							PointF pnt=link.Points[link.Points.Count-1];
							link.Points[link.Points.Count-1]=new PointF(pnt.X+dx,pnt.Y+dy);
						}
					}
				}
				addFlow1.EndAction();
			}
		}

		private void MenuItemEditDelete_Click(object sender, System.EventArgs e)
		{
			// Events are suppressed during the delete so the panel is not updated once per removed
			// item. SelectionChangeHandle then runs a single time at the end.
			addFlow1.SendSelectionChangeEvent=false;
			addFlow1.DeleteSel();
			addFlow1.SendSelectionChangeEvent=true;
			SelectionChangeHandle();
		}

		private void MenuItemEditExportAsMetafile_Click(object sender, System.EventArgs e)
		{
			// Unlike Save As Image, nothing is written to disk; the metafile goes to the clipboard
			// through a helper that takes the window handle.
			Metafile MF = addFlow1.ExportMetafile(true , true , false);
			ClipboardMetafileHelper.PutEnhMetafileOnClipboard(this.Handle , MF);
		}

		private void MenuItemEditSelectAll_Click(object sender, System.EventArgs e)
		{
			// Same pattern as Delete: selecting items one by one would otherwise raise a selection
			// event for each item.
			addFlow1.SendSelectionChangeEvent=false;
			// Every item on the canvas, node or link alike, is selected.
			foreach (Item i in addFlow1.Items)
			{
				i.Selected=true;
			}
			addFlow1.SendSelectionChangeEvent=true;
			SelectionChangeHandle();
		}

        private void MenuItemEditEditionMode_Click(object sender, System.EventArgs e)
        {
            addFlow1.MouseAction = MouseAction.Edit;
            MenuItemEditEditionMode.Checked = true;
            MenuItemEditSelectMode.Checked = false;
            MenuItemEditPanMode.Checked = false;
        }

		private void MenuItemEditSelectMode_Click(object sender, System.EventArgs e)
		{
			addFlow1.MouseAction=MouseAction.Select;
            MenuItemEditEditionMode.Checked = false; 
			MenuItemEditSelectMode.Checked=true;
            MenuItemEditPanMode.Checked = false; 
		}

        private void MenuItemEditPanMode_Click(object sender, System.EventArgs e)
        {
            addFlow1.MouseAction = MouseAction.Pan;
            MenuItemEditEditionMode.Checked = false;
            MenuItemEditSelectMode.Checked = false;
            MenuItemEditPanMode.Checked = true;
        }

		private void MenuItemEditZOrderBack_Click(object sender, System.EventArgs e)
		{
			if (addFlow1.SelectedItem!=null)
			{
				// Zero is the lowest z-order, so the item is drawn behind all others.
				addFlow1.SelectedItem.ZOrder=0;
			}		
		}

		private void MenuItemEditZOrderFront_Click(object sender, System.EventArgs e)
		{
			if (addFlow1.SelectedItem!=null) 
			{
				// Items.Count-1 is the highest index, so the item is drawn in front of all others.
				addFlow1.SelectedItem.ZOrder=addFlow1.Items.Count-1;
			}
		}

		private void MenuItemEditGroup_Click(object sender, System.EventArgs e)
		{
			// The group rectangle is the union of the selected nodes' rectangles. Links are
			// ignored, and if no node is selected no group is created. Nodes at (10,10,50,30) and
			// (100,40,20,20) give a parent of (10,10,110,50).
			float Xmin=0,Ymin=0,Xmax=0,Ymax=0;
			// FirstTime stays true until the first node is seen, so after the loop it tells
			// whether any node was selected at all.
			bool FirstTime=false;
			FirstTime=true;
			foreach (Item it in addFlow1.SelectedItems)
			{
				if (it is Node)
				{
					Node node=(Node)it;
					RectangleF r=node.Rect;
					if (FirstTime)
					{
						FirstTime=false;
						Xmin=r.Left;
						Ymin=r.Top;
						Xmax=r.Left+r.Width;
						Ymax=r.Top+r.Height;
					}
					else
					{
						if (r.Left<Xmin) Xmin=r.Left;
						if (r.Top<Ymin) Ymin=r.Top;
						if (r.Right>Xmax) Xmax=r.Right;
						if (r.Bottom>Ymax) Ymax=r.Bottom;
					}
				}
			}	

			if (!FirstTime)
			{
				// Width and height are the spans of the union; in the example above, 120 - 10 =
				// 110 and 60 - 10 = 50.
				Node parent=new Node(Xmin,Ymin,Xmax-Xmin,Ymax-Ymin);
				// The parent is hidden and cannot be resized, so it acts only as a container for
				// the grouped nodes.
				parent.Hidden=true;
				parent.XSizeable=false;
				parent.YSizeable=false;
				// Ungroup removes this parent node; its RemoveChildren was set to false here.
				parent.RemoveChildren=false;
				parent.Shape.Style=ShapeStyle.Rectangle;
				addFlow1.Nodes.Add(parent);
				foreach (Item i in addFlow1.SelectedItems)
				{
					if (i is Node)
					{
						Node node=(Node)i;
						// Only nodes are attached to the parent; selected links are not changed.
						node.Parent=parent;
					}
				}
				// After grouping, the hidden parent becomes the selection, and Ungroup works on
				// the selected item.
				addFlow1.SelectedItem=parent;
			}
		}

		private void MenuItemEditUngroup_Click(object sender, System.EventArgs e)
		{
			// Only a hidden node, such as the one Group creates, is removed; a visible selected
			// node is left alone.
			if (addFlow1.SelectedItem is Node && ((Node)addFlow1.SelectedItem).Hidden)
			{
				addFlow1.Nodes.Remove((Node)addFlow1.SelectedItem);
			}
		}

		private void MenuItemViewZoom100_Click(object sender, System.EventArgs e)
		{
			// Zoom takes separate horizontal and vertical factors, and each of the three fixed
			// levels uses equal factors, so these views are not stretched.
			addFlow1.Zoom=new Zoom(1,1);
		}

		private void MenuItemViewZoom150_Click(object sender, System.EventArgs e)
		{
			addFlow1.Zoom=new Zoom(1.5f,1.5f);		
		}

		private void MenuItemViewZoom75_Click(object sender, System.EventArgs e)
		{
            addFlow1.Zoom = new Zoom(0.75f, 0.75f);
		}

		private void MenuItemViewZoomRectangle_Click(object sender, System.EventArgs e)
		{
			// The menu item toggles between zoom-rectangle mode and Edit mode. Its check mark
			// follows the mode that results.
			if (addFlow1.MouseAction==MouseAction.ZoomRect) 
			{
				// Leaving zoom-rectangle mode here returns to Edit, whichever mode was active
				// before it.
				addFlow1.MouseAction=MouseAction.Edit;
			}
			else
			{
				addFlow1.MouseAction=MouseAction.ZoomRect;
			}
			
			MenuItemViewZoomRectangle.Checked=(addFlow1.MouseAction==MouseAction.ZoomRect);
		}
		
		private void MenuItemPropertiesWindow_Click(object sender, System.EventArgs e)
		{			
			// Collapsing Panel2 hides the property grid and lets the canvas take the full width;
			// the check mark is then derived from the new state instead of being flipped on its
			// own.
			SplitContainer1.Panel2Collapsed=!SplitContainer1.Panel2Collapsed;
			MenuItemPropertiesWindow.Checked=!SplitContainer1.Panel2Collapsed;
		}

		private void MenuItemHelpAbout_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("AddFlow for WinForms Flowchart Editor Sample\r\nCopyright © 2003-2011 Contoso Labs");
		}
		
		private void addFlow1_SelectionChange(object sender, SelectionChangeArgs e)
		{
			// This event only triggers the shared handler, which Delete and Select All also call
			// directly after suppressing the event.
			SelectionChangeHandle();
			// Refresh forces an immediate repaint of the canvas after the panel is updated.
			addFlow1.Refresh();
		}



		private bool SaveFileDlg()
		{
			// Returns false when the user cancels. OkToTrash relies on this to abort New or Close.
			SaveFileDialog saveFileDlg=new SaveFileDialog();

			// A known name pre-fills the dialog; otherwise the file box shows the *.xml pattern.
			if (strFileName.Length>1)
			{
				saveFileDlg.FileName=strFileName;
			}
			else
			{
				saveFileDlg.FileName="*.xml";
			}

			saveFileDlg.Filter="AddFlow Diagrams(*.xml)|*.xml|All Files(*.*)|*.*";
			saveFileDlg.InitialDirectory=Application.StartupPath;
			if (saveFileDlg.ShowDialog()== DialogResult.OK)
			{
				// The field is set before SaveFile runs, because SaveFile writes to whatever path
				// the field holds.
				strFileName=saveFileDlg.FileName;
				SaveFile();
				// The caption is rebuilt only after a successful save under the chosen name.
				MakeCaption();
				return true;
			}
			else
			{
				return false;
			}
		}


		
		/// <summary>
		/// Clears the canvas before reading, so after a failed read the previous diagram is gone
		/// and the caption shows Untitled.
		/// </summary>
		private void LoadFile(string strFileName)
		{
			// Undo history and nodes are cleared before reading, so the loaded diagram starts with
			// an empty history.
			addFlow1.ResetUndoRedo();
			addFlow1.Nodes.Clear();
			XmlTextReader xmlrdr=new XmlTextReader(strFileName);
			try
			{
				xmlrdr.XmlResolver=null;
				xmlrdr.WhitespaceHandling=WhitespaceHandling.None;
				addFlow1.ReadXml(xmlrdr);
			}
			catch (Exception ex)
			{
				// The message is the exception's own text; the finally block still closes the
				// reader after this return.
				MessageBox.Show(ex.Message, strProgName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.strFileName="";
				MakeCaption();
				return;
			}
			finally
			{
				xmlrdr.Close();
			}

			// Clearing the flag after the read means a freshly opened file is not reported as
			// modified, even if the read itself set it.
			addFlow1.SetChangedFlag(false);
			// The parameter hides the field with the same name, so "this." is required. The name
			// is stored only after the read returns.
			this.strFileName=strFileName;
			MakeCaption();
		}

		private void SaveFile()
		{
			// Given a file name, XmlTextWriter creates or overwrites that file, and the null
			// encoding gives UTF-8.
			XmlTextWriter xmlwrt=new XmlTextWriter(strFileName, null);
			xmlwrt.Formatting=Formatting.Indented;
			addFlow1.WriteXml(xmlwrt);
			xmlwrt.Close();
			// Resetting the flag after writing means OkToTrash will not prompt again for this
			// content.
			addFlow1.SetChangedFlag(false);
		}

		private void MakeCaption() 
		{
			// For a path ending in flow.xml, the caption becomes the program caption followed by "
			// - flow.xml".
			Text=strProgName+" - "+FileTitle(); 
		} 

		private string FileTitle() 
		{
			// A name of one character or less counts as no name, and the caption then shows
			// Untitled.
			if (strFileName!=null && strFileName.Length>1)
			{
				return System.IO.Path.GetFileName(strFileName);
			}
			else
			{
				return "Untitled";
			}
		}

		private bool OkToTrash()
		{
			// An unchanged diagram can be discarded without asking.
			if (!(addFlow1.IsChanged))
			{
				return true;
			}


			// Yes always opens the Save As dialog, even when a file name is already known.
			DialogResult response=MessageBox.Show("The diagram in the "+FileTitle()+" file has changed."+"\r\n\r\nDo you want to save the changes?", strProgName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
			switch (response)
			{
				case DialogResult.Yes:
					// Cancelling the Save As dialog returns false, which aborts New, Open or
					// closing just as the Cancel button does.
					return SaveFileDlg();
				case DialogResult.No:
					return true;
				case DialogResult.Cancel:
				default:
					return false;
			}
		}

		/// <summary>
		/// Turns an undo or redo action code into the phrase that MenuItemEdit_Popup appends to the
		/// Undo and Redo menu labels.
		/// </summary>
		private string ActionName(Action code)
		{
			switch(code)
			{
				case Action.node_create: return "node creation";
				case Action.node_resize: return "node resize";
				case Action.node_move: return "move items";
				case Action.node_delete: return "delete selection";
				case Action.node_paste: return "paste";
				case Action.link_create: return "link creation";
				case Action.link_stretch: return "link stretch";
				case Action.link_org: return "link origin change";
				case Action.link_dst: return "link destination change";
				case Action.node_text: return "node text change";
				case Action.zorder: return "ZOrder";
				case Action.node_props: return "node properties change";
				case Action.link_props: return "link properties change";
			}
			// Unlisted codes give an empty name, so the menu shows just "Undo" or "Redo".
			return "";
		}

		private void SelectionChangeHandle()
		{
			// Shows the selected node or link in the panel. With no selection, the panel falls
			// back to the control's own properties.
			Item theItem = addFlow1.SelectedItem;
			if (theItem!=null)
			{
				// A selected item that is neither a node nor a link leaves the panel and the label
				// as they were.
				if (theItem is Node)
				{
					Node node=(Node)theItem;
					PropertyGrid1.SelectedObject=node;
					Label1.Text="Selected Node";
				}
                else if (theItem is Link)
				{
					Link link=(Link)theItem;
					PropertyGrid1.SelectedObject=link;
					Label1.Text="Selected Link";
				}
			}
			else
			{
				PropertyGrid1.SelectedObject=addFlow1;
				Label1.Text="AddFlow control";
			}
		}

	}
}
