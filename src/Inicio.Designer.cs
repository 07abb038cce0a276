namespace SSMWM
{
    partial class Inicio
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Inicio));
            this.uiElementPanelControl1 = new Resco.UIElements.Controls.UIElementPanelControl();
            this.uiButton1 = new Resco.UIElements.UIButton();
            this.logo = new Resco.UIElements.UIImage();
            this.btn_2 = new Resco.UIElements.UIButton();
            this.uiButton3 = new Resco.UIElements.UIButton();
            this.btn_admin = new Resco.UIElements.UIButton();
            this.btn_1 = new Resco.UIElements.UIButton();
            this.lblReloj = new Resco.UIElements.UILabel();
            this.uiButton6 = new Resco.UIElements.UIButton();
            this.reloj = new System.Windows.Forms.Timer();
            this.batteryLife1 = new OpenNETCF.Windows.Forms.BatteryLife();
            this.menu = new Resco.Controls.CommonControls.ToolbarControl();
            this.toolbarItem1 = new Resco.Controls.CommonControls.ToolbarItem();
            this.toolbarItem2 = new Resco.Controls.CommonControls.ToolbarItem();
            this.toolbarItem3 = new Resco.Controls.CommonControls.ToolbarItem();
            this.lbl_modo_online = new System.Windows.Forms.Label();
            this.uiElementPanelControl1.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.uiElementPanelControl1.BorderColor = System.Drawing.Color.Black;
            this.uiElementPanelControl1.Children.Add(this.uiButton1);
            this.uiElementPanelControl1.Children.Add(this.logo);
            this.uiElementPanelControl1.Children.Add(this.btn_2);
            this.uiElementPanelControl1.Children.Add(this.uiButton3);
            this.uiElementPanelControl1.Children.Add(this.btn_admin);
            this.uiElementPanelControl1.Children.Add(this.btn_1);
            this.uiElementPanelControl1.Children.Add(this.lblReloj);
            this.uiElementPanelControl1.Children.Add(this.uiButton6);
            this.uiElementPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            this.uiElementPanelControl1.Size = new System.Drawing.Size(640, 480);
            this.uiElementPanelControl1.TabIndex = 2;
            // 
            // uiButton1
            // 
            this.uiButton1.AutoEllipsis = true;
            this.uiButton1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.uiButton1.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiButton1.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            this.uiButton1.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.uiButton1.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.uiButton1.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.uiButton1.ForeColor = System.Drawing.Color.Black;
            this.uiButton1.IsFocusable = false;
            this.uiButton1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Top, 15, 163, 15, 0, 210, 36);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiButton1.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.uiButton1.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiButton1.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Center;
            this.uiButton1.RoundedCornerRadius = 3;
            this.uiButton1.TabIndex = 8;
            this.uiButton1.Text = "Consulta de productos contados";
            this.uiButton1.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
            this.uiButton1.Visible = false;
            // 
            // logo
            // 
            this.logo.BackgroundImageLayout = Resco.UIElements.ImageLayout.Center;
            this.logo.Image = ImageManager1.GetImage("Imagenes.logoSSM192");
            this.logo.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Top, 33, 3, 432, 0, 175, 65);
            this.logo.Name = "logo";
            this.logo.TabIndex = 11;
            // 
            // btn_2
            // 
            this.btn_2.AutoEllipsis = true;
            this.btn_2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn_2.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, Resco.Drawing.FillDirection.Vertical);
            this.btn_2.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            this.btn_2.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btn_2.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btn_2.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.btn_2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.btn_2.ForeColor = System.Drawing.Color.Black;
            this.btn_2.Image = ImageManager1.GetImage("Botones.icons8-boxes-16");
            this.btn_2.IsFocusable = false;
            this.btn_2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Top, 215, 123, 215, 0, 210, 36);
            this.btn_2.Name = "btn_2";
            this.btn_2.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.btn_2.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btn_2.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.Vertical);
            this.btn_2.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Center;
            this.btn_2.RoundedCornerRadius = 3;
            this.btn_2.TabIndex = 8;
            this.btn_2.Text = "Catálogo de productos";
            this.btn_2.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
            this.btn_2.Click += new Resco.UIElements.UIMouseEventHandler(this.btn_2_Click);
            // 
            // uiButton3
            // 
            this.uiButton3.AutoEllipsis = true;
            this.uiButton3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.uiButton3.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiButton3.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            this.uiButton3.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.uiButton3.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.uiButton3.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.uiButton3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.uiButton3.ForeColor = System.Drawing.Color.Black;
            this.uiButton3.Image = ImageManager1.GetImage("Botones.icons8-search-in-list-16");
            this.uiButton3.IsFocusable = false;
            this.uiButton3.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Top, 215, 163, 215, 0, 210, 36);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiButton3.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.uiButton3.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiButton3.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Center;
            this.uiButton3.RoundedCornerRadius = 3;
            this.uiButton3.TabIndex = 8;
            this.uiButton3.Text = "Reporte de inventario";
            this.uiButton3.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
            this.uiButton3.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButton3_Click);
            // 
            // btn_admin
            // 
            this.btn_admin.AutoEllipsis = true;
            this.btn_admin.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn_admin.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, Resco.Drawing.FillDirection.Vertical);
            this.btn_admin.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            this.btn_admin.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btn_admin.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btn_admin.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.btn_admin.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.btn_admin.ForeColor = System.Drawing.Color.Black;
            this.btn_admin.Image = ImageManager1.GetImage("Botones.icons8-gears-16");
            this.btn_admin.IsFocusable = false;
            this.btn_admin.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Top, 215, 203, 215, 0, 210, 36);
            this.btn_admin.Name = "btn_admin";
            this.btn_admin.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.btn_admin.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btn_admin.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.Vertical);
            this.btn_admin.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Center;
            this.btn_admin.RoundedCornerRadius = 3;
            this.btn_admin.TabIndex = 8;
            this.btn_admin.Text = "Panel de control";
            this.btn_admin.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
            this.btn_admin.Click += new Resco.UIElements.UIMouseEventHandler(this.btn_admin_Click);
            // 
            // btn_1
            // 
            this.btn_1.AutoEllipsis = true;
            this.btn_1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn_1.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, Resco.Drawing.FillDirection.Vertical);
            this.btn_1.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            this.btn_1.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btn_1.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btn_1.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.btn_1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.btn_1.ForeColor = System.Drawing.Color.Black;
            this.btn_1.Image = ImageManager1.GetImage("Botones.icons8-barcode-reader-16");
            this.btn_1.IsFocusable = false;
            this.btn_1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Top, 215, 83, 215, 0, 210, 36);
            this.btn_1.Name = "btn_1";
            this.btn_1.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.btn_1.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btn_1.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.Vertical);
            this.btn_1.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Center;
            this.btn_1.RoundedCornerRadius = 3;
            this.btn_1.TabIndex = 8;
            this.btn_1.Text = "Toma de inventario";
            this.btn_1.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
            this.btn_1.Click += new Resco.UIElements.UIMouseEventHandler(this.btn_1_Click);
            // 
            // lblReloj
            // 
            this.lblReloj.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lblReloj.ForeColor = System.Drawing.Color.FromArgb(0, 64, 64);
            this.lblReloj.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Top, 263, 63, 253, 0, 124, 15);
            this.lblReloj.Name = "lblReloj";
            this.lblReloj.TabIndex = 9;
            this.lblReloj.Text = "yyyy-MM-dd HH:mm:ss";
            // 
            // uiButton6
            // 
            this.uiButton6.AutoEllipsis = true;
            this.uiButton6.BackColor = System.Drawing.Color.FromArgb(57, 192, 237);
            this.uiButton6.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.FromArgb(77, 208, 225), System.Drawing.Color.FromArgb(38, 198, 218), System.Drawing.Color.FromArgb(0, 188, 212), System.Drawing.Color.FromArgb(0, 172, 193), 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiButton6.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            this.uiButton6.BorderColor = System.Drawing.Color.Teal;
            this.uiButton6.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.uiButton6.FocusedBackground.BackColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.uiButton6.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.uiButton6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.uiButton6.ForeColor = System.Drawing.Color.White;
            this.uiButton6.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Top, 215, 305, 215, 0, 210, 36);
            this.uiButton6.Name = "uiButton6";
            this.uiButton6.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiButton6.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.uiButton6.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiButton6.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Center;
            this.uiButton6.RoundedCornerRadius = 3;
            this.uiButton6.TabIndex = 1;
            this.uiButton6.TabStop = false;
            this.uiButton6.Text = "Agregar";
            this.uiButton6.Visible = false;
            this.uiButton6.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButton6_Click);
            // 
            // reloj
            // 
            this.reloj.Enabled = true;
            this.reloj.Tick += new System.EventHandler(this.reloj_Tick);
            // 
            // batteryLife1
            // 
            this.batteryLife1.ForeColor = System.Drawing.Color.Black;
            this.batteryLife1.Location = new System.Drawing.Point(186, 98);
            this.batteryLife1.Name = "batteryLife1";
            this.batteryLife1.Size = new System.Drawing.Size(45, 20);
            this.batteryLife1.TabIndex = 265;
            this.batteryLife1.TabStop = false;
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
            this.menu.TabIndex = 1;
            this.menu.SelectionChanged += new System.EventHandler(this.menu_SelectionChanged);
            // 
            // toolbarItem1
            // 
            this.toolbarItem1.BackColor = System.Drawing.Color.Transparent;
            this.toolbarItem1.CustomSize = new System.Drawing.Size(100, 28);
            this.toolbarItem1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.toolbarItem1.ForeColor = System.Drawing.Color.White;
            this.toolbarItem1.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem1.ImagePressed")));
            this.toolbarItem1.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.DefinedByUser;
            this.toolbarItem1.Name = "toolbarItem1";
            this.toolbarItem1.StretchImage = true;
            this.toolbarItem1.Text = "Cerrar sesión";
            this.toolbarItem1.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.HighlightWhenPressed;
            // 
            // toolbarItem2
            // 
            this.toolbarItem2.BackColor = System.Drawing.Color.Transparent;
            this.toolbarItem2.CustomSize = new System.Drawing.Size(40, 28);
            this.toolbarItem2.ForeColor = System.Drawing.Color.White;
            this.toolbarItem2.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem2.ImagePressed")));
            this.toolbarItem2.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.DefinedByUser;
            this.toolbarItem2.Name = "toolbarItem2";
            this.toolbarItem2.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.HighlightWhenPressed;
            // 
            // toolbarItem3
            // 
            this.toolbarItem3.BackColor = System.Drawing.Color.Transparent;
            this.toolbarItem3.CustomSize = new System.Drawing.Size(100, 28);
            this.toolbarItem3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.toolbarItem3.ForeColor = System.Drawing.Color.White;
            this.toolbarItem3.ImageAlignment = Resco.Controls.CommonControls.Alignment.BottomCenter;
            this.toolbarItem3.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem3.ImagePressed")));
            this.toolbarItem3.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.DefinedByUser;
            this.toolbarItem3.Name = "toolbarItem3";
            this.toolbarItem3.StretchImage = true;
            this.toolbarItem3.Text = "Acerca de";
            this.toolbarItem3.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.HighlightWhenPressed;
            // 
            // lbl_modo_online
            // 
            this.lbl_modo_online.BackColor = System.Drawing.Color.Lime;
            this.lbl_modo_online.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbl_modo_online.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lbl_modo_online.Location = new System.Drawing.Point(0, 435);
            this.lbl_modo_online.Name = "lbl_modo_online";
            this.lbl_modo_online.Size = new System.Drawing.Size(640, 17);
            this.lbl_modo_online.Text = "Modo online activado";
            this.lbl_modo_online.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbl_modo_online.Visible = false;
            // 
            // Inicio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.lbl_modo_online);
            this.Controls.Add(this.menu);
            this.Controls.Add(this.uiElementPanelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MinimizeBox = false;
            this.Name = "Inicio";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Closing += new System.ComponentModel.CancelEventHandler(this.inicio_talvaro_Closing);
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.ResumeLayout(false);

        }

        private Resco.Controls.CommonControls.ToolbarControl menu;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem1;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem2;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem3;
        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControl1;
        private System.Windows.Forms.Timer reloj;
        private Resco.UIElements.UILabel lblReloj;
        private OpenNETCF.Windows.Forms.BatteryLife batteryLife1;
        private System.Windows.Forms.Label lbl_modo_online;
        private Resco.UIElements.UIImage logo;
        private Resco.UIElements.UIButton btn_1;
        private Resco.UIElements.UIButton btn_2;
        private Resco.UIElements.UIButton uiButton3;
        private Resco.UIElements.UIButton btn_admin;
        private Resco.UIElements.UIButton uiButton6;
        private Resco.UIElements.UIButton uiButton1;
    }
}
