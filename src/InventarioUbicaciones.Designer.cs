namespace SSMWM
{
    partial class InventarioUbicaciones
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InventarioUbicaciones));
            this.teclado = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.lblTotal = new System.Windows.Forms.Label();
            this.vista_seleccionada = new Resco.Controls.AdvancedList.RowTemplate();
            this.col0 = new Resco.Controls.AdvancedList.TextCell();
            this.col2 = new Resco.Controls.AdvancedList.TextCell();
            this.btnAceptar = new Resco.Controls.AdvancedList.ButtonCell();
            this.primera_vista = new Resco.Controls.AdvancedList.RowTemplate();
            this.cel_ubicacion = new Resco.Controls.AdvancedList.TextCell();
            this.cel_fecha_creacion = new Resco.Controls.AdvancedList.TextCell();
            this.cabecera = new Resco.Controls.AdvancedList.RowTemplate();
            this.textCell2 = new Resco.Controls.AdvancedList.TextCell();
            this.separatorCell1 = new Resco.Controls.AdvancedList.SeparatorCell();
            this.lstDatos = new Resco.Controls.AdvancedList.AdvancedList();
            this.menu = new Resco.Controls.CommonControls.ToolbarControl();
            this.toolbarItem1 = new Resco.Controls.CommonControls.ToolbarItem();
            this.toolbarItem2 = new Resco.Controls.CommonControls.ToolbarItem();
            this.toolbarItem3 = new Resco.Controls.CommonControls.ToolbarItem();
            this.SuspendLayout();
            // 
            // lblTotal
            // 
            this.lblTotal.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.lblTotal, "lblTotal");
            this.lblTotal.ForeColor = System.Drawing.Color.FromArgb(249, 49, 84);
            this.lblTotal.Name = "lblTotal";
            // 
            // vista_seleccionada
            // 
            this.vista_seleccionada.BackColor = System.Drawing.Color.NavajoWhite;
            this.vista_seleccionada.CellTemplates.Add(this.col0);
            this.vista_seleccionada.CellTemplates.Add(this.col2);
            this.vista_seleccionada.CellTemplates.Add(this.btnAceptar);
            resources.ApplyResources(this.vista_seleccionada, "vista_seleccionada");
            this.vista_seleccionada.Name = "vista_seleccionada";
            // 
            // col0
            // 
            resources.ApplyResources(this.col0, "col0");
            this.col0.CellSource.ColumnName = resources.GetString("col0.CellSource");
            this.col0.DesignName = "col0";
            this.col0.Name = "ubicacion";
            // 
            // col2
            // 
            resources.ApplyResources(this.col2, "col2");
            this.col2.CellSource.ColumnName = resources.GetString("col2.CellSource");
            this.col2.DesignName = "col2";
            this.col2.Name = "cantidad";
            // 
            // btnAceptar
            // 
            this.btnAceptar.AutoTransparent = true;
            this.btnAceptar.BackColor = System.Drawing.Color.AntiqueWhite;
            this.btnAceptar.Border = Resco.Controls.AdvancedList.BorderType.Flat;
            this.btnAceptar.BorderColor = System.Drawing.Color.Transparent;
            this.btnAceptar.CellSource.ColumnName = resources.GetString("btnAceptar.CellSource");
            this.btnAceptar.DesignName = "btnAceptar";
            resources.ApplyResources(this.btnAceptar, "btnAceptar");
            this.btnAceptar.ImageDefault = ImageManager1.GetImage("Botones.icons8-check-16");
            this.btnAceptar.ImageDefaultVGA = ImageManager1.GetImage("Botones.icons8-check-16");
            this.btnAceptar.ImagePressed = ImageManager1.GetImage("Botones.icons8-check-16");
            this.btnAceptar.ImagePressedVGA = ImageManager1.GetImage("Botones.icons8-check-16");
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.PressedBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnAceptar.PressedBorderColor = System.Drawing.Color.Transparent;
            this.btnAceptar.PressedForeColor = System.Drawing.Color.Black;
            this.btnAceptar.Selectable = true;
            // 
            // primera_vista
            // 
            this.primera_vista.BackColor = System.Drawing.Color.Gainsboro;
            this.primera_vista.CellTemplates.Add(this.cel_ubicacion);
            this.primera_vista.CellTemplates.Add(this.cel_fecha_creacion);
            this.primera_vista.GradientBackColor = new Resco.Controls.AdvancedList.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, Resco.Controls.AdvancedList.FillDirection.Vertical);
            resources.ApplyResources(this.primera_vista, "primera_vista");
            this.primera_vista.Name = "primera_vista";
            // 
            // cel_ubicacion
            // 
            resources.ApplyResources(this.cel_ubicacion, "cel_ubicacion");
            this.cel_ubicacion.CellSource.ColumnName = resources.GetString("cel_ubicacion.CellSource");
            this.cel_ubicacion.DesignName = "cel_ubicacion";
            this.cel_ubicacion.Name = "ubicacion";
            // 
            // cel_fecha_creacion
            // 
            resources.ApplyResources(this.cel_fecha_creacion, "cel_fecha_creacion");
            this.cel_fecha_creacion.CellSource.ColumnName = resources.GetString("cel_fecha_creacion.CellSource");
            this.cel_fecha_creacion.DesignName = "cel_fecha_creacion";
            this.cel_fecha_creacion.Name = "cantidad";
            // 
            // cabecera
            // 
            this.cabecera.CellTemplates.Add(this.textCell2);
            this.cabecera.CellTemplates.Add(this.separatorCell1);
            this.cabecera.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cabecera.GradientBackColor = new Resco.Controls.AdvancedList.GradientColor(System.Drawing.Color.Gray, System.Drawing.Color.DimGray, System.Drawing.Color.DimGray, System.Drawing.Color.FromArgb(64, 64, 64), Resco.Controls.AdvancedList.FillDirection.Vertical);
            resources.ApplyResources(this.cabecera, "cabecera");
            this.cabecera.Name = "cabecera";
            // 
            // textCell2
            // 
            resources.ApplyResources(this.textCell2, "textCell2");
            this.textCell2.CellSource.ConstantData = resources.GetString("textCell2.CellSource");
            this.textCell2.DesignName = "textCell2";
            // 
            // separatorCell1
            // 
            this.separatorCell1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.separatorCell1.DesignName = "separatorCell1";
            resources.ApplyResources(this.separatorCell1, "separatorCell1");
            this.separatorCell1.SeparatorType = Resco.Controls.AdvancedList.SeparatorType.Line;
            // 
            // lstDatos
            // 
            this.lstDatos.AutoSelectRow = false;
            this.lstDatos.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lstDatos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstDatos.DataRows.Clear();
            resources.ApplyResources(this.lstDatos, "lstDatos");
            this.lstDatos.DoubleBuffered = false;
            this.lstDatos.HeaderRow = new Resco.Controls.AdvancedList.HeaderRow(0, new string[] {
                resources.GetString("lstDatos.HeaderRow")});
            this.lstDatos.KeyNavigation = true;
            this.lstDatos.Name = "lstDatos";
            this.lstDatos.SelectedTemplateIndex = 2;
            this.lstDatos.ShowHeader = true;
            this.lstDatos.TabStop = false;
            this.lstDatos.TemplateIndex = 1;
            this.lstDatos.Templates.Add(this.cabecera);
            this.lstDatos.Templates.Add(this.primera_vista);
            this.lstDatos.Templates.Add(this.vista_seleccionada);
            this.lstDatos.ToolTipAllCell = true;
            this.lstDatos.TouchScrolling = true;
            this.lstDatos.TouchSensitivity = 10;
            this.lstDatos.ButtonClick += new Resco.Controls.AdvancedList.ButtonEventHandler(this.lstDatos_ButtonClick);
            this.lstDatos.DataLoaded += new Resco.Controls.AdvancedList.DataLoadedEventHandler(this.lstDatos_DataLoaded);
            // 
            // menu
            // 
            resources.ApplyResources(this.menu, "menu");
            this.menu.BackgroundImage = (System.Drawing.Bitmap)resources.GetObject("menu.BackgroundImage");
            this.menu.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.menu.Items.Add(this.toolbarItem1);
            this.menu.Items.Add(this.toolbarItem2);
            this.menu.Items.Add(this.toolbarItem3);
            this.menu.Name = "menu";
            this.menu.SelectionChanged += new System.EventHandler(this.menu_SelectionChanged_1);
            // 
            // toolbarItem1
            // 
            this.toolbarItem1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.toolbarItem1, "toolbarItem1");
            this.toolbarItem1.ForeColor = System.Drawing.Color.White;
            this.toolbarItem1.ImagePressed = (System.Drawing.Bitmap)resources.GetObject("toolbarItem1.ImagePressed");
            this.toolbarItem1.Name = "toolbarItem1";
            // 
            // toolbarItem2
            // 
            resources.ApplyResources(this.toolbarItem2, "toolbarItem2");
            this.toolbarItem2.BackColor = System.Drawing.Color.Transparent;
            this.toolbarItem2.ForeColor = System.Drawing.Color.White;
            this.toolbarItem2.ImagePressed = (System.Drawing.Bitmap)resources.GetObject("toolbarItem2.ImagePressed");
            this.toolbarItem2.Name = "toolbarItem2";
            // 
            // toolbarItem3
            // 
            this.toolbarItem3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.toolbarItem3, "toolbarItem3");
            this.toolbarItem3.ForeColor = System.Drawing.Color.White;
            this.toolbarItem3.ImagePressed = (System.Drawing.Bitmap)resources.GetObject("toolbarItem3.ImagePressed");
            this.toolbarItem3.Name = "toolbarItem3";
            // 
            // InventarioUbicaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ControlBox = false;
            this.Controls.Add(this.lstDatos);
            this.Controls.Add(this.menu);
            this.Controls.Add(this.lblTotal);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MinimizeBox = false;
            this.Name = "inventarioUbicaciones";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.inventarios_lista_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.inventarios_lista_Closing);
            this.ResumeLayout(false);

        }

        private Microsoft.WindowsCE.Forms.InputPanel teclado;
        private System.Windows.Forms.Label lblTotal;
        private Resco.Controls.AdvancedList.RowTemplate vista_seleccionada;
        private Resco.Controls.AdvancedList.TextCell col0;
        private Resco.Controls.AdvancedList.TextCell col2;
        private Resco.Controls.AdvancedList.ButtonCell btnAceptar;
        private Resco.Controls.AdvancedList.RowTemplate primera_vista;
        private Resco.Controls.AdvancedList.TextCell cel_ubicacion;
        private Resco.Controls.AdvancedList.TextCell cel_fecha_creacion;
        private Resco.Controls.AdvancedList.RowTemplate cabecera;
        private Resco.Controls.AdvancedList.TextCell textCell2;
        private Resco.Controls.AdvancedList.SeparatorCell separatorCell1;
        private Resco.Controls.AdvancedList.AdvancedList lstDatos;
        private Resco.Controls.CommonControls.ToolbarControl menu;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem1;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem2;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem3;
    }
}
