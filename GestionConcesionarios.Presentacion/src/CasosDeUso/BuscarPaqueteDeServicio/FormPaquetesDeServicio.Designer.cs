namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarPaqueteDeServicio
{
    partial class FormPaquetesDeServicio
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManagerFormPaquetesDeServicio = new DevExpress.XtraBars.BarManager(this.components);
            this.barHerramientas = new DevExpress.XtraBars.Bar();
            this.barLargeButtonItemAsignar = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemNuevo = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemSalir = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.textEditDescripcion = new DevExpress.XtraEditors.TextEdit();
            this.gridControlListaPaquetesDeServicio = new DevExpress.XtraGrid.GridControl();
            this.gridViewListaPaquetesDeServicio = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPaqueteDeServicioId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeleccionar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditSeleccionar = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupBuscar = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemDescripcion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLista = new DevExpress.XtraLayout.LayoutControlItem();
            this.bindingSourcePresenter = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceModel = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceListaBuscarPaquetesDeServicio = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManagerFormPaquetesDeServicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaPaquetesDeServicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaPaquetesDeServicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSeleccionar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePresenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListaBuscarPaquetesDeServicio)).BeginInit();
            this.SuspendLayout();
            // barManagerFormPaquetesDeServicio
            this.barManagerFormPaquetesDeServicio.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.barHerramientas });
            this.barManagerFormPaquetesDeServicio.DockControls.Add(this.barDockControlTop);
            this.barManagerFormPaquetesDeServicio.DockControls.Add(this.barDockControlBottom);
            this.barManagerFormPaquetesDeServicio.DockControls.Add(this.barDockControlLeft);
            this.barManagerFormPaquetesDeServicio.DockControls.Add(this.barDockControlRight);
            this.barManagerFormPaquetesDeServicio.Form = this;
            this.barManagerFormPaquetesDeServicio.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.barLargeButtonItemAsignar, this.barLargeButtonItemNuevo, this.barLargeButtonItemSalir });
            this.barManagerFormPaquetesDeServicio.MaxItemId = 3;
            // barHerramientas
            this.barHerramientas.BarName = "Herramientas";
            this.barHerramientas.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barHerramientas.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemAsignar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemNuevo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemSalir, true)});
            this.barHerramientas.Text = "Herramientas";
            // barLargeButtonItemAsignar
            this.barLargeButtonItemAsignar.Caption = "&Asignar paquetes";
            this.barLargeButtonItemAsignar.Id = 0;
            this.barLargeButtonItemAsignar.LargeGlyph = global::GestionConcesionarios.Presentacion.Properties.Resources.nav_left_green1;
            this.barLargeButtonItemAsignar.Name = "barLargeButtonItemAsignar";
            this.barLargeButtonItemAsignar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemAsignar_ItemClick);
            // barLargeButtonItemNuevo
            this.barLargeButtonItemNuevo.Caption = "&Nuevo paquete";
            this.barLargeButtonItemNuevo.Id = 1;
            this.barLargeButtonItemNuevo.LargeGlyph = global::GestionConcesionarios.Presentacion.Properties.Resources.document_new;
            this.barLargeButtonItemNuevo.Name = "barLargeButtonItemNuevo";
            this.barLargeButtonItemNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemNuevo_ItemClick);
            // barLargeButtonItemSalir
            this.barLargeButtonItemSalir.Caption = "&Salir";
            this.barLargeButtonItemSalir.Id = 2;
            this.barLargeButtonItemSalir.LargeGlyph = global::GestionConcesionarios.Presentacion.Properties.Resources.exit;
            this.barLargeButtonItemSalir.Name = "barLargeButtonItemSalir";
            this.barLargeButtonItemSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemSalir_ItemClick);
            // barDockControls
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Size = new System.Drawing.Size(640, 65);
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Size = new System.Drawing.Size(640, 0);
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 335);
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 335);
            // layoutControl1
            this.layoutControl1.Controls.Add(this.textEditDescripcion);
            this.layoutControl1.Controls.Add(this.gridControlListaPaquetesDeServicio);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.TabIndex = 0;
            // textEditDescripcion
            this.textEditDescripcion.Location = new System.Drawing.Point(90, 30);
            this.textEditDescripcion.MenuManager = this.barManagerFormPaquetesDeServicio;
            this.textEditDescripcion.Name = "textEditDescripcion";
            this.textEditDescripcion.Size = new System.Drawing.Size(530, 20);
            this.textEditDescripcion.StyleController = this.layoutControl1;
            this.textEditDescripcion.TabIndex = 0;
            this.textEditDescripcion.EditValueChanged += new System.EventHandler(this.textEditDescripcion_EditValueChanged);
            // gridControlListaPaquetesDeServicio
            this.gridControlListaPaquetesDeServicio.DataSource = this.bindingSourceListaBuscarPaquetesDeServicio;
            this.gridControlListaPaquetesDeServicio.Location = new System.Drawing.Point(10, 65);
            this.gridControlListaPaquetesDeServicio.MainView = this.gridViewListaPaquetesDeServicio;
            this.gridControlListaPaquetesDeServicio.MenuManager = this.barManagerFormPaquetesDeServicio;
            this.gridControlListaPaquetesDeServicio.Name = "gridControlListaPaquetesDeServicio";
            this.gridControlListaPaquetesDeServicio.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemCheckEditSeleccionar });
            this.gridControlListaPaquetesDeServicio.Size = new System.Drawing.Size(620, 260);
            this.gridControlListaPaquetesDeServicio.TabIndex = 1;
            this.gridControlListaPaquetesDeServicio.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewListaPaquetesDeServicio });
            // gridViewListaPaquetesDeServicio
            this.gridViewListaPaquetesDeServicio.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colPaqueteDeServicioId, this.colDescripcion, this.colPrecio, this.colSeleccionar });
            this.gridViewListaPaquetesDeServicio.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewListaPaquetesDeServicio.GridControl = this.gridControlListaPaquetesDeServicio;
            this.gridViewListaPaquetesDeServicio.Name = "gridViewListaPaquetesDeServicio";
            this.gridViewListaPaquetesDeServicio.OptionsView.ShowGroupPanel = false;
            this.gridViewListaPaquetesDeServicio.DoubleClick += new System.EventHandler(this.gridViewListaPaquetesDeServicio_DoubleClick);
            this.colPaqueteDeServicioId.FieldName = "PaqueteDeServicioId";
            this.colPaqueteDeServicioId.Name = "colPaqueteDeServicioId";
            this.colDescripcion.Caption = "Descripción";
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.OptionsColumn.AllowEdit = false;
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 0;
            this.colDescripcion.Width = 420;
            this.colPrecio.DisplayFormat.FormatString = "c2";
            this.colPrecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrecio.FieldName = "Precio";
            this.colPrecio.Name = "colPrecio";
            this.colPrecio.OptionsColumn.AllowEdit = false;
            this.colPrecio.Visible = true;
            this.colPrecio.VisibleIndex = 1;
            this.colPrecio.Width = 110;
            this.colSeleccionar.ColumnEdit = this.repositoryItemCheckEditSeleccionar;
            this.colSeleccionar.FieldName = "Seleccionar";
            this.colSeleccionar.Name = "colSeleccionar";
            this.colSeleccionar.Visible = true;
            this.colSeleccionar.VisibleIndex = 2;
            this.colSeleccionar.Width = 80;
            this.repositoryItemCheckEditSeleccionar.Name = "repositoryItemCheckEditSeleccionar";
            this.repositoryItemCheckEditSeleccionar.EditValueChanged += new System.EventHandler(this.repositoryItemCheckEditSeleccionar_EditValueChanged);
            // layoutControlGroup1
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlGroupBuscar, this.layoutControlItemLista });
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlGroupBuscar.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItemDescripcion });
            this.layoutControlGroupBuscar.Name = "layoutControlGroupBuscar";
            this.layoutControlGroupBuscar.Text = "Buscar";
            this.layoutControlItemDescripcion.Control = this.textEditDescripcion;
            this.layoutControlItemDescripcion.Name = "layoutControlItemDescripcion";
            this.layoutControlItemDescripcion.Text = "Descripción:";
            this.layoutControlItemDescripcion.TextSize = new System.Drawing.Size(70, 13);
            this.layoutControlItemLista.Control = this.gridControlListaPaquetesDeServicio;
            this.layoutControlItemLista.Name = "layoutControlItemLista";
            this.layoutControlItemLista.TextVisible = false;
            // bindingSources
            this.bindingSourcePresenter.DataSource = typeof(GestionConcesionarios.Presentacion.CasosDeUso.BuscarPaqueteDeServicio.BuscarPaqueteDeServicioPresenter);
            this.bindingSourceModel.DataSource = this.bindingSourcePresenter;
            this.bindingSourceModel.DataMember = "Model";
            this.bindingSourceListaBuscarPaquetesDeServicio.DataSource = this.bindingSourceModel;
            this.bindingSourceListaBuscarPaquetesDeServicio.DataMember = "ListaBuscarPaquetesDeServicio";
            // FormPaquetesDeServicio
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPaquetesDeServicio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Paquetes de servicio";
            this.Load += new System.EventHandler(this.FormPaquetesDeServicio_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManagerFormPaquetesDeServicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaPaquetesDeServicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaPaquetesDeServicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSeleccionar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePresenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListaBuscarPaquetesDeServicio)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.BarManager barManagerFormPaquetesDeServicio;
        private DevExpress.XtraBars.Bar barHerramientas;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemAsignar;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemNuevo;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemSalir;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit textEditDescripcion;
        private DevExpress.XtraGrid.GridControl gridControlListaPaquetesDeServicio;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewListaPaquetesDeServicio;
        private DevExpress.XtraGrid.Columns.GridColumn colPaqueteDeServicioId;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colSeleccionar;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditSeleccionar;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupBuscar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDescripcion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLista;
        private System.Windows.Forms.BindingSource bindingSourcePresenter;
        private System.Windows.Forms.BindingSource bindingSourceModel;
        private System.Windows.Forms.BindingSource bindingSourceListaBuscarPaquetesDeServicio;
    }
}
