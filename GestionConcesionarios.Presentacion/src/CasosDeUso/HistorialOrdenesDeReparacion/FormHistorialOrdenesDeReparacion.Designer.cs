namespace GestionConcesionarios.Presentacion.CasosDeUso.HistorialOrdenesDeReparacion
{
    partial class FormHistorialOrdenesDeReparacion
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormHistorialOrdenesDeReparacion));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonVerDetalles = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlListaHistorialOrdenesReparacion = new DevExpress.XtraGrid.GridControl();
            this.gridViewListaHistorialOrdenesReparacion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemVerDetalles = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.bindingSourcePresenter = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceModel = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceListaHistorialOrdenesDeReparacion = new System.Windows.Forms.BindingSource(this.components);
            this.colOrdenDeReparacionId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaller = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrediagnostico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacionesDelCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResponsable = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaHistorialOrdenesReparacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaHistorialOrdenesReparacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVerDetalles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePresenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListaHistorialOrdenesDeReparacion)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.simpleButtonVerDetalles);
            this.layoutControl1.Controls.Add(this.gridControlListaHistorialOrdenesReparacion);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(776, 307);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // simpleButtonVerDetalles
            // 
            this.simpleButtonVerDetalles.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.document_view;
            this.simpleButtonVerDetalles.Location = new System.Drawing.Point(12, 12);
            this.simpleButtonVerDetalles.Name = "simpleButtonVerDetalles";
            this.simpleButtonVerDetalles.Size = new System.Drawing.Size(134, 22);
            this.simpleButtonVerDetalles.StyleController = this.layoutControl1;
            this.simpleButtonVerDetalles.TabIndex = 5;
            this.simpleButtonVerDetalles.Text = "Ver detalles";
            this.simpleButtonVerDetalles.Click += new System.EventHandler(this.simpleButtonVerDetalles_Click);
            // 
            // gridControlListaHistorialOrdenesReparacion
            // 
            this.gridControlListaHistorialOrdenesReparacion.DataSource = this.bindingSourceListaHistorialOrdenesDeReparacion;
            this.gridControlListaHistorialOrdenesReparacion.Location = new System.Drawing.Point(12, 38);
            this.gridControlListaHistorialOrdenesReparacion.MainView = this.gridViewListaHistorialOrdenesReparacion;
            this.gridControlListaHistorialOrdenesReparacion.Name = "gridControlListaHistorialOrdenesReparacion";
            this.gridControlListaHistorialOrdenesReparacion.Size = new System.Drawing.Size(752, 257);
            this.gridControlListaHistorialOrdenesReparacion.TabIndex = 4;
            this.gridControlListaHistorialOrdenesReparacion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewListaHistorialOrdenesReparacion});
            // 
            // gridViewListaHistorialOrdenesReparacion
            // 
            this.gridViewListaHistorialOrdenesReparacion.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrdenDeReparacionId,
            this.colTaller,
            this.colFecha,
            this.colPrediagnostico,
            this.colObservacionesDelCliente,
            this.colEstado,
            this.colResponsable});
            this.gridViewListaHistorialOrdenesReparacion.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewListaHistorialOrdenesReparacion.GridControl = this.gridControlListaHistorialOrdenesReparacion;
            this.gridViewListaHistorialOrdenesReparacion.Name = "gridViewListaHistorialOrdenesReparacion";
            this.gridViewListaHistorialOrdenesReparacion.OptionsBehavior.Editable = false;
            this.gridViewListaHistorialOrdenesReparacion.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItemVerDetalles,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(776, 307);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlListaHistorialOrdenesReparacion;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(756, 261);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItemVerDetalles
            // 
            this.layoutControlItemVerDetalles.Control = this.simpleButtonVerDetalles;
            this.layoutControlItemVerDetalles.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItemVerDetalles.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemVerDetalles.Name = "layoutControlItemVerDetalles";
            this.layoutControlItemVerDetalles.Size = new System.Drawing.Size(138, 26);
            this.layoutControlItemVerDetalles.Text = "layoutControlItemVerDetalles";
            this.layoutControlItemVerDetalles.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemVerDetalles.TextToControlDistance = 0;
            this.layoutControlItemVerDetalles.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(138, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(618, 26);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // bindingSourcePresenter
            // 
            this.bindingSourcePresenter.DataSource = typeof(HistorialOrdenesDeReparacionPresenter);
            // 
            // bindingSourceModel
            // 
            this.bindingSourceModel.DataSource = this.bindingSourcePresenter;
            this.bindingSourceModel.DataMember = "Model";
            // 
            // bindingSourceListaHistorialOrdenesDeReparacion
            // 
            this.bindingSourceListaHistorialOrdenesDeReparacion.DataSource = this.bindingSourceModel;
            this.bindingSourceListaHistorialOrdenesDeReparacion.DataMember = "ListaHistorialOrdenesDeReparacion";
            // 
            // colOrdenDeReparacionId
            // 
            this.colOrdenDeReparacionId.FieldName = "OrdenDeReparacionId";
            this.colOrdenDeReparacionId.Name = "colOrdenDeReparacionId";
            // 
            // colTaller
            // 
            this.colTaller.FieldName = "Taller";
            this.colTaller.Name = "colTaller";
            this.colTaller.Visible = true;
            this.colTaller.VisibleIndex = 0;
            this.colTaller.Width = 122;
            // 
            // colFecha
            // 
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 1;
            this.colFecha.Width = 77;
            // 
            // colPrediagnostico
            // 
            this.colPrediagnostico.FieldName = "Prediagnostico";
            this.colPrediagnostico.Name = "colPrediagnostico";
            this.colPrediagnostico.Visible = true;
            this.colPrediagnostico.VisibleIndex = 2;
            this.colPrediagnostico.Width = 132;
            // 
            // colObservacionesDelCliente
            // 
            this.colObservacionesDelCliente.FieldName = "ObservacionesDelCliente";
            this.colObservacionesDelCliente.Name = "colObservacionesDelCliente";
            this.colObservacionesDelCliente.Visible = true;
            this.colObservacionesDelCliente.VisibleIndex = 3;
            this.colObservacionesDelCliente.Width = 179;
            // 
            // colEstado
            // 
            this.colEstado.FieldName = "Estado";
            this.colEstado.Name = "colEstado";
            this.colEstado.Visible = true;
            this.colEstado.VisibleIndex = 4;
            this.colEstado.Width = 87;
            // 
            // colResponsable
            // 
            this.colResponsable.FieldName = "Responsable";
            this.colResponsable.Name = "colResponsable";
            this.colResponsable.Visible = true;
            this.colResponsable.VisibleIndex = 5;
            this.colResponsable.Width = 137;
            // 
            // FormHistorialOrdenesDeReparacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(776, 307);
            this.Controls.Add(this.layoutControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormHistorialOrdenesDeReparacion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Historial Órdenes de reparación";
            this.Load += new System.EventHandler(this.FormHistorialOrdenesDeReparacion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaHistorialOrdenesReparacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaHistorialOrdenesReparacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVerDetalles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePresenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListaHistorialOrdenesDeReparacion)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gridControlListaHistorialOrdenesReparacion;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewListaHistorialOrdenesReparacion;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonVerDetalles;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemVerDetalles;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.Windows.Forms.BindingSource bindingSourcePresenter;
        private System.Windows.Forms.BindingSource bindingSourceModel;
        private System.Windows.Forms.BindingSource bindingSourceListaHistorialOrdenesDeReparacion;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdenDeReparacionId;
        private DevExpress.XtraGrid.Columns.GridColumn colTaller;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colPrediagnostico;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacionesDelCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado;
        private DevExpress.XtraGrid.Columns.GridColumn colResponsable;
    }
}
