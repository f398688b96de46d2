namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarManoDeObra
{
    partial class FormManosDeObra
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
            this.barManagerFormManosDeObra = new DevExpress.XtraBars.BarManager(this.components);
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
            this.gridControlListaManosDeObra = new DevExpress.XtraGrid.GridControl();
            this.gridViewListaManosDeObra = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colManoDeObraId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDuracion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecioPorHora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupBuscar = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemDescripcion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLista = new DevExpress.XtraLayout.LayoutControlItem();
            this.bindingSourcePresenter = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceModel = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceListaBuscarManosDeObra = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManagerFormManosDeObra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaManosDeObra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaManosDeObra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePresenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListaBuscarManosDeObra)).BeginInit();
            this.SuspendLayout();
            // barManagerFormManosDeObra
            this.barManagerFormManosDeObra.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.barHerramientas });
            this.barManagerFormManosDeObra.DockControls.Add(this.barDockControlTop);
            this.barManagerFormManosDeObra.DockControls.Add(this.barDockControlBottom);
            this.barManagerFormManosDeObra.DockControls.Add(this.barDockControlLeft);
            this.barManagerFormManosDeObra.DockControls.Add(this.barDockControlRight);
            this.barManagerFormManosDeObra.Form = this;
            this.barManagerFormManosDeObra.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.barLargeButtonItemAsignar, this.barLargeButtonItemNuevo, this.barLargeButtonItemSalir });
            this.barManagerFormManosDeObra.MaxItemId = 3;
            // barHerramientas
            this.barHerramientas.BarName = "Herramientas";
            this.barHerramientas.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barHerramientas.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemAsignar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemNuevo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemSalir, true)});
            this.barHerramientas.Text = "Herramientas";
            // barLargeButtonItemAsignar
            this.barLargeButtonItemAsignar.Caption = "&Asignar mano de obra";
            this.barLargeButtonItemAsignar.Id = 0;
            this.barLargeButtonItemAsignar.LargeGlyph = global::GestionConcesionarios.Presentacion.Properties.Resources.nav_left_green1;
            this.barLargeButtonItemAsignar.Name = "barLargeButtonItemAsignar";
            this.barLargeButtonItemAsignar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemAsignar_ItemClick);
            // barLargeButtonItemNuevo
            this.barLargeButtonItemNuevo.Caption = "&Nueva mano de obra";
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
            this.layoutControl1.Controls.Add(this.gridControlListaManosDeObra);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.TabIndex = 0;
            // textEditDescripcion
            this.textEditDescripcion.Location = new System.Drawing.Point(90, 30);
            this.textEditDescripcion.MenuManager = this.barManagerFormManosDeObra;
            this.textEditDescripcion.Name = "textEditDescripcion";
            this.textEditDescripcion.Size = new System.Drawing.Size(530, 20);
            this.textEditDescripcion.StyleController = this.layoutControl1;
            this.textEditDescripcion.TabIndex = 0;
            this.textEditDescripcion.EditValueChanged += new System.EventHandler(this.textEditDescripcion_EditValueChanged);
            // gridControlListaManosDeObra
            this.gridControlListaManosDeObra.DataSource = this.bindingSourceListaBuscarManosDeObra;
            this.gridControlListaManosDeObra.Location = new System.Drawing.Point(10, 65);
            this.gridControlListaManosDeObra.MainView = this.gridViewListaManosDeObra;
            this.gridControlListaManosDeObra.MenuManager = this.barManagerFormManosDeObra;
            this.gridControlListaManosDeObra.Name = "gridControlListaManosDeObra";
            this.gridControlListaManosDeObra.Size = new System.Drawing.Size(620, 260);
            this.gridControlListaManosDeObra.TabIndex = 1;
            this.gridControlListaManosDeObra.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewListaManosDeObra });
            // gridViewListaManosDeObra
            this.gridViewListaManosDeObra.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colManoDeObraId, this.colDescripcion, this.colDuracion, this.colPrecioPorHora });
            this.gridViewListaManosDeObra.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewListaManosDeObra.GridControl = this.gridControlListaManosDeObra;
            this.gridViewListaManosDeObra.Name = "gridViewListaManosDeObra";
            this.gridViewListaManosDeObra.OptionsBehavior.Editable = false;
            this.gridViewListaManosDeObra.OptionsView.ShowGroupPanel = false;
            this.gridViewListaManosDeObra.DoubleClick += new System.EventHandler(this.gridViewListaManosDeObra_DoubleClick);
            this.colManoDeObraId.FieldName = "ManoDeObraId";
            this.colManoDeObraId.Name = "colManoDeObraId";
            this.colDescripcion.Caption = "Descripción";
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 0;
            this.colDescripcion.Width = 370;
            this.colDuracion.Caption = "Duración sugerida (min.)";
            this.colDuracion.FieldName = "Duracion";
            this.colDuracion.Name = "colDuracion";
            this.colDuracion.Visible = true;
            this.colDuracion.VisibleIndex = 1;
            this.colDuracion.Width = 130;
            this.colPrecioPorHora.Caption = "Precio por hora";
            this.colPrecioPorHora.DisplayFormat.FormatString = "c2";
            this.colPrecioPorHora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrecioPorHora.FieldName = "PrecioPorHora";
            this.colPrecioPorHora.Name = "colPrecioPorHora";
            this.colPrecioPorHora.Visible = true;
            this.colPrecioPorHora.VisibleIndex = 2;
            this.colPrecioPorHora.Width = 100;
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
            this.layoutControlItemLista.Control = this.gridControlListaManosDeObra;
            this.layoutControlItemLista.Name = "layoutControlItemLista";
            this.layoutControlItemLista.TextVisible = false;
            // bindingSources
            this.bindingSourcePresenter.DataSource = typeof(GestionConcesionarios.Presentacion.CasosDeUso.BuscarManoDeObra.BuscarManoDeObraPresenter);
            this.bindingSourceModel.DataSource = this.bindingSourcePresenter;
            this.bindingSourceModel.DataMember = "Model";
            this.bindingSourceListaBuscarManosDeObra.DataSource = this.bindingSourceModel;
            this.bindingSourceListaBuscarManosDeObra.DataMember = "ListaBuscarManosDeObra";
            // FormManosDeObra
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
            this.Name = "FormManosDeObra";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Manos de obra";
            this.Load += new System.EventHandler(this.FormManosDeObra_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManagerFormManosDeObra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaManosDeObra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaManosDeObra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePresenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListaBuscarManosDeObra)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.BarManager barManagerFormManosDeObra;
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
        private DevExpress.XtraGrid.GridControl gridControlListaManosDeObra;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewListaManosDeObra;
        private DevExpress.XtraGrid.Columns.GridColumn colManoDeObraId;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colDuracion;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecioPorHora;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupBuscar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDescripcion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLista;
        private System.Windows.Forms.BindingSource bindingSourcePresenter;
        private System.Windows.Forms.BindingSource bindingSourceModel;
        private System.Windows.Forms.BindingSource bindingSourceListaBuscarManosDeObra;
    }
}
