/*
 * A search window whose controls bind through one presenter set in the constructor. The grid reads
 * the Model's ListaBuscarArticulos list. The name, supplier and category editors write into the
 * Model's Nombre, IdProveedor and IdCategoria. Both lookups take their lists from the presenter's
 * ModelReadOnly. InitializeComponent only knows the presenter type, so nothing shows data until
 * Load prepares the presenter and assigns it as the binding root. Each toolbar button hands its
 * action to the presenter and then closes the window.
 */
namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarArticulo
{
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraLayout;
    using GestionConcesionarios.Presentacion.Base;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Search window for repair items: filters by name, supplier and category, and lets ticked rows
    /// be assigned or a new item created.
    /// </summary>
    public class FormArticulos : BindableFormBase
    {
        private BarButtonItem barButtonItemAsignarArticulo;
        private BarButtonItem barButtonItemNuevoArticulo;
        private Bar barEstado;
        private Bar barHerramientas;
        private BarManager barManagerFormArticulos;
        private IContainer components;
        private BindingSource bindingSourceCategorias;
        private BindingSource bindingSourceListaBuscarArticulos;
        /// <summary>
        /// Holds the presenter's Model. It feeds the grid list and receives the three filter
        /// editors' values.
        /// </summary>
        private BindingSource bindingSourceModel;
        /// <summary>
        /// Holds the presenter's ModelReadOnly. It is the source of the supplier and category lists
        /// shown in the lookups.
        /// </summary>
        private BindingSource bindingSourceModelReadOnly;
        private BindingSource bindingSourcePresenter;
        private BindingSource bindingSourceProveedores;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarDockControl barDockControlTop;
        /// <summary>
        /// May be null. Load tests for that, and it is only assigned once, after
        /// InitializeComponent.
        /// </summary>
        private readonly BuscarArticuloPresenter _buscarArticuloPresenter;
        /// <summary>
        /// Only colNombre and colSeleccionar are made visible here. The other columns carry field
        /// names but are not given Visible or VisibleIndex.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colArticuloId;
        private DevExpress.XtraGrid.Columns.GridColumn colCosteActual;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colIdCategoria;
        private DevExpress.XtraGrid.Columns.GridColumn colIdProveedor;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colSeleccionar;
        private DevExpress.XtraGrid.GridControl gridControlListaArticulos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewListaArticulos;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditCategoria;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditProveedor;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupBuscar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCategoria;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNombre;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProveedor;
        private DevExpress.XtraEditors.TextEdit textEditNombre;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;

        private void barButtonItemAsignarArticulo_ItemClick(object sender, ItemClickEventArgs e)
        {
            this._buscarArticuloPresenter.AsignarArticulos();
            // The window closes after the presenter call, whatever it did, unless that call
            // throws.
            base.Close();
        }

        private void barButtonItemNuevoArticulo_ItemClick(object sender, ItemClickEventArgs e)
        {
            this._buscarArticuloPresenter.MostrarFormArticulo();
            base.Close();
        }

        /// <summary>
        /// components owns the binding sources and the bar manager, so they are released here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                // Disposing the container also disposes every binding source and the bar manager
                // created with it in InitializeComponent.
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FormArticulos_Load(object sender, EventArgs e)
        {
            // With no presenter the grid and both lookups stay empty and the load steps are
            // skipped.
            if (this._buscarArticuloPresenter != null)
            {
                this._buscarArticuloPresenter.SetModelReadOnly();
                // Runs before SubscribirAccionesACambiosEnElModelo, so whatever it changes in the
                // model happens before that subscription is in place.
                this._buscarArticuloPresenter.NuevaBusqueda();
                this._buscarArticuloPresenter.SubscribirAccionesACambiosEnElModelo();
                // The bindings built in InitializeComponent know only the presenter type. Model
                // and ModelReadOnly are read when this is assigned, so they are prepared in the
                // steps above first.
                this.bindingSourcePresenter.DataSource = this._buscarArticuloPresenter;
            }
        }

        public FormArticulos(BuscarArticuloPresenter buscarArticuloPresenter)
        {
            // The bindings set up here point only at the presenter type. Storing the presenter
            // afterwards changes no binding until Load.
            this.InitializeComponent();
            this._buscarArticuloPresenter = buscarArticuloPresenter;
        }

        /// <summary>
        /// The editors bind with formatting on. textEditNombre binds Nombre twice: EditValue
        /// updates the model on every property change, and Text uses the default update mode. The
        /// lookups write the chosen row's Codigo into IdProveedor or IdCategoria while showing
        /// Descripcion. For example, picking a category row with Codigo 3 stores 3 in the model's
        /// IdCategoria.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormArticulos));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlListaArticulos = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceListaBuscarArticulos = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceModel = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourcePresenter = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewListaArticulos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colArticuloId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdProveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdCategoria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeleccionar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colCosteActual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManagerFormArticulos = new DevExpress.XtraBars.BarManager(this.components);
            this.barHerramientas = new DevExpress.XtraBars.Bar();
            this.barButtonItemAsignarArticulo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNuevoArticulo = new DevExpress.XtraBars.BarButtonItem();
            this.barEstado = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.lookUpEditCategoria = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourceCategorias = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceModelReadOnly = new System.Windows.Forms.BindingSource(this.components);
            this.lookUpEditProveedor = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourceProveedores = new System.Windows.Forms.BindingSource(this.components);
            this.textEditNombre = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupBuscar = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemNombre = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemProveedor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCategoria = new DevExpress.XtraLayout.LayoutControlItem();
            ((ISupportInitialize) this.layoutControl1).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize) this.gridControlListaArticulos).BeginInit();
            ((ISupportInitialize) this.bindingSourceListaBuscarArticulos).BeginInit();
            ((ISupportInitialize) this.bindingSourceModel).BeginInit();
            ((ISupportInitialize) this.bindingSourcePresenter).BeginInit();
            ((ISupportInitialize) this.gridViewListaArticulos).BeginInit();
            ((ISupportInitialize) this.repositoryItemCheckEdit2).BeginInit();
            ((ISupportInitialize) this.barManagerFormArticulos).BeginInit();
            ((ISupportInitialize) this.repositoryItemCheckEdit1).BeginInit();
            ((ISupportInitialize) this.lookUpEditCategoria.Properties).BeginInit();
            ((ISupportInitialize) this.bindingSourceCategorias).BeginInit();
            ((ISupportInitialize) this.bindingSourceModelReadOnly).BeginInit();
            ((ISupportInitialize) this.lookUpEditProveedor.Properties).BeginInit();
            ((ISupportInitialize) this.bindingSourceProveedores).BeginInit();
            ((ISupportInitialize) this.textEditNombre.Properties).BeginInit();
            ((ISupportInitialize) this.layoutControlGroup1).BeginInit();
            ((ISupportInitialize) this.layoutControlItem4).BeginInit();
            ((ISupportInitialize) this.layoutControlGroupBuscar).BeginInit();
            ((ISupportInitialize) this.layoutControlItemNombre).BeginInit();
            ((ISupportInitialize) this.layoutControlItemProveedor).BeginInit();
            ((ISupportInitialize) this.layoutControlItemCategoria).BeginInit();
            base.SuspendLayout();
            this.layoutControl1.Controls.Add(this.gridControlListaArticulos);
            this.layoutControl1.Controls.Add(this.lookUpEditCategoria);
            this.layoutControl1.Controls.Add(this.lookUpEditProveedor);
            this.layoutControl1.Controls.Add(this.textEditNombre);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0x18);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(730, 0x180);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            this.gridControlListaArticulos.DataSource = this.bindingSourceListaBuscarArticulos;
            this.gridControlListaArticulos.Location = new Point(5, 0x3a);
            this.gridControlListaArticulos.MainView = this.gridViewListaArticulos;
            this.gridControlListaArticulos.MenuManager = this.barManagerFormArticulos;
            this.gridControlListaArticulos.Name = "gridControlListaArticulos";
            this.gridControlListaArticulos.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemCheckEdit1, this.repositoryItemCheckEdit2 });
            this.gridControlListaArticulos.Size = new Size(720, 0x141);
            this.gridControlListaArticulos.TabIndex = 7;
            this.gridControlListaArticulos.ViewCollection.AddRange(new BaseView[] { this.gridViewListaArticulos });
            this.bindingSourceListaBuscarArticulos.DataSource = this.bindingSourceModel;
            this.bindingSourceListaBuscarArticulos.DataMember = "ListaBuscarArticulos";
            this.bindingSourceModel.DataSource = this.bindingSourcePresenter;
            this.bindingSourceModel.DataMember = "Model";
            this.bindingSourcePresenter.DataSource = typeof(BuscarArticuloPresenter);
            this.gridViewListaArticulos.Columns.AddRange(new GridColumn[] { this.colArticuloId, this.colNombre, this.colDescripcion, this.colIdProveedor, this.colIdCategoria, this.colSeleccionar, this.colCosteActual });
            this.gridViewListaArticulos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewListaArticulos.GridControl = this.gridControlListaArticulos;
            this.gridViewListaArticulos.Name = "gridViewListaArticulos";
            this.gridViewListaArticulos.OptionsView.ShowGroupPanel = false;
            this.colArticuloId.FieldName = "ArticuloId";
            this.colArticuloId.Name = "colArticuloId";
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 0;
            this.colNombre.Width = 0x264;
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.OptionsColumn.AllowEdit = false;
            this.colDescripcion.Width = 0x25f;
            this.colIdProveedor.FieldName = "IdProveedor";
            this.colIdProveedor.Name = "colIdProveedor";
            this.colIdCategoria.FieldName = "IdCategoria";
            this.colIdCategoria.Name = "colIdCategoria";
            this.colSeleccionar.ColumnEdit = this.repositoryItemCheckEdit2;
            this.colSeleccionar.FieldName = "Seleccionar";
            this.colSeleccionar.Name = "colSeleccionar";
            this.colSeleccionar.Visible = true;
            this.colSeleccionar.VisibleIndex = 1;
            this.colSeleccionar.Width = 0x4c;
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.EditValueChanged += new EventHandler(this.repositoryItemCheckEdit2_EditValueChanged);
            this.colCosteActual.FieldName = "CosteActual";
            this.colCosteActual.Name = "colCosteActual";
            this.barManagerFormArticulos.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.barHerramientas, this.barEstado });
            this.barManagerFormArticulos.DockControls.Add(this.barDockControlTop);
            this.barManagerFormArticulos.DockControls.Add(this.barDockControlBottom);
            this.barManagerFormArticulos.DockControls.Add(this.barDockControlLeft);
            this.barManagerFormArticulos.DockControls.Add(this.barDockControlRight);
            this.barManagerFormArticulos.Form = this;
            this.barManagerFormArticulos.Items.AddRange(new BarItem[] { this.barButtonItemAsignarArticulo, this.barButtonItemNuevoArticulo });
            this.barManagerFormArticulos.MaxItemId = 2;
            this.barManagerFormArticulos.StatusBar = this.barEstado;
            this.barHerramientas.BarName = "Herramientas";
            this.barHerramientas.DockCol = 0;
            this.barHerramientas.DockRow = 0;
            this.barHerramientas.DockStyle = BarDockStyle.Top;
            this.barHerramientas.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(this.barButtonItemAsignarArticulo), new LinkPersistInfo(this.barButtonItemNuevoArticulo) });
            this.barHerramientas.Text = "Herramientas";
            this.barButtonItemAsignarArticulo.Caption = "&Asignar Reparación";
            this.barButtonItemAsignarArticulo.Glyph = GestionConcesionarios.Presentacion.Properties.Resources.nav_left_green1;
            this.barButtonItemAsignarArticulo.Id = 0;
            this.barButtonItemAsignarArticulo.LargeGlyph = GestionConcesionarios.Presentacion.Properties.Resources.nav_left_green1;
            this.barButtonItemAsignarArticulo.Name = "barButtonItemAsignarArticulo";
            this.barButtonItemAsignarArticulo.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemAsignarArticulo.ItemClick += new ItemClickEventHandler(this.barButtonItemAsignarArticulo_ItemClick);
            this.barButtonItemNuevoArticulo.Caption = "&Nueva Reparación";
            this.barButtonItemNuevoArticulo.Glyph = GestionConcesionarios.Presentacion.Properties.Resources.document_new1;
            this.barButtonItemNuevoArticulo.Id = 1;
            this.barButtonItemNuevoArticulo.Name = "barButtonItemNuevoArticulo";
            this.barButtonItemNuevoArticulo.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemNuevoArticulo.ItemClick += new ItemClickEventHandler(this.barButtonItemNuevoArticulo_ItemClick);
            this.barEstado.BarName = "Barra de estado";
            this.barEstado.CanDockStyle = BarCanDockStyle.Bottom;
            this.barEstado.DockCol = 0;
            this.barEstado.DockRow = 0;
            this.barEstado.DockStyle = BarDockStyle.Bottom;
            this.barEstado.OptionsBar.AllowQuickCustomization = false;
            this.barEstado.OptionsBar.DrawDragBorder = false;
            this.barEstado.OptionsBar.UseWholeRow = true;
            this.barEstado.Text = "Barra de estado";
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(0, 0);
            this.barDockControlTop.Size = new Size(730, 0x18);
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(0, 0x198);
            this.barDockControlBottom.Size = new Size(730, 20);
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(0, 0x18);
            this.barDockControlLeft.Size = new Size(0, 0x180);
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(730, 0x18);
            this.barDockControlRight.Size = new Size(0, 0x180);
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.lookUpEditCategoria.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "IdCategoria", true));
            this.lookUpEditCategoria.Location = new Point(0x224, 0x19);
            this.lookUpEditCategoria.MenuManager = this.barManagerFormArticulos;
            this.lookUpEditCategoria.Name = "lookUpEditCategoria";
            this.lookUpEditCategoria.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.lookUpEditCategoria.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Codigo", "Codigo", 0x38, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near), new LookUpColumnInfo("Descripcion", "Descripcion", 0x40, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near) });
            this.lookUpEditCategoria.Properties.DataSource = this.bindingSourceCategorias;
            this.lookUpEditCategoria.Properties.DisplayMember = "Descripcion";
            this.lookUpEditCategoria.Properties.ValueMember = "Codigo";
            this.lookUpEditCategoria.Size = new Size(0xae, 20);
            this.lookUpEditCategoria.StyleController = this.layoutControl1;
            this.lookUpEditCategoria.TabIndex = 6;
            this.bindingSourceCategorias.DataSource = this.bindingSourceModelReadOnly;
            this.bindingSourceCategorias.DataMember = "CategoriasArticulo";
            this.bindingSourceModelReadOnly.DataSource = this.bindingSourcePresenter;
            this.bindingSourceModelReadOnly.DataMember = "ModelReadOnly";
            this.lookUpEditProveedor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "IdProveedor", true));
            this.lookUpEditProveedor.Location = new Point(310, 0x19);
            this.lookUpEditProveedor.MenuManager = this.barManagerFormArticulos;
            this.lookUpEditProveedor.Name = "lookUpEditProveedor";
            this.lookUpEditProveedor.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.lookUpEditProveedor.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Codigo", "Codigo", 0x38, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near), new LookUpColumnInfo("Descripcion", "Descripcion", 0x40, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near) });
            this.lookUpEditProveedor.Properties.DataSource = this.bindingSourceProveedores;
            this.lookUpEditProveedor.Properties.DisplayMember = "Descripcion";
            this.lookUpEditProveedor.Properties.ValueMember = "Codigo";
            this.lookUpEditProveedor.Size = new Size(0xa9, 20);
            this.lookUpEditProveedor.StyleController = this.layoutControl1;
            this.lookUpEditProveedor.TabIndex = 5;
            this.bindingSourceProveedores.DataSource = this.bindingSourceModelReadOnly;
            this.bindingSourceProveedores.DataMember = "Proveedores";
            this.textEditNombre.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Nombre", true, DataSourceUpdateMode.OnPropertyChanged));
            this.textEditNombre.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "Nombre", true));
            this.textEditNombre.Location = new Point(0x43, 0x19);
            this.textEditNombre.MenuManager = this.barManagerFormArticulos;
            this.textEditNombre.Name = "textEditNombre";
            this.textEditNombre.Size = new Size(0xae, 20);
            this.textEditNombre.StyleController = this.layoutControl1;
            this.textEditNombre.TabIndex = 4;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem4, this.layoutControlGroupBuscar });
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new Size(730, 0x180);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem4.Control = this.gridControlListaArticulos;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new Point(0, 0x35);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(730, 0x14b);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlGroupBuscar.CustomizationFormText = "Buscar";
            this.layoutControlGroupBuscar.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItemNombre, this.layoutControlItemProveedor, this.layoutControlItemCategoria });
            this.layoutControlGroupBuscar.Location = new Point(0, 0);
            this.layoutControlGroupBuscar.Name = "layoutControlGroupBuscar";
            this.layoutControlGroupBuscar.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroupBuscar.Size = new Size(730, 0x35);
            this.layoutControlGroupBuscar.Text = "Buscar";
            this.layoutControlItemNombre.Control = this.textEditNombre;
            this.layoutControlItemNombre.CustomizationFormText = "Nombre:";
            this.layoutControlItemNombre.Location = new Point(0, 0);
            this.layoutControlItemNombre.Name = "layoutControlItemNombre";
            this.layoutControlItemNombre.Size = new Size(0xf3, 30);
            this.layoutControlItemNombre.Text = "Nombre:";
            this.layoutControlItemNombre.TextSize = new Size(0x36, 13);
            this.layoutControlItemNombre.TextToControlDistance = 5;
            this.layoutControlItemProveedor.Control = this.lookUpEditProveedor;
            this.layoutControlItemProveedor.CustomizationFormText = "Proveedor:";
            this.layoutControlItemProveedor.Location = new Point(0xf3, 0);
            this.layoutControlItemProveedor.Name = "layoutControlItemProveedor";
            this.layoutControlItemProveedor.Size = new Size(238, 30);
            this.layoutControlItemProveedor.Text = "Proveedor:";
            this.layoutControlItemProveedor.TextSize = new Size(0x36, 13);
            this.layoutControlItemProveedor.TextToControlDistance = 5;
            this.layoutControlItemCategoria.Control = this.lookUpEditCategoria;
            this.layoutControlItemCategoria.CustomizationFormText = "Categoría:";
            this.layoutControlItemCategoria.Location = new Point(0x1e1, 0);
            this.layoutControlItemCategoria.Name = "layoutControlItemCategoria";
            this.layoutControlItemCategoria.Size = new Size(0xf3, 30);
            this.layoutControlItemCategoria.Text = "Categoría:";
            this.layoutControlItemCategoria.TextSize = new Size(0x36, 13);
            this.layoutControlItemCategoria.TextToControlDistance = 5;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(730, 0x1ac);
            base.Controls.Add(this.layoutControl1);
            base.Controls.Add(this.barDockControlLeft);
            base.Controls.Add(this.barDockControlRight);
            base.Controls.Add(this.barDockControlBottom);
            base.Controls.Add(this.barDockControlTop);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FormArticulos";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Reparaciones";
            base.Load += new EventHandler(this.FormArticulos_Load);
            ((ISupportInitialize) this.layoutControl1).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize) this.gridControlListaArticulos).EndInit();
            ((ISupportInitialize) this.bindingSourceListaBuscarArticulos).EndInit();
            ((ISupportInitialize) this.bindingSourceModel).EndInit();
            ((ISupportInitialize) this.bindingSourcePresenter).EndInit();
            ((ISupportInitialize) this.gridViewListaArticulos).EndInit();
            ((ISupportInitialize) this.repositoryItemCheckEdit2).EndInit();
            ((ISupportInitialize) this.barManagerFormArticulos).EndInit();
            ((ISupportInitialize) this.repositoryItemCheckEdit1).EndInit();
            ((ISupportInitialize) this.lookUpEditCategoria.Properties).EndInit();
            ((ISupportInitialize) this.bindingSourceCategorias).EndInit();
            ((ISupportInitialize) this.bindingSourceModelReadOnly).EndInit();
            ((ISupportInitialize) this.lookUpEditProveedor.Properties).EndInit();
            ((ISupportInitialize) this.bindingSourceProveedores).EndInit();
            ((ISupportInitialize) this.textEditNombre.Properties).EndInit();
            ((ISupportInitialize) this.layoutControlGroup1).EndInit();
            ((ISupportInitialize) this.layoutControlItem4).EndInit();
            ((ISupportInitialize) this.layoutControlGroupBuscar).EndInit();
            ((ISupportInitialize) this.layoutControlItemNombre).EndInit();
            ((ISupportInitialize) this.layoutControlItemProveedor).EndInit();
            ((ISupportInitialize) this.layoutControlItemCategoria).EndInit();
            base.ResumeLayout(false);
        }

        private void repositoryItemCheckEdit2_EditValueChanged(object sender, EventArgs e)
        {
            // Writes the tick into the row's Seleccionar field at once. Without this the value
            // stays in the in-place editor until it closes, so an assignment made right after
            // ticking could miss the last change.
            this.gridViewListaArticulos.PostEditor();
        }
    }
}
