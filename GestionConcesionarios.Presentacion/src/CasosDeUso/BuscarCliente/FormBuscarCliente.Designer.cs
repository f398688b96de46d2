namespace GestionConcesionarios.Presentacion.CasosDeUso.BuscarCliente
{
    partial class FormBuscarCliente
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private global::DevExpress.XtraLayout.LayoutControl layoutControl1;
        private global::DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private global::DevExpress.XtraGrid.GridControl gridControlListaClientes;
        private global::DevExpress.XtraGrid.Views.Grid.GridView gridViewListaClientes;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItemResultadosBusqueda;
        private global::DevExpress.XtraEditors.SimpleButton simpleButtonCerrar;
        private global::DevExpress.XtraEditors.TextEdit textEditBuscar;
        private global::DevExpress.XtraEditors.SimpleButton simpleButtonAsignarCliente;
        private global::DevExpress.XtraEditors.SimpleButton simpleButtonNuevoCliente;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItemNuevoCliente;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItemAsignarCliente;
        private global::DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItemBuscar;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItemCerrar;
        private global::DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private global::System.Windows.Forms.BindingSource bindingSourcePresenter;
        private global::System.Windows.Forms.BindingSource bindingSourceModel;
        private global::System.Windows.Forms.BindingSource bindingSourceListaBuscarClientes;
        private global::DevExpress.XtraGrid.Columns.GridColumn colClienteId;
        private global::DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private global::DevExpress.XtraGrid.Columns.GridColumn colPrimerApellido;
        private global::DevExpress.XtraGrid.Columns.GridColumn colSegundoApellido;
        private global::DevExpress.XtraGrid.Columns.GridColumn colObservaciones;
        private global::DevExpress.XtraGrid.Columns.GridColumn colTelefonos;
        private global::DevExpress.XtraGrid.Columns.GridColumn colCorreoElectronico;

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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBuscarCliente));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonCerrar = new DevExpress.XtraEditors.SimpleButton();
            this.textEditBuscar = new DevExpress.XtraEditors.TextEdit();
            this.bindingSourceModel = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourcePresenter = new System.Windows.Forms.BindingSource(this.components);
            this.simpleButtonAsignarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonNuevoCliente = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlListaClientes = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceListaBuscarClientes = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewListaClientes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colClienteId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrimerApellido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSegundoApellido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservaciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefonos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorreoElectronico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemResultadosBusqueda = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNuevoCliente = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAsignarCliente = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemBuscar = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCerrar = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBuscar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePresenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListaBuscarClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemResultadosBusqueda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNuevoCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAsignarCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBuscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCerrar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.simpleButtonCerrar);
            this.layoutControl1.Controls.Add(this.textEditBuscar);
            this.layoutControl1.Controls.Add(this.simpleButtonAsignarCliente);
            this.layoutControl1.Controls.Add(this.simpleButtonNuevoCliente);
            this.layoutControl1.Controls.Add(this.gridControlListaClientes);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(672, 409);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // simpleButtonCerrar
            // 
            this.simpleButtonCerrar.Location = new System.Drawing.Point(574, 375);
            this.simpleButtonCerrar.Name = "simpleButtonCerrar";
            this.simpleButtonCerrar.Size = new System.Drawing.Size(86, 22);
            this.simpleButtonCerrar.StyleController = this.layoutControl1;
            this.simpleButtonCerrar.TabIndex = 8;
            this.simpleButtonCerrar.Text = "Cerrar";
            this.simpleButtonCerrar.Click += new System.EventHandler(this.simpleButtonCerrar_Click);
            this.textEditBuscar.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Nombre", true));
            this.textEditBuscar.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "Nombre", true));
            this.textEditBuscar.Location = new System.Drawing.Point(408, 12);
            this.textEditBuscar.Name = "textEditBuscar";
            this.textEditBuscar.Size = new System.Drawing.Size(252, 20);
            this.textEditBuscar.StyleController = this.layoutControl1;
            this.textEditBuscar.TabIndex = 7;
            // 
            // bindingSourceModel
            // 
            this.bindingSourceModel.DataSource = this.bindingSourcePresenter;
            this.bindingSourceModel.DataMember = "Model";
            // 
            // bindingSourcePresenter
            // 
            this.bindingSourcePresenter.DataSource = typeof(GestionConcesionarios.Presentacion.CasosDeUso.BuscarCliente.BuscarClientePresenter);
            // 
            // simpleButtonAsignarCliente
            // 
            this.simpleButtonAsignarCliente.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.nav_left_green1;
            this.simpleButtonAsignarCliente.Location = new System.Drawing.Point(12, 12);
            this.simpleButtonAsignarCliente.Name = "simpleButtonAsignarCliente";
            this.simpleButtonAsignarCliente.Size = new System.Drawing.Size(131, 22);
            this.simpleButtonAsignarCliente.StyleController = this.layoutControl1;
            this.simpleButtonAsignarCliente.TabIndex = 6;
            this.simpleButtonAsignarCliente.Text = "Asignar Cliente";
            this.simpleButtonAsignarCliente.Click += new System.EventHandler(this.simpleButtonAsignarCliente_Click);
            // 
            // simpleButtonNuevoCliente
            // 
            this.simpleButtonNuevoCliente.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.document_new1;
            this.simpleButtonNuevoCliente.Location = new System.Drawing.Point(147, 12);
            this.simpleButtonNuevoCliente.Name = "simpleButtonNuevoCliente";
            this.simpleButtonNuevoCliente.Size = new System.Drawing.Size(130, 22);
            this.simpleButtonNuevoCliente.StyleController = this.layoutControl1;
            this.simpleButtonNuevoCliente.TabIndex = 5;
            this.simpleButtonNuevoCliente.Text = "Nuevo Cliente";
            this.simpleButtonNuevoCliente.Click += new System.EventHandler(this.simpleButtonNuevoCliente_Click);
            // 
            // gridControlListaClientes
            // 
            this.gridControlListaClientes.DataSource = this.bindingSourceListaBuscarClientes;
            this.gridControlListaClientes.Location = new System.Drawing.Point(12, 56);
            this.gridControlListaClientes.MainView = this.gridViewListaClientes;
            this.gridControlListaClientes.Name = "gridControlListaClientes";
            this.gridControlListaClientes.Size = new System.Drawing.Size(648, 315);
            this.gridControlListaClientes.TabIndex = 4;
            this.gridControlListaClientes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewListaClientes});
            // 
            // bindingSourceListaBuscarClientes
            // 
            this.bindingSourceListaBuscarClientes.DataSource = this.bindingSourceModel;
            this.bindingSourceListaBuscarClientes.DataMember = "ListaBuscarClientes";
            // 
            // gridViewListaClientes
            // 
            this.gridViewListaClientes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colClienteId,
            this.colNombre,
            this.colPrimerApellido,
            this.colSegundoApellido,
            this.colObservaciones,
            this.colTelefonos,
            this.colCorreoElectronico});
            this.gridViewListaClientes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewListaClientes.GridControl = this.gridControlListaClientes;
            this.gridViewListaClientes.Name = "gridViewListaClientes";
            this.gridViewListaClientes.OptionsBehavior.Editable = false;
            this.gridViewListaClientes.OptionsView.ShowGroupPanel = false;
            this.gridViewListaClientes.DoubleClick += new System.EventHandler(this.gridViewListaClientes_DoubleClick);
            // 
            // colClienteId
            // 
            this.colClienteId.FieldName = "ClienteId";
            this.colClienteId.Name = "colClienteId";
            // 
            // colNombre
            // 
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 0;
            // 
            // colPrimerApellido
            // 
            this.colPrimerApellido.FieldName = "PrimerApellido";
            this.colPrimerApellido.Name = "colPrimerApellido";
            this.colPrimerApellido.Visible = true;
            this.colPrimerApellido.VisibleIndex = 1;
            // 
            // colSegundoApellido
            // 
            this.colSegundoApellido.FieldName = "SegundoApellido";
            this.colSegundoApellido.Name = "colSegundoApellido";
            this.colSegundoApellido.Visible = true;
            this.colSegundoApellido.VisibleIndex = 2;
            // 
            // colObservaciones
            // 
            this.colObservaciones.FieldName = "Observaciones";
            this.colObservaciones.Name = "colObservaciones";
            // 
            // colTelefonos
            // 
            this.colTelefonos.FieldName = "Telefonos";
            this.colTelefonos.Name = "colTelefonos";
            // 
            // colCorreoElectronico
            // 
            this.colCorreoElectronico.FieldName = "CorreoElectronico";
            this.colCorreoElectronico.Name = "colCorreoElectronico";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemResultadosBusqueda,
            this.layoutControlItemNuevoCliente,
            this.layoutControlItemAsignarCliente,
            this.emptySpaceItem1,
            this.layoutControlItemBuscar,
            this.layoutControlItemCerrar,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(672, 409);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItemResultadosBusqueda
            // 
            this.layoutControlItemResultadosBusqueda.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemResultadosBusqueda.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItemResultadosBusqueda.Control = this.gridControlListaClientes;
            this.layoutControlItemResultadosBusqueda.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItemResultadosBusqueda.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemResultadosBusqueda.Name = "layoutControlItemResultadosBusqueda";
            this.layoutControlItemResultadosBusqueda.Size = new System.Drawing.Size(652, 337);
            this.layoutControlItemResultadosBusqueda.Text = "Resultados de la búsqueda";
            this.layoutControlItemResultadosBusqueda.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemResultadosBusqueda.TextSize = new System.Drawing.Size(129, 13);
            this.layoutControlItemResultadosBusqueda.TextToControlDistance = 5;
            // 
            // layoutControlItemNuevoCliente
            // 
            this.layoutControlItemNuevoCliente.Control = this.simpleButtonNuevoCliente;
            this.layoutControlItemNuevoCliente.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItemNuevoCliente.Location = new System.Drawing.Point(135, 0);
            this.layoutControlItemNuevoCliente.Name = "layoutControlItemNuevoCliente";
            this.layoutControlItemNuevoCliente.Size = new System.Drawing.Size(134, 26);
            this.layoutControlItemNuevoCliente.Text = "layoutControlItemNuevoCliente";
            this.layoutControlItemNuevoCliente.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemNuevoCliente.TextToControlDistance = 0;
            this.layoutControlItemNuevoCliente.TextVisible = false;
            // 
            // layoutControlItemAsignarCliente
            // 
            this.layoutControlItemAsignarCliente.Control = this.simpleButtonAsignarCliente;
            this.layoutControlItemAsignarCliente.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItemAsignarCliente.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemAsignarCliente.Name = "layoutControlItemAsignarCliente";
            this.layoutControlItemAsignarCliente.Size = new System.Drawing.Size(135, 26);
            this.layoutControlItemAsignarCliente.Text = "layoutControlItemAsignarCliente";
            this.layoutControlItemAsignarCliente.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAsignarCliente.TextToControlDistance = 0;
            this.layoutControlItemAsignarCliente.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(269, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(72, 26);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemBuscar
            // 
            this.layoutControlItemBuscar.Control = this.textEditBuscar;
            this.layoutControlItemBuscar.CustomizationFormText = "Buscar:";
            this.layoutControlItemBuscar.Location = new System.Drawing.Point(341, 0);
            this.layoutControlItemBuscar.Name = "layoutControlItemBuscar";
            this.layoutControlItemBuscar.Size = new System.Drawing.Size(311, 26);
            this.layoutControlItemBuscar.Text = "Buscar:";
            this.layoutControlItemBuscar.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemBuscar.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItemBuscar.TextToControlDistance = 5;
            // 
            // layoutControlItemCerrar
            // 
            this.layoutControlItemCerrar.Control = this.simpleButtonCerrar;
            this.layoutControlItemCerrar.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItemCerrar.Location = new System.Drawing.Point(562, 363);
            this.layoutControlItemCerrar.Name = "layoutControlItemCerrar";
            this.layoutControlItemCerrar.Size = new System.Drawing.Size(90, 26);
            this.layoutControlItemCerrar.Text = "layoutControlItemCerrar";
            this.layoutControlItemCerrar.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCerrar.TextToControlDistance = 0;
            this.layoutControlItemCerrar.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 363);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(562, 26);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // FormBuscarCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(672, 409);
            this.Controls.Add(this.layoutControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBuscarCliente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Buscar Cliente";
            this.Load += new System.EventHandler(this.FormBuscarCliente_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditBuscar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePresenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListaClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListaBuscarClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListaClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemResultadosBusqueda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNuevoCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAsignarCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBuscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCerrar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
