namespace GestionConcesionarios.Presentacion.CasosDeUso.FormularioPrincipal
{
    partial class FormPrincipal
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPrincipal));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonRecepcionVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAlmacen = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonPaquetesDeServicio = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonManosDeObra = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonArticulos = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonReparaciones = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonVehiculos = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOrdenesReparacion = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonVentas = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.barManagerFormularioPrincipal = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem5 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem18 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem22 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem23 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem24 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem25 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem6 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAyuda = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSalir = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.simpleButtonClientes = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonPresupuestos = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonVehiculosVenta = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupTaller = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemOrdenesDeReparacion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemVehiculos = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemArticulos = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemManosDeObra = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPaquetesDeServicio = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAlmacen = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRecepcionVehiculo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupMecanicos = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemReparaciones = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupVentas = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemClientes = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPresupuestos = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemVentas = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemVehiculosVenta = new DevExpress.XtraLayout.LayoutControlItem();
            this.defaultLookAndFeelAplicacion = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.helpProviderFormPrincipal = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerFormularioPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTaller)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrdenesDeReparacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVehiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemManosDeObra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPaquetesDeServicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAlmacen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRecepcionVehiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMecanicos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReparaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupVentas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPresupuestos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVentas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVehiculosVenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.simpleButtonRecepcionVehiculo);
            this.layoutControl1.Controls.Add(this.simpleButtonAlmacen);
            this.layoutControl1.Controls.Add(this.simpleButtonPaquetesDeServicio);
            this.layoutControl1.Controls.Add(this.simpleButtonManosDeObra);
            this.layoutControl1.Controls.Add(this.simpleButtonArticulos);
            this.layoutControl1.Controls.Add(this.simpleButtonReparaciones);
            this.layoutControl1.Controls.Add(this.simpleButtonVehiculos);
            this.layoutControl1.Controls.Add(this.simpleButtonOrdenesReparacion);
            this.layoutControl1.Controls.Add(this.simpleButtonVentas);
            this.layoutControl1.Controls.Add(this.pictureEdit1);
            this.layoutControl1.Controls.Add(this.simpleButtonClientes);
            this.layoutControl1.Controls.Add(this.simpleButtonPresupuestos);
            this.layoutControl1.Controls.Add(this.simpleButtonVehiculosVenta);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 45);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(736, 367);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // simpleButtonRecepcionVehiculo
            // 
            this.simpleButtonRecepcionVehiculo.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.user1_into;
            this.simpleButtonRecepcionVehiculo.Location = new System.Drawing.Point(8, 25);
            this.simpleButtonRecepcionVehiculo.Name = "simpleButtonRecepcionVehiculo";
            this.simpleButtonRecepcionVehiculo.Size = new System.Drawing.Size(341, 54);
            this.simpleButtonRecepcionVehiculo.StyleController = this.layoutControl1;
            this.simpleButtonRecepcionVehiculo.TabIndex = 16;
            this.simpleButtonRecepcionVehiculo.Text = "Recepción de Vehículo";
            this.simpleButtonRecepcionVehiculo.Click += new System.EventHandler(this.simpleButtonRecepcionVehiculo_Click);
            // 
            // simpleButtonAlmacen
            // 
            this.simpleButtonAlmacen.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.forklifter;
            this.simpleButtonAlmacen.Location = new System.Drawing.Point(194, 217);
            this.simpleButtonAlmacen.Name = "simpleButtonAlmacen";
            this.simpleButtonAlmacen.Size = new System.Drawing.Size(155, 54);
            this.simpleButtonAlmacen.StyleController = this.layoutControl1;
            this.simpleButtonAlmacen.TabIndex = 15;
            this.simpleButtonAlmacen.Text = "Almacén";
            this.simpleButtonAlmacen.Click += new System.EventHandler(this.simpleButtonAlmacen_Click);
            // 
            // simpleButtonPaquetesDeServicio
            // 
            this.simpleButtonPaquetesDeServicio.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.package;
            this.simpleButtonPaquetesDeServicio.Location = new System.Drawing.Point(8, 217);
            this.simpleButtonPaquetesDeServicio.Name = "simpleButtonPaquetesDeServicio";
            this.simpleButtonPaquetesDeServicio.Size = new System.Drawing.Size(176, 54);
            this.simpleButtonPaquetesDeServicio.StyleController = this.layoutControl1;
            this.simpleButtonPaquetesDeServicio.TabIndex = 14;
            this.simpleButtonPaquetesDeServicio.Text = "Paquetes de Servicio";
            this.simpleButtonPaquetesDeServicio.Click += new System.EventHandler(this.simpleButtonPaquetesDeServicio_Click);
            // 
            // simpleButtonManosDeObra
            // 
            this.simpleButtonManosDeObra.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.worker1;
            this.simpleButtonManosDeObra.Location = new System.Drawing.Point(8, 153);
            this.simpleButtonManosDeObra.Name = "simpleButtonManosDeObra";
            this.simpleButtonManosDeObra.Size = new System.Drawing.Size(176, 54);
            this.simpleButtonManosDeObra.StyleController = this.layoutControl1;
            this.simpleButtonManosDeObra.TabIndex = 13;
            this.simpleButtonManosDeObra.Text = "Manos de Obra";
            this.simpleButtonManosDeObra.Click += new System.EventHandler(this.simpleButtonManosDeObra_Click);
            // 
            // simpleButtonArticulos
            // 
            this.simpleButtonArticulos.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.wrench;
            this.simpleButtonArticulos.Location = new System.Drawing.Point(194, 153);
            this.simpleButtonArticulos.Name = "simpleButtonArticulos";
            this.simpleButtonArticulos.Size = new System.Drawing.Size(155, 54);
            this.simpleButtonArticulos.StyleController = this.layoutControl1;
            this.simpleButtonArticulos.TabIndex = 12;
            this.simpleButtonArticulos.Text = "Artículos";
            this.simpleButtonArticulos.Click += new System.EventHandler(this.simpleButtonArticulos_Click);
            // 
            // simpleButtonReparaciones
            // 
            this.simpleButtonReparaciones.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.stopwatch;
            this.simpleButtonReparaciones.Location = new System.Drawing.Point(8, 304);
            this.simpleButtonReparaciones.Name = "simpleButtonReparaciones";
            this.simpleButtonReparaciones.Size = new System.Drawing.Size(341, 54);
            this.simpleButtonReparaciones.StyleController = this.layoutControl1;
            this.simpleButtonReparaciones.TabIndex = 11;
            this.simpleButtonReparaciones.Text = "Reparaciones";
            this.simpleButtonReparaciones.Click += new System.EventHandler(this.simpleButtonReparaciones_Click);
            // 
            // simpleButtonVehiculos
            // 
            this.simpleButtonVehiculos.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.car_compact_orange;
            this.simpleButtonVehiculos.Location = new System.Drawing.Point(194, 89);
            this.simpleButtonVehiculos.Name = "simpleButtonVehiculos";
            this.simpleButtonVehiculos.Size = new System.Drawing.Size(155, 54);
            this.simpleButtonVehiculos.StyleController = this.layoutControl1;
            this.simpleButtonVehiculos.TabIndex = 10;
            this.simpleButtonVehiculos.Text = "Vehículos";
            this.simpleButtonVehiculos.Click += new System.EventHandler(this.simpleButtonVehiculos_Click);
            // 
            // simpleButtonOrdenesReparacion
            // 
            this.simpleButtonOrdenesReparacion.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.folder_gear;
            this.simpleButtonOrdenesReparacion.Location = new System.Drawing.Point(8, 89);
            this.simpleButtonOrdenesReparacion.Name = "simpleButtonOrdenesReparacion";
            this.simpleButtonOrdenesReparacion.Size = new System.Drawing.Size(176, 54);
            this.simpleButtonOrdenesReparacion.StyleController = this.layoutControl1;
            this.simpleButtonOrdenesReparacion.TabIndex = 9;
            this.simpleButtonOrdenesReparacion.Text = "Órdenes de reparación";
            this.simpleButtonOrdenesReparacion.Click += new System.EventHandler(this.simpleButtonOrdenesReparacion_Click);
            // 
            // simpleButtonVentas
            // 
            this.simpleButtonVentas.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.currency_euro;
            this.simpleButtonVentas.Location = new System.Drawing.Point(365, 89);
            this.simpleButtonVentas.Name = "simpleButtonVentas";
            this.simpleButtonVentas.Size = new System.Drawing.Size(174, 54);
            this.simpleButtonVentas.StyleController = this.layoutControl1;
            this.simpleButtonVentas.TabIndex = 7;
            this.simpleButtonVentas.Text = "Ventas";
            this.simpleButtonVentas.Click += new System.EventHandler(this.simpleButtonVentas_Click);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(362, 156);
            this.pictureEdit1.MenuManager = this.barManagerFormularioPrincipal;
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit1.Size = new System.Drawing.Size(369, 206);
            this.pictureEdit1.StyleController = this.layoutControl1;
            this.pictureEdit1.TabIndex = 6;
            // 
            // barManagerFormularioPrincipal
            // 
            this.barManagerFormularioPrincipal.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2,
            this.bar3});
            this.barManagerFormularioPrincipal.DockControls.Add(this.barDockControlTop);
            this.barManagerFormularioPrincipal.DockControls.Add(this.barDockControlBottom);
            this.barManagerFormularioPrincipal.DockControls.Add(this.barDockControlLeft);
            this.barManagerFormularioPrincipal.DockControls.Add(this.barDockControlRight);
            this.barManagerFormularioPrincipal.Form = this;
            this.barManagerFormularioPrincipal.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barSubItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barSubItem2,
            this.barButtonItem6,
            this.barButtonItem7,
            this.barButtonItem8,
            this.barSubItem3,
            this.barButtonItem9,
            this.barButtonItem10,
            this.barButtonItem11,
            this.barSubItem4,
            this.barButtonItem12,
            this.barButtonItem13,
            this.barButtonItem14,
            this.barButtonItem15,
            this.barSubItem5,
            this.barButtonItem16,
            this.barButtonItem17,
            this.barButtonItem18,
            this.barSubItem6,
            this.barButtonItem19,
            this.barButtonItemAyuda,
            this.barButtonItemSalir,
            this.barButtonItem22,
            this.barButtonItem23,
            this.barButtonItem24,
            this.barButtonItem25});
            this.barManagerFormularioPrincipal.MainMenu = this.bar2;
            this.barManagerFormularioPrincipal.MaxItemId = 31;
            this.barManagerFormularioPrincipal.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Herramientas";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem10),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem11)});
            this.bar1.Text = "Herramientas";
            this.bar1.Visible = false;
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Ventas";
            this.barSubItem1.Id = 1;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Presupuestos";
            this.barButtonItem2.Id = 2;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Ventas";
            this.barButtonItem3.Id = 3;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Clientes";
            this.barButtonItem4.Id = 4;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Vehículos venta";
            this.barButtonItem5.Id = 5;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "Taller";
            this.barSubItem2.Id = 6;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem7),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem8)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Órdenes de reparación";
            this.barButtonItem6.Id = 7;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "Vehículos";
            this.barButtonItem7.Id = 8;
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "Artículos";
            this.barButtonItem8.Id = 9;
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "Mecánicos";
            this.barSubItem3.Id = 10;
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem9)});
            this.barSubItem3.Name = "barSubItem3";
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "Reparaciones";
            this.barButtonItem9.Id = 11;
            this.barButtonItem9.Name = "barButtonItem9";
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "Ayuda";
            this.barButtonItem10.Id = 12;
            this.barButtonItem10.Name = "barButtonItem10";
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "Salir";
            this.barButtonItem11.Id = 13;
            this.barButtonItem11.Name = "barButtonItem11";
            // 
            // bar2
            // 
            this.bar2.BarName = "Menú principal";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAyuda),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSalir)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Menú principal";
            // 
            // barSubItem4
            // 
            this.barSubItem4.Caption = "Ventas";
            this.barSubItem4.Id = 14;
            this.barSubItem4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem12),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem13),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem14),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem15)});
            this.barSubItem4.Name = "barSubItem4";
            this.barSubItem4.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "Presupuestos";
            this.barButtonItem12.Id = 15;
            this.barButtonItem12.Name = "barButtonItem12";
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.Caption = "Ventas";
            this.barButtonItem13.Id = 16;
            this.barButtonItem13.Name = "barButtonItem13";
            // 
            // barButtonItem14
            // 
            this.barButtonItem14.Caption = "Clientes";
            this.barButtonItem14.Id = 17;
            this.barButtonItem14.Name = "barButtonItem14";
            // 
            // barButtonItem15
            // 
            this.barButtonItem15.Caption = "Vehículos venta";
            this.barButtonItem15.Id = 18;
            this.barButtonItem15.Name = "barButtonItem15";
            // 
            // barSubItem5
            // 
            this.barSubItem5.Caption = "Taller";
            this.barSubItem5.Id = 19;
            this.barSubItem5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem16),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem17),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem18),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem22),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem23),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem24),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem25)});
            this.barSubItem5.Name = "barSubItem5";
            this.barSubItem5.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem16
            // 
            this.barButtonItem16.Caption = "Órdenes de reparación";
            this.barButtonItem16.Id = 20;
            this.barButtonItem16.Name = "barButtonItem16";
            // 
            // barButtonItem17
            // 
            this.barButtonItem17.Caption = "Vehículos";
            this.barButtonItem17.Id = 21;
            this.barButtonItem17.Name = "barButtonItem17";
            // 
            // barButtonItem18
            // 
            this.barButtonItem18.Caption = "Artículos";
            this.barButtonItem18.Id = 22;
            this.barButtonItem18.Name = "barButtonItem18";
            // 
            // barButtonItem22
            // 
            this.barButtonItem22.Caption = "Recepción de vehículo";
            this.barButtonItem22.Id = 27;
            this.barButtonItem22.Name = "barButtonItem22";
            // 
            // barButtonItem23
            // 
            this.barButtonItem23.Caption = "Manos de Obra";
            this.barButtonItem23.Id = 28;
            this.barButtonItem23.Name = "barButtonItem23";
            // 
            // barButtonItem24
            // 
            this.barButtonItem24.Caption = "Paquetes de Servicio";
            this.barButtonItem24.Id = 29;
            this.barButtonItem24.Name = "barButtonItem24";
            // 
            // barButtonItem25
            // 
            this.barButtonItem25.Caption = "Almacén";
            this.barButtonItem25.Id = 30;
            this.barButtonItem25.Name = "barButtonItem25";
            // 
            // barSubItem6
            // 
            this.barSubItem6.Caption = "Mecánicos";
            this.barSubItem6.Id = 23;
            this.barSubItem6.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem19)});
            this.barSubItem6.Name = "barSubItem6";
            this.barSubItem6.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem19
            // 
            this.barButtonItem19.Caption = "Reparaciones";
            this.barButtonItem19.Id = 24;
            this.barButtonItem19.Name = "barButtonItem19";
            // 
            // barButtonItemAyuda
            // 
            this.barButtonItemAyuda.Caption = "Ayuda";
            this.barButtonItemAyuda.Id = 25;
            this.barButtonItemAyuda.Name = "barButtonItemAyuda";
            this.barButtonItemAyuda.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAyuda_ItemClick);
            // 
            // barButtonItemSalir
            // 
            this.barButtonItemSalir.Caption = "Salir";
            this.barButtonItemSalir.Id = 26;
            this.barButtonItemSalir.Name = "barButtonItemSalir";
            this.barButtonItemSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSalir_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Barra de estado";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Barra de estado";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(736, 45);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 412);
            this.barDockControlBottom.Size = new System.Drawing.Size(736, 20);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 45);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 367);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(736, 45);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 367);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Ventas";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // simpleButtonClientes
            // 
            this.simpleButtonClientes.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.users4;
            this.simpleButtonClientes.Location = new System.Drawing.Point(549, 25);
            this.simpleButtonClientes.Name = "simpleButtonClientes";
            this.simpleButtonClientes.Size = new System.Drawing.Size(179, 54);
            this.simpleButtonClientes.StyleController = this.layoutControl1;
            this.simpleButtonClientes.TabIndex = 5;
            this.simpleButtonClientes.Text = "Clientes";
            this.simpleButtonClientes.Click += new System.EventHandler(this.simpleButtonClientes_Click);
            // 
            // simpleButtonPresupuestos
            // 
            this.simpleButtonPresupuestos.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.folder_document;
            this.simpleButtonPresupuestos.Location = new System.Drawing.Point(365, 25);
            this.simpleButtonPresupuestos.Name = "simpleButtonPresupuestos";
            this.simpleButtonPresupuestos.Size = new System.Drawing.Size(174, 54);
            this.simpleButtonPresupuestos.StyleController = this.layoutControl1;
            this.simpleButtonPresupuestos.TabIndex = 4;
            this.simpleButtonPresupuestos.Text = "Presupuestos";
            this.simpleButtonPresupuestos.Click += new System.EventHandler(this.simpleButtonPresupuestos_Click);
            // 
            // simpleButtonVehiculosVenta
            // 
            this.simpleButtonVehiculosVenta.Image = global::GestionConcesionarios.Presentacion.Properties.Resources.car_compact_green;
            this.simpleButtonVehiculosVenta.Location = new System.Drawing.Point(549, 89);
            this.simpleButtonVehiculosVenta.Name = "simpleButtonVehiculosVenta";
            this.simpleButtonVehiculosVenta.Size = new System.Drawing.Size(179, 54);
            this.simpleButtonVehiculosVenta.StyleController = this.layoutControl1;
            this.simpleButtonVehiculosVenta.TabIndex = 8;
            this.simpleButtonVehiculosVenta.Text = "Vehículos venta";
            this.simpleButtonVehiculosVenta.Click += new System.EventHandler(this.simpleButtonVehiculosVenta_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlGroupTaller,
            this.layoutControlGroupMecanicos,
            this.layoutControlGroupVentas});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(736, 367);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.pictureEdit1;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(357, 151);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(379, 216);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlGroupTaller
            // 
            this.layoutControlGroupTaller.CustomizationFormText = "Taller";
            this.layoutControlGroupTaller.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemOrdenesDeReparacion,
            this.layoutControlItemVehiculos,
            this.layoutControlItemArticulos,
            this.layoutControlItemManosDeObra,
            this.layoutControlItemPaquetesDeServicio,
            this.layoutControlItemAlmacen,
            this.layoutControlItemRecepcionVehiculo});
            this.layoutControlGroupTaller.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupTaller.Name = "layoutControlGroupTaller";
            this.layoutControlGroupTaller.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroupTaller.Size = new System.Drawing.Size(357, 279);
            this.layoutControlGroupTaller.Text = "Taller";
            // 
            // layoutControlItemOrdenesDeReparacion
            // 
            this.layoutControlItemOrdenesDeReparacion.Control = this.simpleButtonOrdenesReparacion;
            this.layoutControlItemOrdenesDeReparacion.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItemOrdenesDeReparacion.Location = new System.Drawing.Point(0, 64);
            this.layoutControlItemOrdenesDeReparacion.Name = "layoutControlItemOrdenesDeReparacion";
            this.layoutControlItemOrdenesDeReparacion.Size = new System.Drawing.Size(186, 64);
            this.layoutControlItemOrdenesDeReparacion.Text = "layoutControlItemOrdenesDeReparacion";
            this.layoutControlItemOrdenesDeReparacion.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOrdenesDeReparacion.TextToControlDistance = 0;
            this.layoutControlItemOrdenesDeReparacion.TextVisible = false;
            // 
            // layoutControlItemVehiculos
            // 
            this.layoutControlItemVehiculos.Control = this.simpleButtonVehiculos;
            this.layoutControlItemVehiculos.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItemVehiculos.Location = new System.Drawing.Point(186, 64);
            this.layoutControlItemVehiculos.Name = "layoutControlItemVehiculos";
            this.layoutControlItemVehiculos.Size = new System.Drawing.Size(165, 64);
            this.layoutControlItemVehiculos.Text = "layoutControlItemVehiculos";
            this.layoutControlItemVehiculos.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemVehiculos.TextToControlDistance = 0;
            this.layoutControlItemVehiculos.TextVisible = false;
            // 
            // layoutControlItemArticulos
            // 
            this.layoutControlItemArticulos.Control = this.simpleButtonArticulos;
            this.layoutControlItemArticulos.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItemArticulos.Location = new System.Drawing.Point(186, 128);
            this.layoutControlItemArticulos.Name = "layoutControlItemArticulos";
            this.layoutControlItemArticulos.Size = new System.Drawing.Size(165, 64);
            this.layoutControlItemArticulos.Text = "layoutControlItemArticulos";
            this.layoutControlItemArticulos.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemArticulos.TextToControlDistance = 0;
            this.layoutControlItemArticulos.TextVisible = false;
            // 
            // layoutControlItemManosDeObra
            // 
            this.layoutControlItemManosDeObra.Control = this.simpleButtonManosDeObra;
            this.layoutControlItemManosDeObra.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItemManosDeObra.Location = new System.Drawing.Point(0, 128);
            this.layoutControlItemManosDeObra.Name = "layoutControlItemManosDeObra";
            this.layoutControlItemManosDeObra.Size = new System.Drawing.Size(186, 64);
            this.layoutControlItemManosDeObra.Text = "layoutControlItemManosDeObra";
            this.layoutControlItemManosDeObra.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemManosDeObra.TextToControlDistance = 0;
            this.layoutControlItemManosDeObra.TextVisible = false;
            // 
            // layoutControlItemPaquetesDeServicio
            // 
            this.layoutControlItemPaquetesDeServicio.Control = this.simpleButtonPaquetesDeServicio;
            this.layoutControlItemPaquetesDeServicio.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItemPaquetesDeServicio.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItemPaquetesDeServicio.Name = "layoutControlItemPaquetesDeServicio";
            this.layoutControlItemPaquetesDeServicio.Size = new System.Drawing.Size(186, 64);
            this.layoutControlItemPaquetesDeServicio.Text = "layoutControlItemPaquetesDeServicio";
            this.layoutControlItemPaquetesDeServicio.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPaquetesDeServicio.TextToControlDistance = 0;
            this.layoutControlItemPaquetesDeServicio.TextVisible = false;
            // 
            // layoutControlItemAlmacen
            // 
            this.layoutControlItemAlmacen.Control = this.simpleButtonAlmacen;
            this.layoutControlItemAlmacen.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItemAlmacen.Location = new System.Drawing.Point(186, 192);
            this.layoutControlItemAlmacen.Name = "layoutControlItemAlmacen";
            this.layoutControlItemAlmacen.Size = new System.Drawing.Size(165, 64);
            this.layoutControlItemAlmacen.Text = "layoutControlItemAlmacen";
            this.layoutControlItemAlmacen.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAlmacen.TextToControlDistance = 0;
            this.layoutControlItemAlmacen.TextVisible = false;
            // 
            // layoutControlItemRecepcionVehiculo
            // 
            this.layoutControlItemRecepcionVehiculo.Control = this.simpleButtonRecepcionVehiculo;
            this.layoutControlItemRecepcionVehiculo.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItemRecepcionVehiculo.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemRecepcionVehiculo.Name = "layoutControlItemRecepcionVehiculo";
            this.layoutControlItemRecepcionVehiculo.Size = new System.Drawing.Size(351, 64);
            this.layoutControlItemRecepcionVehiculo.Text = "layoutControlItemRecepcionVehiculo";
            this.layoutControlItemRecepcionVehiculo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemRecepcionVehiculo.TextToControlDistance = 0;
            this.layoutControlItemRecepcionVehiculo.TextVisible = false;
            // 
            // layoutControlGroupMecanicos
            // 
            this.layoutControlGroupMecanicos.CustomizationFormText = "Mecánicos";
            this.layoutControlGroupMecanicos.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemReparaciones});
            this.layoutControlGroupMecanicos.Location = new System.Drawing.Point(0, 279);
            this.layoutControlGroupMecanicos.Name = "layoutControlGroupMecanicos";
            this.layoutControlGroupMecanicos.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroupMecanicos.Size = new System.Drawing.Size(357, 88);
            this.layoutControlGroupMecanicos.Text = "Mecánicos";
            // 
            // layoutControlItemReparaciones
            // 
            this.layoutControlItemReparaciones.Control = this.simpleButtonReparaciones;
            this.layoutControlItemReparaciones.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItemReparaciones.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemReparaciones.Name = "layoutControlItemReparaciones";
            this.layoutControlItemReparaciones.Size = new System.Drawing.Size(351, 65);
            this.layoutControlItemReparaciones.Text = "layoutControlItemReparaciones";
            this.layoutControlItemReparaciones.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemReparaciones.TextToControlDistance = 0;
            this.layoutControlItemReparaciones.TextVisible = false;
            // 
            // layoutControlGroupVentas
            // 
            this.layoutControlGroupVentas.CustomizationFormText = "Ventas";
            this.layoutControlGroupVentas.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemClientes,
            this.layoutControlItemPresupuestos,
            this.layoutControlItemVentas,
            this.layoutControlItemVehiculosVenta});
            this.layoutControlGroupVentas.Location = new System.Drawing.Point(357, 0);
            this.layoutControlGroupVentas.Name = "layoutControlGroupVentas";
            this.layoutControlGroupVentas.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroupVentas.Size = new System.Drawing.Size(379, 151);
            this.layoutControlGroupVentas.Text = "Ventas";
            // 
            // layoutControlItemClientes
            // 
            this.layoutControlItemClientes.Control = this.simpleButtonClientes;
            this.layoutControlItemClientes.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItemClientes.Location = new System.Drawing.Point(184, 0);
            this.layoutControlItemClientes.Name = "layoutControlItemClientes";
            this.layoutControlItemClientes.Size = new System.Drawing.Size(189, 64);
            this.layoutControlItemClientes.Text = "layoutControlItemClientes";
            this.layoutControlItemClientes.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemClientes.TextToControlDistance = 0;
            this.layoutControlItemClientes.TextVisible = false;
            // 
            // layoutControlItemPresupuestos
            // 
            this.layoutControlItemPresupuestos.Control = this.simpleButtonPresupuestos;
            this.layoutControlItemPresupuestos.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItemPresupuestos.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemPresupuestos.Name = "layoutControlItemPresupuestos";
            this.layoutControlItemPresupuestos.Size = new System.Drawing.Size(184, 64);
            this.layoutControlItemPresupuestos.Text = "layoutControlItemPresupuestos";
            this.layoutControlItemPresupuestos.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPresupuestos.TextToControlDistance = 0;
            this.layoutControlItemPresupuestos.TextVisible = false;
            // 
            // layoutControlItemVentas
            // 
            this.layoutControlItemVentas.Control = this.simpleButtonVentas;
            this.layoutControlItemVentas.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItemVentas.Location = new System.Drawing.Point(0, 64);
            this.layoutControlItemVentas.Name = "layoutControlItemVentas";
            this.layoutControlItemVentas.Size = new System.Drawing.Size(184, 64);
            this.layoutControlItemVentas.Text = "layoutControlItemVentas";
            this.layoutControlItemVentas.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemVentas.TextToControlDistance = 0;
            this.layoutControlItemVentas.TextVisible = false;
            // 
            // layoutControlItemVehiculosVenta
            // 
            this.layoutControlItemVehiculosVenta.Control = this.simpleButtonVehiculosVenta;
            this.layoutControlItemVehiculosVenta.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItemVehiculosVenta.Location = new System.Drawing.Point(184, 64);
            this.layoutControlItemVehiculosVenta.Name = "layoutControlItemVehiculosVenta";
            this.layoutControlItemVehiculosVenta.Size = new System.Drawing.Size(189, 64);
            this.layoutControlItemVehiculosVenta.Text = "layoutControlItemVehiculosVenta";
            this.layoutControlItemVehiculosVenta.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemVehiculosVenta.TextToControlDistance = 0;
            this.layoutControlItemVehiculosVenta.TextVisible = false;
            // 
            // defaultLookAndFeelAplicacion
            // 
            this.defaultLookAndFeelAplicacion.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.simpleButtonArticulos;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem11.Location = new System.Drawing.Point(298, 64);
            this.layoutControlItem11.Name = "layoutControlItem9";
            this.layoutControlItem11.Size = new System.Drawing.Size(299, 64);
            this.layoutControlItem11.Text = "layoutControlItem9";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextToControlDistance = 0;
            this.layoutControlItem11.TextVisible = false;
            // 
            // helpProviderFormPrincipal
            // 
            this.helpProviderFormPrincipal.HelpNamespace = @"C:\Users\usuario\Documents\Proyecto\ayudagestionconcesionarios_tmphhp\ayudagestionconcesio" +
    "narios.chm";
            // 
            // FormPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(736, 432);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gestión concesionarios";
            this.Load += new System.EventHandler(this.FormPrincipal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerFormularioPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTaller)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrdenesDeReparacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVehiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemManosDeObra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPaquetesDeServicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAlmacen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRecepcionVehiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMecanicos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReparaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupVentas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPresupuestos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVentas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVehiculosVenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraBars.BarManager barManagerFormularioPrincipal;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClientes;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPresupuestos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupVentas;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClientes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPresupuestos;
        private DevExpress.XtraEditors.SimpleButton simpleButtonReparaciones;
        private DevExpress.XtraEditors.SimpleButton simpleButtonVehiculos;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOrdenesReparacion;
        private DevExpress.XtraEditors.SimpleButton simpleButtonVentas;
        private DevExpress.XtraEditors.SimpleButton simpleButtonVehiculosVenta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemVentas;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemVehiculosVenta;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupTaller;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrdenesDeReparacion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemVehiculos;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMecanicos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReparaciones;
        private DevExpress.XtraEditors.SimpleButton simpleButtonArticulos;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        private DevExpress.XtraBars.BarButtonItem barButtonItem14;
        private DevExpress.XtraBars.BarButtonItem barButtonItem15;
        private DevExpress.XtraBars.BarSubItem barSubItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem16;
        private DevExpress.XtraBars.BarButtonItem barButtonItem17;
        private DevExpress.XtraBars.BarButtonItem barButtonItem18;
        private DevExpress.XtraBars.BarSubItem barSubItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem19;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAyuda;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSalir;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemArticulos;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeelAplicacion;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAlmacen;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPaquetesDeServicio;
        private DevExpress.XtraEditors.SimpleButton simpleButtonManosDeObra;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemManosDeObra;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPaquetesDeServicio;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAlmacen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRecepcionVehiculo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRecepcionVehiculo;
        private DevExpress.XtraBars.BarButtonItem barButtonItem22;
        private DevExpress.XtraBars.BarButtonItem barButtonItem23;
        private DevExpress.XtraBars.BarButtonItem barButtonItem24;
        private DevExpress.XtraBars.BarButtonItem barButtonItem25;
        private System.Windows.Forms.HelpProvider helpProviderFormPrincipal;

    }
}
