/*
 * Records one warehouse goods-received entry in a DevExpress form that holds no data of its own
 * and moves all data through a chain of binding sources rooted at the presenter. From that root,
 * Model feeds the date and employee editors, the error provider and the lines grid, while
 * ModelReadOnly supplies the employee list for the lookup. Toolbar and button clicks mostly
 * forward to presenter calls, and the grid and editors then show whatever the bound model holds.
 * Load must prepare the presenter before handing it to the root binding source, so any presenter
 * setup step belongs ahead of that assignment.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using GestionConcesionarios.Presentacion.Base;

namespace GestionConcesionarios.Presentacion.CasosDeUso.Almacen
{
    /// <summary>
    /// Screen for recording one goods-received entry: the employee, the date and its article lines.
    /// All data work goes through the presenter, which the form reaches by data binding.
    /// </summary>
    public class FormEntradaAlAlmacen : BindableFormBase
    {
        /// <summary>
        /// Set once in the constructor. The Nuevo, Guardar, Agregar and Borrar handlers call into
        /// it; Salir, Ayuda and Editar do not.
        /// </summary>
        private readonly EntradaAlAlmacenPresenter _entradaAlAlmacenPresenter;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarManager barManagerFormEntradaAlAlmacen;
        private DevExpress.XtraBars.Bar barHerramientas;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemNuevo;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemGuardar;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemSalir;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemAyuda;
        private DevExpress.XtraBars.Bar barEstado;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAgregar;
        private DevExpress.XtraEditors.SimpleButton simpleButtonBorrar;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEditar;
        /// <summary>
        /// Shows the entry's lines. The visible columns are Descripcion, CantidadEntrada,
        /// Ubicacion, Precio, the three stock columns and Borrar, ordered by VisibleIndex 0 to 7.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlListaEntradas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewListaEntradas;
        /// <summary>
        /// Starts with no value and is filled from the model's FechaEntrada once Load binds the
        /// presenter; edits go back on each property change.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dateEditFechaEntrada;
        /// <summary>
        /// Shows each employee's Descripcion but stores the employee's Codigo in the model's
        /// IdEmpleado. The Codigo column is hidden in the dropdown.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEditEmpleado;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEmpleado;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFechaEntrada;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupComandosArticulos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBorrar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAgregar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEditar;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private System.Windows.Forms.HelpProvider helpProviderFormEntradaAlAlmacen;
        /// <summary>
        /// Root of the binding chain. At design time its DataSource is only the presenter type,
        /// which gives the dependent sources their schema, and Load replaces it with the real
        /// instance.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourcePresenter;
        /// <summary>
        /// Feeds the date and employee bindings, the error provider and the lines source. Both
        /// editors write back on every property change, so the model sees an edit before focus
        /// leaves the control.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceModel;
        /// <summary>
        /// Reference data only: its Empleados member fills the employee lookup and is never written
        /// to by the form.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceModelReadOnly;
        private System.Windows.Forms.BindingSource bindingSourceEmpleados;
        private System.Windows.Forms.BindingSource bindingSourceLineasDeLaEntradaAlAlmacen;
        /// <summary>
        /// Takes its errors from the model source, so error icons appear only beside controls bound
        /// to that source, not on grid cells.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProviderFormEntradaAlAlmacen;
        private DevExpress.XtraGrid.Columns.GridColumn colIdArticuloAlmacen;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidadEntrada;
        private DevExpress.XtraGrid.Columns.GridColumn colUbicacion;
        /// <summary>
        /// Uses the "c2" format, so a Precio of 12.5 shows as a currency amount with two decimals,
        /// with the symbol and separators of the current culture.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colStockMinimo;
        private DevExpress.XtraGrid.Columns.GridColumn colStockMaximo;
        private DevExpress.XtraGrid.Columns.GridColumn colStockActual;
        /// <summary>
        /// A per-row checkbox bound to each line's Borrar value. The Borrar button ignores it and
        /// acts only on the focused row.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colBorrar;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditBorrar;
        /// <summary>
        /// These four columns are never made visible, so they stay hidden in the grid; the first
        /// three are also read-only.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colChangedProperties;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDirty;
        private DevExpress.XtraGrid.Columns.GridColumn colError;
        private DevExpress.XtraGrid.Columns.GridColumn colIsValid;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditCantidadEntrada;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditUbicacion;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditStockMinimo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditStockMaximo;
        /// <summary>
        /// The only read-only repository editor, so StockActual can be shown in its cell but not
        /// typed over.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditStockActual;

        /// <summary>
        /// The presenter may be null; Load then skips all binding.
        /// </summary>
        public FormEntradaAlAlmacen(EntradaAlAlmacenPresenter entradaAlAlmacenPresenter)
        {
            InitializeComponent();
            _entradaAlAlmacenPresenter = entradaAlAlmacenPresenter;
            ConfigurarAyuda(helpProviderFormEntradaAlAlmacen);
        }

        private void FormEntradaAlAlmacen_Load(object sender, EventArgs e)
        {
            // With no presenter the form still opens, but nothing is bound and the grid and
            // editors stay empty.
            if (_entradaAlAlmacenPresenter != null)
            {
                // Order matters: the entry must exist before the read-only data and the change
                // subscriptions are set up against it.
                _entradaAlAlmacenPresenter.NuevaEntradaAlAlmacen();
                _entradaAlAlmacenPresenter.SetModelReadOnly();
                _entradaAlAlmacenPresenter.SubscribirAccionesACambiosEnElModelo();
                // Set last, after the presenter has built the new entry, loaded its read-only data
                // and subscribed to model changes. The Model, LineasDeLaEntradaAlAlmacen,
                // ModelReadOnly and Empleados binding sources all hang off this one, so every
                // bound control reads filled values in a single pass.
                bindingSourcePresenter.DataSource = _entradaAlAlmacenPresenter;
            }

            // Lets F1 on the form open the help file named in the provider's HelpNamespace.
            helpProviderFormEntradaAlAlmacen.SetShowHelp(this,true);

        }

        private void barLargeButtonItemSalir_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void barLargeButtonItemAyuda_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the same help file that F1 uses, taken from the provider's HelpNamespace.
            Help.ShowHelp(this, helpProviderFormEntradaAlAlmacen.HelpNamespace);
        }

        /// <summary>
        /// Makes the same presenter call Load makes, but without repeating SetModelReadOnly or the
        /// change subscriptions, which were set up once at load.
        /// </summary>
        private void barLargeButtonItemNuevo_ItemClick(object sender, ItemClickEventArgs e)
        {
            _entradaAlAlmacenPresenter.NuevaEntradaAlAlmacen();
        }

        private void barLargeButtonItemGuardar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Commits the value still open in the grid cell editor to its bound row, so an edit
            // the user typed but never left is included in what the presenter saves.
            gridViewListaEntradas.PostEditor();
            _entradaAlAlmacenPresenter.GuardarEntradaAlAlmacen();
        }

        /// <summary>
        /// Adding articles is left to the presenter, which opens the article selection form.
        /// </summary>
        private void simpleButtonAgregar_Click(object sender, EventArgs e)
        {
            _entradaAlAlmacenPresenter.MostrarFormArticulos();
        }

        private void simpleButtonBorrar_Click(object sender, EventArgs e)
        {
            // The cast gives null when no row is focused or the focused row is of another type;
            // then the button does nothing.
            var linea = gridViewListaEntradas.GetFocusedRow() as EntradaAlAlmacenViewModel.LineaEntradaAlAlmacenViewModel;
            if (linea != null)
            {
                // The focused row object itself is passed, so the presenter receives the same
                // instance the grid is showing.
                _entradaAlAlmacenPresenter.EliminarArticuloDeLasEntradasAlAlmacen(linea);
            }
        }

        private void simpleButtonEditar_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Esta funcionalidad no esta implementada");
        }

        protected override void Dispose(bool disposing)
        {
            // The container owns the binding sources, the bar manager and the error provider
            // created in InitializeComponent, so disposing it releases them with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires two binding paths, Presenter → Model →
        /// LineasDeLaEntradaAlAlmacen and Presenter → ModelReadOnly → Empleados, with only a type
        /// at the root, so no data flows until Load assigns the presenter. The BeginInit/EndInit
        /// and SuspendLayout/ResumeLayout pairs delay initialization and layout until every
        /// property below is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEntradaAlAlmacen));
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barManagerFormEntradaAlAlmacen = new DevExpress.XtraBars.BarManager(this.components);
            this.barHerramientas = new DevExpress.XtraBars.Bar();
            this.barLargeButtonItemNuevo = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemGuardar = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemSalir = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemAyuda = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barEstado = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonAgregar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonBorrar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonEditar = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlListaEntradas = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceLineasDeLaEntradaAlAlmacen = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceModel = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourcePresenter = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewListaEntradas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdArticuloAlmacen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidadEntrada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUbicacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockMinimo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockMaximo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockActual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBorrar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditBorrar = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colChangedProperties = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsDirty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colError = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsValid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dateEditFechaEntrada = new DevExpress.XtraEditors.DateEdit();
            this.lookUpEditEmpleado = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourceEmpleados = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceModelReadOnly = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemEmpleado = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFechaEntrada = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupComandosArticulos = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemBorrar = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAgregar = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemEditar = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.helpProviderFormEntradaAlAlmacen = new System.Windows.Forms.HelpProvider();
            this.dxErrorProviderFormEntradaAlAlmacen = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.repositoryItemTextEditCantidadEntrada = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEditUbicacion = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEditStockMinimo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEditStockMaximo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEditStockActual = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerFormEntradaAlAlmacen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaEntradas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLineasDeLaEntradaAlAlmacen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePresenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaEntradas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditBorrar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaEntrada.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaEntrada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditEmpleado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEmpleados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModelReadOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEmpleado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFechaEntrada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupComandosArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBorrar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAgregar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEditar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderFormEntradaAlAlmacen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditCantidadEntrada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditUbicacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditStockMinimo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditStockMaximo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditStockActual)).BeginInit();
            this.SuspendLayout();
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(744, 58);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 324);
            // 
            // barManagerFormEntradaAlAlmacen
            // 
            this.barManagerFormEntradaAlAlmacen.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barHerramientas,
            this.barEstado});
            this.barManagerFormEntradaAlAlmacen.DockControls.Add(this.barDockControlTop);
            this.barManagerFormEntradaAlAlmacen.DockControls.Add(this.barDockControlBottom);
            this.barManagerFormEntradaAlAlmacen.DockControls.Add(this.barDockControlLeft);
            this.barManagerFormEntradaAlAlmacen.DockControls.Add(this.barDockControlRight);
            this.barManagerFormEntradaAlAlmacen.Form = this;
            this.barManagerFormEntradaAlAlmacen.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barLargeButtonItemNuevo,
            this.barLargeButtonItemGuardar,
            this.barLargeButtonItemSalir,
            this.barLargeButtonItemAyuda});
            this.barManagerFormEntradaAlAlmacen.MaxItemId = 7;
            this.barManagerFormEntradaAlAlmacen.StatusBar = this.barEstado;
            // 
            // barHerramientas
            // 
            this.barHerramientas.BarName = "Herramientas";
            this.barHerramientas.DockCol = 0;
            this.barHerramientas.DockRow = 0;
            this.barHerramientas.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barHerramientas.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemNuevo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemGuardar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemSalir, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemAyuda)});
            this.barHerramientas.Text = "Herramientas";
            // 
            // barLargeButtonItemNuevo
            // 
            this.barLargeButtonItemNuevo.Caption = "&Nuevo";
            this.barLargeButtonItemNuevo.Id = 0;
            this.barLargeButtonItemNuevo.LargeGlyph = global::GestionConcesionarios.Presentacion.Properties.Resources.document_new;
            this.barLargeButtonItemNuevo.Name = "barLargeButtonItemNuevo";
            this.barLargeButtonItemNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemNuevo_ItemClick);
            // 
            // barLargeButtonItemGuardar
            // 
            this.barLargeButtonItemGuardar.Caption = "&Guardar";
            this.barLargeButtonItemGuardar.Id = 1;
            this.barLargeButtonItemGuardar.LargeGlyph = global::GestionConcesionarios.Presentacion.Properties.Resources.disk_blue;
            this.barLargeButtonItemGuardar.Name = "barLargeButtonItemGuardar";
            this.barLargeButtonItemGuardar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemGuardar_ItemClick);
            // 
            // barLargeButtonItemSalir
            // 
            this.barLargeButtonItemSalir.Caption = "&Salir";
            this.barLargeButtonItemSalir.Id = 2;
            this.barLargeButtonItemSalir.LargeGlyph = global::GestionConcesionarios.Presentacion.Properties.Resources.exit;
            this.barLargeButtonItemSalir.Name = "barLargeButtonItemSalir";
            this.barLargeButtonItemSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemSalir_ItemClick);
            // 
            // barLargeButtonItemAyuda
            // 
            this.barLargeButtonItemAyuda.Caption = "&Ayuda";
            this.barLargeButtonItemAyuda.Id = 6;
            this.barLargeButtonItemAyuda.LargeGlyph = global::GestionConcesionarios.Presentacion.Properties.Resources.help;
            this.barLargeButtonItemAyuda.Name = "barLargeButtonItemAyuda";
            this.barLargeButtonItemAyuda.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemAyuda_ItemClick);
            // 
            // barEstado
            // 
            this.barEstado.BarName = "Barra de estado";
            this.barEstado.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.barEstado.DockCol = 0;
            this.barEstado.DockRow = 0;
            this.barEstado.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barEstado.OptionsBar.AllowQuickCustomization = false;
            this.barEstado.OptionsBar.DrawDragBorder = false;
            this.barEstado.OptionsBar.UseWholeRow = true;
            this.barEstado.Text = "Barra de estado";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(744, 58);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 382);
            this.barDockControlBottom.Size = new System.Drawing.Size(744, 20);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 58);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 324);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.simpleButtonAgregar);
            this.layoutControl1.Controls.Add(this.simpleButtonBorrar);
            this.layoutControl1.Controls.Add(this.simpleButtonEditar);
            this.layoutControl1.Controls.Add(this.gridControlListaEntradas);
            this.layoutControl1.Controls.Add(this.dateEditFechaEntrada);
            this.layoutControl1.Controls.Add(this.lookUpEditEmpleado);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 58);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(744, 324);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // simpleButtonAgregar
            // 
            this.simpleButtonAgregar.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.@add;
            this.simpleButtonAgregar.Location = new System.Drawing.Point(8, 294);
            this.simpleButtonAgregar.Name = "simpleButtonAgregar";
            this.simpleButtonAgregar.Size = new System.Drawing.Size(108, 22);
            this.simpleButtonAgregar.StyleController = this.layoutControl1;
            this.simpleButtonAgregar.TabIndex = 9;
            this.simpleButtonAgregar.Text = "Agregar";
            this.simpleButtonAgregar.Click += new System.EventHandler(this.simpleButtonAgregar_Click);
            // 
            // simpleButtonBorrar
            // 
            this.simpleButtonBorrar.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.delete;
            this.simpleButtonBorrar.Location = new System.Drawing.Point(126, 294);
            this.simpleButtonBorrar.Name = "simpleButtonBorrar";
            this.simpleButtonBorrar.Size = new System.Drawing.Size(106, 22);
            this.simpleButtonBorrar.StyleController = this.layoutControl1;
            this.simpleButtonBorrar.TabIndex = 8;
            this.simpleButtonBorrar.Text = "Borrar";
            this.simpleButtonBorrar.Click += new System.EventHandler(this.simpleButtonBorrar_Click);
            // 
            // simpleButtonEditar
            // 
            this.simpleButtonEditar.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.pencil;
            this.simpleButtonEditar.Location = new System.Drawing.Point(242, 294);
            this.simpleButtonEditar.Name = "simpleButtonEditar";
            this.simpleButtonEditar.Size = new System.Drawing.Size(103, 22);
            this.simpleButtonEditar.StyleController = this.layoutControl1;
            this.simpleButtonEditar.TabIndex = 7;
            this.simpleButtonEditar.Text = "Editar";
            this.simpleButtonEditar.Click += new System.EventHandler(this.simpleButtonEditar_Click);
            // 
            // gridControlListaEntradas
            // 
            this.gridControlListaEntradas.DataSource = this.bindingSourceLineasDeLaEntradaAlAlmacen;
            this.gridControlListaEntradas.Location = new System.Drawing.Point(5, 35);
            this.gridControlListaEntradas.MainView = this.gridViewListaEntradas;
            this.gridControlListaEntradas.MenuManager = this.barManagerFormEntradaAlAlmacen;
            this.gridControlListaEntradas.Name = "gridControlListaEntradas";
            this.gridControlListaEntradas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditBorrar,
            this.repositoryItemTextEditCantidadEntrada,
            this.repositoryItemTextEditUbicacion,
            this.repositoryItemTextEditStockMinimo,
            this.repositoryItemTextEditStockMaximo,
            this.repositoryItemTextEditStockActual});
            this.gridControlListaEntradas.Size = new System.Drawing.Size(734, 229);
            this.gridControlListaEntradas.TabIndex = 6;
            this.gridControlListaEntradas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewListaEntradas});
            // 
            // bindingSourceLineasDeLaEntradaAlAlmacen
            // 
            this.bindingSourceLineasDeLaEntradaAlAlmacen.DataSource = this.bindingSourceModel;
            this.bindingSourceLineasDeLaEntradaAlAlmacen.DataMember = "LineasDeLaEntradaAlAlmacen";
            // 
            // bindingSourceModel
            // 
            this.bindingSourceModel.DataSource = this.bindingSourcePresenter;
            this.bindingSourceModel.DataMember = "Model";
            // 
            // bindingSourcePresenter
            // 
            this.bindingSourcePresenter.DataSource = typeof(EntradaAlAlmacenPresenter);
            // 
            // gridViewListaEntradas
            // 
            this.gridViewListaEntradas.Appearance.FixedLine.Options.UseTextOptions = true;
            this.gridViewListaEntradas.Appearance.FixedLine.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridViewListaEntradas.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewListaEntradas.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridViewListaEntradas.ColumnPanelRowHeight = 34;
            this.gridViewListaEntradas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdArticuloAlmacen,
            this.colDescripcion,
            this.colCantidadEntrada,
            this.colUbicacion,
            this.colPrecio,
            this.colStockMinimo,
            this.colStockMaximo,
            this.colStockActual,
            this.colBorrar,
            this.colChangedProperties,
            this.colIsDirty,
            this.colError,
            this.colIsValid});
            this.gridViewListaEntradas.GridControl = this.gridControlListaEntradas;
            this.gridViewListaEntradas.Name = "gridViewListaEntradas";
            this.gridViewListaEntradas.OptionsView.RowAutoHeight = true;
            this.gridViewListaEntradas.OptionsView.ShowGroupPanel = false;
            // 
            // colIdArticuloAlmacen
            // 
            this.colIdArticuloAlmacen.FieldName = "IdArticuloAlmacen";
            this.colIdArticuloAlmacen.Name = "colIdArticuloAlmacen";
            // 
            // colDescripcion
            // 
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 0;
            this.colDescripcion.Width = 355;
            // 
            // colCantidadEntrada
            // 
            this.colCantidadEntrada.ColumnEdit = this.repositoryItemTextEditCantidadEntrada;
            this.colCantidadEntrada.FieldName = "CantidadEntrada";
            this.colCantidadEntrada.Name = "colCantidadEntrada";
            this.colCantidadEntrada.Visible = true;
            this.colCantidadEntrada.VisibleIndex = 1;
            this.colCantidadEntrada.Width = 52;
            // 
            // colUbicacion
            // 
            this.colUbicacion.ColumnEdit = this.repositoryItemTextEditUbicacion;
            this.colUbicacion.FieldName = "Ubicacion";
            this.colUbicacion.Name = "colUbicacion";
            this.colUbicacion.Visible = true;
            this.colUbicacion.VisibleIndex = 2;
            this.colUbicacion.Width = 65;
            // 
            // colPrecio
            // 
            this.colPrecio.DisplayFormat.FormatString = "c2";
            this.colPrecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrecio.FieldName = "Precio";
            this.colPrecio.Name = "colPrecio";
            this.colPrecio.Visible = true;
            this.colPrecio.VisibleIndex = 3;
            this.colPrecio.Width = 61;
            // 
            // colStockMinimo
            // 
            this.colStockMinimo.ColumnEdit = this.repositoryItemTextEditStockMinimo;
            this.colStockMinimo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colStockMinimo.FieldName = "StockMinimo";
            this.colStockMinimo.Name = "colStockMinimo";
            this.colStockMinimo.Visible = true;
            this.colStockMinimo.VisibleIndex = 4;
            this.colStockMinimo.Width = 48;
            // 
            // colStockMaximo
            // 
            this.colStockMaximo.ColumnEdit = this.repositoryItemTextEditStockMaximo;
            this.colStockMaximo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colStockMaximo.FieldName = "StockMaximo";
            this.colStockMaximo.Name = "colStockMaximo";
            this.colStockMaximo.Visible = true;
            this.colStockMaximo.VisibleIndex = 5;
            this.colStockMaximo.Width = 44;
            // 
            // colStockActual
            // 
            this.colStockActual.ColumnEdit = this.repositoryItemTextEditStockActual;
            this.colStockActual.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colStockActual.FieldName = "StockActual";
            this.colStockActual.Name = "colStockActual";
            this.colStockActual.Visible = true;
            this.colStockActual.VisibleIndex = 6;
            this.colStockActual.Width = 44;
            // 
            // colBorrar
            // 
            this.colBorrar.ColumnEdit = this.repositoryItemCheckEditBorrar;
            this.colBorrar.FieldName = "Borrar";
            this.colBorrar.Name = "colBorrar";
            this.colBorrar.Visible = true;
            this.colBorrar.VisibleIndex = 7;
            this.colBorrar.Width = 48;
            // 
            // repositoryItemCheckEditBorrar
            // 
            this.repositoryItemCheckEditBorrar.AutoHeight = false;
            this.repositoryItemCheckEditBorrar.Name = "repositoryItemCheckEditBorrar";
            // 
            // colChangedProperties
            // 
            this.colChangedProperties.FieldName = "ChangedProperties";
            this.colChangedProperties.Name = "colChangedProperties";
            this.colChangedProperties.OptionsColumn.ReadOnly = true;
            // 
            // colIsDirty
            // 
            this.colIsDirty.FieldName = "IsDirty";
            this.colIsDirty.Name = "colIsDirty";
            this.colIsDirty.OptionsColumn.ReadOnly = true;
            // 
            // colError
            // 
            this.colError.FieldName = "Error";
            this.colError.Name = "colError";
            this.colError.OptionsColumn.ReadOnly = true;
            // 
            // colIsValid
            // 
            this.colIsValid.FieldName = "IsValid";
            this.colIsValid.Name = "colIsValid";
            // 
            // dateEditFechaEntrada
            // 
            this.dateEditFechaEntrada.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "FechaEntrada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dateEditFechaEntrada.EditValue = null;
            this.dateEditFechaEntrada.Location = new System.Drawing.Point(456, 5);
            this.dateEditFechaEntrada.MenuManager = this.barManagerFormEntradaAlAlmacen;
            this.dateEditFechaEntrada.Name = "dateEditFechaEntrada";
            this.dateEditFechaEntrada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFechaEntrada.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditFechaEntrada.Size = new System.Drawing.Size(97, 20);
            this.dateEditFechaEntrada.StyleController = this.layoutControl1;
            this.dateEditFechaEntrada.TabIndex = 5;
            // 
            // lookUpEditEmpleado
            // 
            this.lookUpEditEmpleado.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "IdEmpleado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lookUpEditEmpleado.Location = new System.Drawing.Point(84, 5);
            this.lookUpEditEmpleado.MenuManager = this.barManagerFormEntradaAlAlmacen;
            this.lookUpEditEmpleado.Name = "lookUpEditEmpleado";
            this.lookUpEditEmpleado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditEmpleado.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 56, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Descripcion", 64, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lookUpEditEmpleado.Properties.DataSource = this.bindingSourceEmpleados;
            this.lookUpEditEmpleado.Properties.DisplayMember = "Descripcion";
            this.lookUpEditEmpleado.Properties.ValueMember = "Codigo";
            this.lookUpEditEmpleado.Size = new System.Drawing.Size(283, 20);
            this.lookUpEditEmpleado.StyleController = this.layoutControl1;
            this.lookUpEditEmpleado.TabIndex = 4;
            // 
            // bindingSourceEmpleados
            // 
            this.bindingSourceEmpleados.DataSource = this.bindingSourceModelReadOnly;
            this.bindingSourceEmpleados.DataMember = "Empleados";
            // 
            // bindingSourceModelReadOnly
            // 
            this.bindingSourceModelReadOnly.DataSource = this.bindingSourcePresenter;
            this.bindingSourceModelReadOnly.DataMember = "ModelReadOnly";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemEmpleado,
            this.layoutControlItemFechaEntrada,
            this.layoutControlItem3,
            this.layoutControlGroupComandosArticulos,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(744, 324);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItemEmpleado
            // 
            this.layoutControlItemEmpleado.Control = this.lookUpEditEmpleado;
            this.layoutControlItemEmpleado.CustomizationFormText = "Empleado:";
            this.layoutControlItemEmpleado.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemEmpleado.Name = "layoutControlItemEmpleado";
            this.layoutControlItemEmpleado.Size = new System.Drawing.Size(372, 30);
            this.layoutControlItemEmpleado.Text = "Empleado:";
            this.layoutControlItemEmpleado.TextSize = new System.Drawing.Size(74, 13);
            this.layoutControlItemEmpleado.TextToControlDistance = 5;
            // 
            // layoutControlItemFechaEntrada
            // 
            this.layoutControlItemFechaEntrada.Control = this.dateEditFechaEntrada;
            this.layoutControlItemFechaEntrada.CustomizationFormText = "Fecha entrada:";
            this.layoutControlItemFechaEntrada.Location = new System.Drawing.Point(372, 0);
            this.layoutControlItemFechaEntrada.Name = "layoutControlItemFechaEntrada";
            this.layoutControlItemFechaEntrada.Size = new System.Drawing.Size(186, 30);
            this.layoutControlItemFechaEntrada.Text = "Fecha entrada:";
            this.layoutControlItemFechaEntrada.TextSize = new System.Drawing.Size(74, 13);
            this.layoutControlItemFechaEntrada.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridControlListaEntradas;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(744, 239);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlGroupComandosArticulos
            // 
            this.layoutControlGroupComandosArticulos.CustomizationFormText = "Artículos";
            this.layoutControlGroupComandosArticulos.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemBorrar,
            this.layoutControlItemAgregar,
            this.layoutControlItemEditar,
            this.emptySpaceItem1});
            this.layoutControlGroupComandosArticulos.Location = new System.Drawing.Point(0, 269);
            this.layoutControlGroupComandosArticulos.Name = "layoutControlGroupComandosArticulos";
            this.layoutControlGroupComandosArticulos.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroupComandosArticulos.Size = new System.Drawing.Size(744, 55);
            this.layoutControlGroupComandosArticulos.Text = "Artículos";
            // 
            // layoutControlItemBorrar
            // 
            this.layoutControlItemBorrar.Control = this.simpleButtonBorrar;
            this.layoutControlItemBorrar.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItemBorrar.Location = new System.Drawing.Point(118, 0);
            this.layoutControlItemBorrar.Name = "layoutControlItemBorrar";
            this.layoutControlItemBorrar.Size = new System.Drawing.Size(116, 32);
            this.layoutControlItemBorrar.Text = "layoutControlItemBorrar";
            this.layoutControlItemBorrar.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemBorrar.TextToControlDistance = 0;
            this.layoutControlItemBorrar.TextVisible = false;
            // 
            // layoutControlItemAgregar
            // 
            this.layoutControlItemAgregar.Control = this.simpleButtonAgregar;
            this.layoutControlItemAgregar.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItemAgregar.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemAgregar.Name = "layoutControlItemAgregar";
            this.layoutControlItemAgregar.Size = new System.Drawing.Size(118, 32);
            this.layoutControlItemAgregar.Text = "layoutControlItemAgregar";
            this.layoutControlItemAgregar.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAgregar.TextToControlDistance = 0;
            this.layoutControlItemAgregar.TextVisible = false;
            // 
            // layoutControlItemEditar
            // 
            this.layoutControlItemEditar.Control = this.simpleButtonEditar;
            this.layoutControlItemEditar.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItemEditar.Location = new System.Drawing.Point(234, 0);
            this.layoutControlItemEditar.Name = "layoutControlItemEditar";
            this.layoutControlItemEditar.Size = new System.Drawing.Size(113, 32);
            this.layoutControlItemEditar.Text = "layoutControlItemEditar";
            this.layoutControlItemEditar.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemEditar.TextToControlDistance = 0;
            this.layoutControlItemEditar.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(347, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(391, 32);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(558, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(186, 30);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // helpProviderFormEntradaAlAlmacen
            // 
            this.helpProviderFormEntradaAlAlmacen.HelpNamespace = "C:\\Users\\Usuario\\Documents\\Autor\\Universidad\\TFC\\Proyecto\\ayudagestionconcesionarios_tmphhp\\ayudagestionconcesionarios.chm";
            // 
            // dxErrorProviderFormEntradaAlAlmacen
            // 
            this.dxErrorProviderFormEntradaAlAlmacen.ContainerControl = this;
            this.dxErrorProviderFormEntradaAlAlmacen.DataSource = this.bindingSourceModel;
            // 
            // repositoryItemTextEditCantidadEntrada
            // 
            this.repositoryItemTextEditCantidadEntrada.AutoHeight = false;
            this.repositoryItemTextEditCantidadEntrada.Name = "repositoryItemTextEditCantidadEntrada";
            // 
            // repositoryItemTextEditUbicacion
            // 
            this.repositoryItemTextEditUbicacion.AutoHeight = false;
            this.repositoryItemTextEditUbicacion.Name = "repositoryItemTextEditUbicacion";
            // 
            // repositoryItemTextEditStockMinimo
            // 
            this.repositoryItemTextEditStockMinimo.AutoHeight = false;
            this.repositoryItemTextEditStockMinimo.Name = "repositoryItemTextEditStockMinimo";
            // 
            // repositoryItemTextEditStockMaximo
            // 
            this.repositoryItemTextEditStockMaximo.AutoHeight = false;
            this.repositoryItemTextEditStockMaximo.Name = "repositoryItemTextEditStockMaximo";
            // 
            // repositoryItemTextEditStockActual
            // 
            this.repositoryItemTextEditStockActual.AutoHeight = false;
            this.repositoryItemTextEditStockActual.Name = "repositoryItemTextEditStockActual";
            this.repositoryItemTextEditStockActual.ReadOnly = true;
            // 
            // FormEntradaAlAlmacen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 402);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEntradaAlAlmacen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Entrada al Almacén";
            this.Load += new System.EventHandler(this.FormEntradaAlAlmacen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManagerFormEntradaAlAlmacen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaEntradas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLineasDeLaEntradaAlAlmacen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePresenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaEntradas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditBorrar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaEntrada.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaEntrada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditEmpleado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEmpleados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModelReadOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEmpleado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFechaEntrada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupComandosArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBorrar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAgregar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEditar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderFormEntradaAlAlmacen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditCantidadEntrada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditUbicacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditStockMinimo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditStockMaximo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditStockActual)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
