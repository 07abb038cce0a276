namespace SSMWM
{
    partial class PanelConfigLectura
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelConfigLectura));
            this.menu = new Resco.Controls.CommonControls.ToolbarControl();
            this.toolbarItem1 = new Resco.Controls.CommonControls.ToolbarItem();
            this.toolbarItem2 = new Resco.Controls.CommonControls.ToolbarItem();
            this.toolbarItem3 = new Resco.Controls.CommonControls.ToolbarItem();
            this.teclado = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.uiElementPanelControl1 = new Resco.UIElements.Controls.UIElementPanelControl();
            this.chk_cantidad_negativa = new Resco.UIElements.UICheckBox();
            this.chk_cod_alternos = new Resco.UIElements.UICheckBox();
            this.chk_validar_catalogo = new Resco.UIElements.UICheckBox();
            this.chk_codigos_forzados = new Resco.UIElements.UICheckBox();
            this.chk_lote = new Resco.UIElements.UICheckBox();
            this.chk_n_serie = new Resco.UIElements.UICheckBox();
            this.btn_guardar = new Resco.UIElements.UIButton();
            this.chk_sububicacion = new Resco.UIElements.UICheckBox();
            this.btn1 = new Resco.UIElements.UIButton();
            this.uiButton1 = new Resco.UIElements.UIButton();
            this.uiButton2 = new Resco.UIElements.UIButton();
            this.chk_solicitar_ubicacion = new Resco.UIElements.UICheckBox();
            this.chk_ubicacion_obligatoria = new Resco.UIElements.UICheckBox();
            this.chkFechaCaducidad = new Resco.UIElements.UICheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.toolTip1 = new Resco.Controls.OutlookControls.ToolTip();
            this.uiElementPanelControl1.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // menu
            // 
            this.menu.ArrowsTransparency = ((byte)(140));
            this.menu.BackgroundImage = ((System.Drawing.Bitmap)(resources.GetObject("menu.BackgroundImage")));
            this.menu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.menu.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.menu.Items.Add(this.toolbarItem1);
            this.menu.Items.Add(this.toolbarItem2);
            this.menu.Items.Add(this.toolbarItem3);
            this.menu.Location = new System.Drawing.Point(0, 452);
            this.menu.Name = "menu";
            this.menu.Size = new System.Drawing.Size(640, 28);
            this.menu.StretchBackgroundImage = true;
            this.menu.TabIndex = 263;
            this.menu.SelectionChanged += new System.EventHandler(this.menu_SelectionChanged);
            // 
            // toolbarItem1
            // 
            this.toolbarItem1.BackColor = System.Drawing.Color.Transparent;
            this.toolbarItem1.CustomSize = new System.Drawing.Size(100, 28);
            this.toolbarItem1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.toolbarItem1.ForeColor = System.Drawing.Color.White;
            this.toolbarItem1.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem1.ImagePressed")));
            this.toolbarItem1.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.CustomSize;
            this.toolbarItem1.Name = "toolbarItem1";
            this.toolbarItem1.StretchImage = true;
            this.toolbarItem1.Text = "Salir";
            this.toolbarItem1.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.Momentary;
            // 
            // toolbarItem2
            // 
            this.toolbarItem2.BackColor = System.Drawing.Color.Transparent;
            this.toolbarItem2.CustomSize = new System.Drawing.Size(40, 28);
            this.toolbarItem2.ForeColor = System.Drawing.Color.White;
            this.toolbarItem2.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem2.ImagePressed")));
            this.toolbarItem2.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.CustomSize;
            this.toolbarItem2.Name = "toolbarItem2";
            this.toolbarItem2.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.Momentary;
            // 
            // toolbarItem3
            // 
            this.toolbarItem3.BackColor = System.Drawing.Color.Transparent;
            this.toolbarItem3.CustomSize = new System.Drawing.Size(100, 28);
            this.toolbarItem3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.toolbarItem3.ForeColor = System.Drawing.Color.White;
            this.toolbarItem3.ImageAlignment = Resco.Controls.CommonControls.Alignment.ScaleInside;
            this.toolbarItem3.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem3.ImagePressed")));
            this.toolbarItem3.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.CustomSize;
            this.toolbarItem3.Name = "toolbarItem3";
            this.toolbarItem3.StretchImage = true;
            this.toolbarItem3.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.Momentary;
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.uiElementPanelControl1.Children.Add(this.chk_cantidad_negativa);
            this.uiElementPanelControl1.Children.Add(this.chk_cod_alternos);
            this.uiElementPanelControl1.Children.Add(this.chk_validar_catalogo);
            this.uiElementPanelControl1.Children.Add(this.chk_codigos_forzados);
            this.uiElementPanelControl1.Children.Add(this.chk_lote);
            this.uiElementPanelControl1.Children.Add(this.chk_n_serie);
            this.uiElementPanelControl1.Children.Add(this.btn_guardar);
            this.uiElementPanelControl1.Children.Add(this.chk_sububicacion);
            this.uiElementPanelControl1.Children.Add(this.btn1);
            this.uiElementPanelControl1.Children.Add(this.uiButton1);
            this.uiElementPanelControl1.Children.Add(this.uiButton2);
            this.uiElementPanelControl1.Children.Add(this.chk_solicitar_ubicacion);
            this.uiElementPanelControl1.Children.Add(this.chk_ubicacion_obligatoria);
            this.uiElementPanelControl1.Children.Add(this.chkFechaCaducidad);
            this.uiElementPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiElementPanelControl1.Location = new System.Drawing.Point(0, 16);
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            this.uiElementPanelControl1.Size = new System.Drawing.Size(640, 436);
            this.uiElementPanelControl1.TabIndex = 264;
            this.uiElementPanelControl1.Click += new System.EventHandler(this.uiElementPanelControl1_Click);
            // 
            // chk_cantidad_negativa
            // 
            this.chk_cantidad_negativa.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.chk_cantidad_negativa.IndeterminatedCheckBoxImage = ((System.Drawing.Bitmap)(resources.GetObject("chk_cantidad_negativa.IndeterminatedCheckBoxImage")));
            this.chk_cantidad_negativa.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 3, 185, 0, 0, 190, 29);
            this.chk_cantidad_negativa.Name = "chk_cantidad_negativa";
            this.chk_cantidad_negativa.TabIndex = 25;
            this.chk_cantidad_negativa.Text = "Capturar cantidades negativas";
            // 
            // chk_cod_alternos
            // 
            this.chk_cod_alternos.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.chk_cod_alternos.IndeterminatedCheckBoxImage = ((System.Drawing.Bitmap)(resources.GetObject("chk_cod_alternos.IndeterminatedCheckBoxImage")));
            this.chk_cod_alternos.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 3, 208, 0, 0, 169, 29);
            this.chk_cod_alternos.Name = "chk_cod_alternos";
            this.chk_cod_alternos.TabIndex = 22;
            this.chk_cod_alternos.Text = "Consultar códigos alternos";
            // 
            // chk_validar_catalogo
            // 
            this.chk_validar_catalogo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.chk_validar_catalogo.IndeterminatedCheckBoxImage = ((System.Drawing.Bitmap)(resources.GetObject("chk_validar_catalogo.IndeterminatedCheckBoxImage")));
            this.chk_validar_catalogo.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 3, 71, 0, 0, 114, 29);
            this.chk_validar_catalogo.Name = "chk_validar_catalogo";
            this.chk_validar_catalogo.TabIndex = 21;
            this.chk_validar_catalogo.Text = "Validar catálogo";
            this.chk_validar_catalogo.CheckedChanged += new System.EventHandler(this.chk_validar_catalogo_CheckedChanged_1);
            // 
            // chk_codigos_forzados
            // 
            this.chk_codigos_forzados.Enabled = false;
            this.chk_codigos_forzados.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.chk_codigos_forzados.IndeterminatedCheckBoxImage = ((System.Drawing.Bitmap)(resources.GetObject("chk_codigos_forzados.IndeterminatedCheckBoxImage")));
            this.chk_codigos_forzados.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 25, 93, 0, 0, 163, 29);
            this.chk_codigos_forzados.Name = "chk_codigos_forzados";
            this.chk_codigos_forzados.TabIndex = 22;
            this.chk_codigos_forzados.Text = "Permitir códigos forzados";
            // 
            // chk_lote
            // 
            this.chk_lote.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.chk_lote.IndeterminatedCheckBoxImage = ((System.Drawing.Bitmap)(resources.GetObject("chk_lote.IndeterminatedCheckBoxImage")));
            this.chk_lote.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 3, 115, 0, 0, 165, 29);
            this.chk_lote.Name = "chk_lote";
            this.chk_lote.TabIndex = 24;
            this.chk_lote.Text = "Capturar números de lote";
            this.chk_lote.CheckedChanged += new System.EventHandler(this.chk_lote_CheckedChanged);
            // 
            // chk_n_serie
            // 
            this.chk_n_serie.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.chk_n_serie.IndeterminatedCheckBoxImage = ((System.Drawing.Bitmap)(resources.GetObject("chk_n_serie.IndeterminatedCheckBoxImage")));
            this.chk_n_serie.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 3, 162, 0, 0, 171, 29);
            this.chk_n_serie.Name = "chk_n_serie";
            this.chk_n_serie.TabIndex = 25;
            this.chk_n_serie.Text = "Capturar números de serie";
            // 
            // btn_guardar
            // 
            this.btn_guardar.AutoEllipsis = true;
            this.btn_guardar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn_guardar.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, Resco.Drawing.FillDirection.BottomToTop);
            this.btn_guardar.BackgroundImageLayout = Resco.UIElements.ImageLayout.Center;
            this.btn_guardar.BorderColor = System.Drawing.Color.DimGray;
            this.btn_guardar.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn_guardar.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.btn_guardar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.btn_guardar.ForeColor = System.Drawing.Color.Black;
            this.btn_guardar.Image = ImageManager1.GetImage("Botones.icons8-save-16");
            this.btn_guardar.IsFocusable = false;
            this.btn_guardar.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 84, 240, 0, 0, 72, 24);
            this.btn_guardar.Name = "btn_guardar";
            this.btn_guardar.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.btn_guardar.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btn_guardar.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.BottomToTop);
            this.btn_guardar.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Tile;
            this.btn_guardar.RoundedCornerRadius = 3;
            this.btn_guardar.TabIndex = 8;
            this.btn_guardar.Text = "Guardar";
            this.btn_guardar.Click += new Resco.UIElements.UIMouseEventHandler(this.btn_guardar_Click);
            // 
            // chk_sububicacion
            // 
            this.chk_sububicacion.Enabled = false;
            this.chk_sububicacion.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.chk_sububicacion.IndeterminatedCheckBoxImage = ((System.Drawing.Bitmap)(resources.GetObject("chk_sububicacion.IndeterminatedCheckBoxImage")));
            this.chk_sububicacion.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 23, 47, 0, 0, 151, 29);
            this.chk_sububicacion.Name = "chk_sububicacion";
            this.chk_sububicacion.TabIndex = 20;
            this.chk_sububicacion.Text = "Solicitar  sub-ubicación";
            // 
            // btn1
            // 
            this.btn1.AutoEllipsis = true;
            this.btn1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn1.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, Resco.Drawing.FillDirection.BottomToTop);
            this.btn1.BackgroundImageLayout = Resco.UIElements.ImageLayout.Center;
            this.btn1.BorderColor = System.Drawing.Color.DimGray;
            this.btn1.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn1.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.btn1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btn1.ForeColor = System.Drawing.Color.Black;
            this.btn1.Image = ImageManager1.GetImage("Botones.icons8-help-16");
            this.btn1.IsFocusable = false;
            this.btn1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 194, 214, 0, 0, 20, 20);
            this.btn1.Name = "btn1";
            this.btn1.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.btn1.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btn1.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.BottomToTop);
            this.btn1.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Tile;
            this.btn1.RoundedCornerRadius = 3;
            this.btn1.TabIndex = 8;
            this.btn1.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
            this.btn1.Click += new Resco.UIElements.UIMouseEventHandler(this.btn1_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.AutoEllipsis = true;
            this.uiButton1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.uiButton1.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, Resco.Drawing.FillDirection.BottomToTop);
            this.uiButton1.BackgroundImageLayout = Resco.UIElements.ImageLayout.Center;
            this.uiButton1.BorderColor = System.Drawing.Color.DimGray;
            this.uiButton1.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.uiButton1.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.uiButton1.ForeColor = System.Drawing.Color.Black;
            this.uiButton1.Image = ImageManager1.GetImage("Botones.icons8-help-16");
            this.uiButton1.IsFocusable = false;
            this.uiButton1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 195, 167, 0, 0, 20, 20);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiButton1.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.uiButton1.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.BottomToTop);
            this.uiButton1.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Tile;
            this.uiButton1.RoundedCornerRadius = 3;
            this.uiButton1.TabIndex = 8;
            this.uiButton1.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
            this.uiButton1.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.AutoEllipsis = true;
            this.uiButton2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.uiButton2.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, Resco.Drawing.FillDirection.BottomToTop);
            this.uiButton2.BackgroundImageLayout = Resco.UIElements.ImageLayout.Center;
            this.uiButton2.BorderColor = System.Drawing.Color.DimGray;
            this.uiButton2.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.uiButton2.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.uiButton2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.uiButton2.ForeColor = System.Drawing.Color.Black;
            this.uiButton2.Image = ImageManager1.GetImage("Botones.icons8-help-16");
            this.uiButton2.IsFocusable = false;
            this.uiButton2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 195, 190, 0, 0, 20, 20);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiButton2.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.uiButton2.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.BottomToTop);
            this.uiButton2.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Tile;
            this.uiButton2.RoundedCornerRadius = 3;
            this.uiButton2.TabIndex = 8;
            this.uiButton2.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
            this.uiButton2.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButton2_Click);
            // 
            // chk_solicitar_ubicacion
            // 
            this.chk_solicitar_ubicacion.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.chk_solicitar_ubicacion.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 3, 1, 0, 0, 124, 29);
            this.chk_solicitar_ubicacion.Name = "chk_solicitar_ubicacion";
            this.chk_solicitar_ubicacion.TabIndex = 20;
            this.chk_solicitar_ubicacion.Text = "Solicitar ubicación";
            this.chk_solicitar_ubicacion.CheckedChanged += new System.EventHandler(this.chk_solicitar_ubicacion_CheckedChanged);
            // 
            // chk_ubicacion_obligatoria
            // 
            this.chk_ubicacion_obligatoria.Enabled = false;
            this.chk_ubicacion_obligatoria.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.chk_ubicacion_obligatoria.IndeterminatedCheckBoxImage = ((System.Drawing.Bitmap)(resources.GetObject("chk_ubicacion_obligatoria.IndeterminatedCheckBoxImage")));
            this.chk_ubicacion_obligatoria.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 23, 24, 0, 0, 139, 29);
            this.chk_ubicacion_obligatoria.Name = "chk_ubicacion_obligatoria";
            this.chk_ubicacion_obligatoria.TabIndex = 20;
            this.chk_ubicacion_obligatoria.Text = "Ubicación obligatoria";
            // 
            // chkFechaCaducidad
            // 
            this.chkFechaCaducidad.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.chkFechaCaducidad.IndeterminatedCheckBoxImage = ((System.Drawing.Bitmap)(resources.GetObject("chkFechaCaducidad.IndeterminatedCheckBoxImage")));
            this.chkFechaCaducidad.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 3, 139, 0, 0, 181, 29);
            this.chkFechaCaducidad.Name = "chkFechaCaducidad";
            this.chkFechaCaducidad.TabIndex = 24;
            this.chkFechaCaducidad.Text = "Capturar fecha de caducidad";
            this.chkFechaCaducidad.CheckedChanged += new System.EventHandler(this.chkFechaCaducidad_CheckedChanged);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(640, 16);
            this.label3.Text = "PARÁMETROS DE LECTURA";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // toolTip1
            // 
            this.toolTip1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.toolTip1.GradientBackColor = new Resco.Controls.OutlookControls.GradientColor(System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, 50, 50, Resco.Controls.OutlookControls.FillDirection.LeftToRight);
            this.toolTip1.Location = new System.Drawing.Point(3, 49);
            this.toolTip1.MinimizeBox = true;
            this.toolTip1.Name = "toolTip1";
            this.toolTip1.ShowLocation = Resco.Controls.OutlookControls.ShowLocation.Center;
            this.toolTip1.ShowTitle = true;
            this.toolTip1.Size = new System.Drawing.Size(232, 157);
            this.toolTip1.TabIndex = 284;
            this.toolTip1.TabStop = false;
            this.toolTip1.TextAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.TitleBackColor = System.Drawing.Color.Teal;
            this.toolTip1.TitleForeColor = System.Drawing.Color.White;
            this.toolTip1.TitleText = "Ayuda";
            this.toolTip1.Visible = false;
            this.toolTip1.Click += new System.EventHandler(this.toolTip1_Click);
            // 
            // PanelConfigLectura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.toolTip1);
            this.Controls.Add(this.uiElementPanelControl1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.menu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MinimizeBox = false;
            this.Name = "panelConfigLectura";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Resco.Controls.CommonControls.ToolbarControl menu;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem1;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem2;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem3;
        private Microsoft.WindowsCE.Forms.InputPanel teclado;
        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControl1;
        private Resco.UIElements.UICheckBox chk_ubicacion_obligatoria;
        private Resco.UIElements.UICheckBox chk_validar_catalogo;
        private Resco.UIElements.UICheckBox chk_codigos_forzados;
        private Resco.UIElements.UICheckBox chk_lote;
        private Resco.UIElements.UICheckBox chk_n_serie;
        private Resco.UIElements.UICheckBox chk_cantidad_negativa;
        private Resco.UIElements.UICheckBox chk_cod_alternos;
        private Resco.UIElements.UICheckBox chk_solicitar_ubicacion;
        private Resco.UIElements.UIButton btn_guardar;
        private System.Windows.Forms.Label label3;
        private Resco.UIElements.UICheckBox chk_sububicacion;
        private Resco.UIElements.UIButton btn1;
        private Resco.UIElements.UIButton uiButton1;
        private Resco.UIElements.UIButton uiButton2;
        private Resco.Controls.OutlookControls.ToolTip toolTip1;
        private Resco.UIElements.UICheckBox chkFechaCaducidad;

    }
}
