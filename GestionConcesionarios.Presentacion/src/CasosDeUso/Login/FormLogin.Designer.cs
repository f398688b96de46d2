namespace GestionConcesionarios.Presentacion.CasosDeUso.Login
{
    partial class FormLogin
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lookUpEditEmpleado = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditTaller = new DevExpress.XtraEditors.LookUpEdit();
            this.textEditCodigo = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemEmpleado = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTaller = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCodigo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAceptar = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCancelar = new DevExpress.XtraLayout.LayoutControlItem();
            this.bindingSourcePresenter = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceModel = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceModelReadOnly = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceEmpleados = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceTalleres = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditEmpleado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditTaller.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePresenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModelReadOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEmpleados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTalleres)).BeginInit();
            this.SuspendLayout();
            // layoutControl1
            this.layoutControl1.Controls.Add(this.lookUpEditEmpleado);
            this.layoutControl1.Controls.Add(this.lookUpEditTaller);
            this.layoutControl1.Controls.Add(this.textEditCodigo);
            this.layoutControl1.Controls.Add(this.simpleButtonAceptar);
            this.layoutControl1.Controls.Add(this.simpleButtonCancelar);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.TabIndex = 0;
            // lookUpEditEmpleado
            this.lookUpEditEmpleado.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "IdEmpleado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lookUpEditEmpleado.Location = new System.Drawing.Point(90, 15);
            this.lookUpEditEmpleado.Name = "lookUpEditEmpleado";
            this.lookUpEditEmpleado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.lookUpEditEmpleado.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 56, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Empleado", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lookUpEditEmpleado.Properties.DataSource = this.bindingSourceEmpleados;
            this.lookUpEditEmpleado.Properties.DisplayMember = "Descripcion";
            this.lookUpEditEmpleado.Properties.ValueMember = "Codigo";
            this.lookUpEditEmpleado.Size = new System.Drawing.Size(240, 20);
            this.lookUpEditEmpleado.StyleController = this.layoutControl1;
            this.lookUpEditEmpleado.TabIndex = 0;
            // lookUpEditTaller
            this.lookUpEditTaller.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "IdTaller", true));
            this.lookUpEditTaller.Enabled = false;
            this.lookUpEditTaller.Location = new System.Drawing.Point(90, 45);
            this.lookUpEditTaller.Name = "lookUpEditTaller";
            this.lookUpEditTaller.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 56, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Taller", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lookUpEditTaller.Properties.DataSource = this.bindingSourceTalleres;
            this.lookUpEditTaller.Properties.DisplayMember = "Descripcion";
            this.lookUpEditTaller.Properties.ReadOnly = true;
            this.lookUpEditTaller.Properties.ValueMember = "Codigo";
            this.lookUpEditTaller.Size = new System.Drawing.Size(240, 20);
            this.lookUpEditTaller.StyleController = this.layoutControl1;
            this.lookUpEditTaller.TabIndex = 1;
            // textEditCodigo
            this.textEditCodigo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Codigo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEditCodigo.Location = new System.Drawing.Point(90, 75);
            this.textEditCodigo.Name = "textEditCodigo";
            this.textEditCodigo.PasswordChar = '*';
            this.textEditCodigo.Size = new System.Drawing.Size(240, 20);
            this.textEditCodigo.StyleController = this.layoutControl1;
            this.textEditCodigo.TabIndex = 2;
            // simpleButtonAceptar
            this.simpleButtonAceptar.Location = new System.Drawing.Point(160, 110);
            this.simpleButtonAceptar.Name = "simpleButtonAceptar";
            this.simpleButtonAceptar.Size = new System.Drawing.Size(82, 24);
            this.simpleButtonAceptar.StyleController = this.layoutControl1;
            this.simpleButtonAceptar.TabIndex = 3;
            this.simpleButtonAceptar.Text = "&Aceptar";
            this.simpleButtonAceptar.Click += new System.EventHandler(this.simpleButtonAceptar_Click);
            // simpleButtonCancelar
            this.simpleButtonCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancelar.Location = new System.Drawing.Point(248, 110);
            this.simpleButtonCancelar.Name = "simpleButtonCancelar";
            this.simpleButtonCancelar.Size = new System.Drawing.Size(82, 24);
            this.simpleButtonCancelar.StyleController = this.layoutControl1;
            this.simpleButtonCancelar.TabIndex = 4;
            this.simpleButtonCancelar.Text = "&Cancelar";
            // layoutControlGroup1
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItemEmpleado, this.layoutControlItemTaller, this.layoutControlItemCodigo, this.layoutControlItemAceptar, this.layoutControlItemCancelar });
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItemEmpleado.Control = this.lookUpEditEmpleado;
            this.layoutControlItemEmpleado.Name = "layoutControlItemEmpleado";
            this.layoutControlItemEmpleado.Text = "Empleado:";
            this.layoutControlItemEmpleado.TextSize = new System.Drawing.Size(70, 13);
            this.layoutControlItemTaller.Control = this.lookUpEditTaller;
            this.layoutControlItemTaller.Name = "layoutControlItemTaller";
            this.layoutControlItemTaller.Text = "Taller:";
            this.layoutControlItemTaller.TextSize = new System.Drawing.Size(70, 13);
            this.layoutControlItemCodigo.Control = this.textEditCodigo;
            this.layoutControlItemCodigo.Name = "layoutControlItemCodigo";
            this.layoutControlItemCodigo.Text = "Código:";
            this.layoutControlItemCodigo.TextSize = new System.Drawing.Size(70, 13);
            this.layoutControlItemAceptar.Control = this.simpleButtonAceptar;
            this.layoutControlItemAceptar.Name = "layoutControlItemAceptar";
            this.layoutControlItemAceptar.TextVisible = false;
            this.layoutControlItemCancelar.Control = this.simpleButtonCancelar;
            this.layoutControlItemCancelar.Name = "layoutControlItemCancelar";
            this.layoutControlItemCancelar.TextVisible = false;
            // bindingSources
            this.bindingSourcePresenter.DataSource = typeof(GestionConcesionarios.Presentacion.CasosDeUso.Login.LoginPresenter);
            this.bindingSourceModel.DataSource = this.bindingSourcePresenter;
            this.bindingSourceModel.DataMember = "Model";
            this.bindingSourceModelReadOnly.DataSource = this.bindingSourcePresenter;
            this.bindingSourceModelReadOnly.DataMember = "ModelReadOnly";
            this.bindingSourceEmpleados.DataSource = this.bindingSourceModelReadOnly;
            this.bindingSourceEmpleados.DataMember = "Empleados";
            this.bindingSourceTalleres.DataSource = this.bindingSourceModelReadOnly;
            this.bindingSourceTalleres.DataMember = "Talleres";
            // FormLogin
            this.AcceptButton = this.simpleButtonAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancelar;
            this.ClientSize = new System.Drawing.Size(345, 148);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Inicio de sesión";
            this.Load += new System.EventHandler(this.FormLogin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditEmpleado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditTaller.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePresenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModelReadOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEmpleados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTalleres)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditEmpleado;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditTaller;
        private DevExpress.XtraEditors.TextEdit textEditCodigo;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAceptar;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancelar;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEmpleado;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTaller;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCodigo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAceptar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCancelar;
        private System.Windows.Forms.BindingSource bindingSourcePresenter;
        private System.Windows.Forms.BindingSource bindingSourceModel;
        private System.Windows.Forms.BindingSource bindingSourceModelReadOnly;
        private System.Windows.Forms.BindingSource bindingSourceEmpleados;
        private System.Windows.Forms.BindingSource bindingSourceTalleres;
    }
}
