namespace SSMWM
{
    partial class PanelExportacionServidor
    {
        private System.ComponentModel.IContainer components;
        private Resco.Controls.CommonControls.ToolbarControl menu;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem1;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem2;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem3;
        private Microsoft.WindowsCE.Forms.InputPanel teclado;
        private System.Windows.Forms.Label label3;
        private Resco.UIElements.UIPanel Panel;
        private Resco.UIElements.UILabel uiLabel2;
        private Resco.UIElements.UITextBox txtHost;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton2;
        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControl1;
        private Resco.UIElements.UIButton btn_sincronizar;
        private System.Windows.Forms.ProgressBar ProgressBar1;
        private Resco.UIElements.UILabel uiLabel4;
        private Resco.UIElements.UITextBox txtIdInventario;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton4;
        private Resco.UIElements.UILabel uiLabel1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelExportacionServidor));
            this.menu = new Resco.Controls.CommonControls.ToolbarControl();
            this.toolbarItem1 = new Resco.Controls.CommonControls.ToolbarItem();
            this.toolbarItem2 = new Resco.Controls.CommonControls.ToolbarItem();
            this.toolbarItem3 = new Resco.Controls.CommonControls.ToolbarItem();
            this.teclado = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.Panel = new Resco.UIElements.UIPanel();
            this.uiLabel2 = new Resco.UIElements.UILabel();
            this.txtHost = new Resco.UIElements.UITextBox();
            this.uiTextBoxButton2 = new Resco.UIElements.UITextBoxButton();
            this.uiElementPanelControl1 = new Resco.UIElements.Controls.UIElementPanelControl();
            this.uiLabel4 = new Resco.UIElements.UILabel();
            this.txtIdInventario = new Resco.UIElements.UITextBox();
            this.uiTextBoxButton4 = new Resco.UIElements.UITextBoxButton();
            this.uiLabel1 = new Resco.UIElements.UILabel();
            this.btn_sincronizar = new Resco.UIElements.UIButton();
            this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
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
            this.menu.TabIndex = 288;
            this.menu.SelectionChanged += new System.EventHandler(this.menu_SelectionChanged);
            // 
            // toolbarItem1
            // 
            this.toolbarItem1.BackColor = System.Drawing.Color.Transparent;
            this.toolbarItem1.CustomSize = new System.Drawing.Size(100, 28);
            this.toolbarItem1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.toolbarItem1.ForeColor = System.Drawing.Color.White;
            this.toolbarItem1.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem1.ImagePressed")));
            this.toolbarItem1.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.Custom;
            this.toolbarItem1.Name = "toolbarItem1";
            this.toolbarItem1.StretchImage = true;
            this.toolbarItem1.Text = "Salir";
            this.toolbarItem1.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.HighlightOnPress;
            // 
            // toolbarItem2
            // 
            this.toolbarItem2.BackColor = System.Drawing.Color.Transparent;
            this.toolbarItem2.CustomSize = new System.Drawing.Size(40, 28);
            this.toolbarItem2.ForeColor = System.Drawing.Color.White;
            this.toolbarItem2.ImageDefault = ImageManager1.GetImage("Botones.icons8-keyboard-16");
            this.toolbarItem2.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem2.ImagePressed")));
            this.toolbarItem2.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.Custom;
            this.toolbarItem2.Name = "toolbarItem2";
            this.toolbarItem2.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.HighlightOnPress;
            // 
            // toolbarItem3
            // 
            this.toolbarItem3.BackColor = System.Drawing.Color.Transparent;
            this.toolbarItem3.CustomSize = new System.Drawing.Size(100, 28);
            this.toolbarItem3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.toolbarItem3.ForeColor = System.Drawing.Color.White;
            this.toolbarItem3.ImageAlignment = Resco.Controls.CommonControls.Alignment.BottomCenter;
            this.toolbarItem3.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem3.ImagePressed")));
            this.toolbarItem3.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.Custom;
            this.toolbarItem3.Name = "toolbarItem3";
            this.toolbarItem3.StretchImage = true;
            this.toolbarItem3.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.HighlightOnPress;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(240, 20);
            this.label3.Text = "CONFIGURACIÓN DE FECHA Y HORA";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Panel
            // 
            this.Panel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Panel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Panel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Panel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 0, 0);
            this.Panel.Name = "Panel";
            // 
            // uiLabel2
            // 
            this.uiLabel2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.uiLabel2.ForeColor = System.Drawing.Color.Black;
            this.uiLabel2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Top, 2, 2, 98, 0, 163, 13);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.TabIndex = 3;
            this.uiLabel2.Text = "Dirección IP o nombre del servidor";
            // 
            // txtHost
            // 
            this.txtHost.Buttons.Add(this.uiTextBoxButton2);
            this.txtHost.ForeColor = System.Drawing.Color.Black;
            this.txtHost.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Top, 2, 17, 12, 0, 226, 26);
            this.txtHost.Name = "txtHost";
            this.txtHost.RoundedCornerRadius = 2;
            this.txtHost.TabIndex = 2;
            this.txtHost.LostFocus += new System.EventHandler(this.txtHost_LostFocus);
            // 
            // uiTextBoxButton2
            // 
            this.uiTextBoxButton2.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton2.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton2.BorderThickness = 0;
            this.uiTextBoxButton2.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton2.Name = "uiTextBoxButton2";
            this.uiTextBoxButton2.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton2.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton2.StateIcon = Resco.UIElements.StateIcon.Clear;
            this.uiTextBoxButton2.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenNotEmpty;
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.BackColor = System.Drawing.Color.White;
            this.uiElementPanelControl1.Children.Add(this.uiLabel2);
            this.uiElementPanelControl1.Children.Add(this.txtHost);
            this.uiElementPanelControl1.Children.Add(this.uiLabel4);
            this.uiElementPanelControl1.Children.Add(this.txtIdInventario);
            this.uiElementPanelControl1.Children.Add(this.uiLabel1);
            this.uiElementPanelControl1.Children.Add(this.btn_sincronizar);
            this.uiElementPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            this.uiElementPanelControl1.Size = new System.Drawing.Size(640, 440);
            this.uiElementPanelControl1.TabIndex = 298;
            // 
            // uiLabel4
            // 
            this.uiLabel4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.uiLabel4.ForeColor = System.Drawing.Color.Black;
            this.uiLabel4.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Top, 1, 45, 144, 0, 79, 13);
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.TabIndex = 3;
            this.uiLabel4.Text = "ID del inventario";
            // 
            // txtIdInventario
            // 
            this.txtIdInventario.Buttons.Add(this.uiTextBoxButton4);
            this.txtIdInventario.ForeColor = System.Drawing.Color.Black;
            this.txtIdInventario.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Top, 2, 59, 12, 0, 226, 26);
            this.txtIdInventario.Name = "txtIdInventario";
            this.txtIdInventario.RoundedCornerRadius = 2;
            this.txtIdInventario.TabIndex = 2;
            this.txtIdInventario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIdInventario_KeyDown);
            this.txtIdInventario.LostFocus += new System.EventHandler(this.txtIdInventario_LostFocus);
            // 
            // uiTextBoxButton4
            // 
            this.uiTextBoxButton4.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton4.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton4.BorderThickness = 0;
            this.uiTextBoxButton4.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton4.Name = "uiTextBoxButton4";
            this.uiTextBoxButton4.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton4.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton4.StateIcon = Resco.UIElements.StateIcon.Clear;
            this.uiTextBoxButton4.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenNotEmpty;
            // 
            // uiLabel1
            // 
            this.uiLabel1.AutoSize = false;
            this.uiLabel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.uiLabel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.uiLabel1.BorderThickness = 1;
            this.uiLabel1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.uiLabel1.ForeColor = System.Drawing.Color.Black;
            this.uiLabel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Top, 6, 121, -343, 0, 232, 158);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.TabIndex = 3;
            this.uiLabel1.Text = resources.GetString("uiLabel1.Text");
            this.uiLabel1.TextAlignment = Resco.Drawing.Alignment.TopRight;
            // 
            // btn_sincronizar
            // 
            this.btn_sincronizar.AutoEllipsis = true;
            this.btn_sincronizar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn_sincronizar.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, Resco.Drawing.FillDirection.Vertical);
            this.btn_sincronizar.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            this.btn_sincronizar.BorderColor = System.Drawing.Color.Gray;
            this.btn_sincronizar.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn_sincronizar.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.btn_sincronizar.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.btn_sincronizar.ForeColor = System.Drawing.Color.Black;
            this.btn_sincronizar.Image = ImageManager1.GetImage("Botones.icons8-refresh-16");
            this.btn_sincronizar.ImageAlignment = Resco.Drawing.Alignment.BottomLeft;
            this.btn_sincronizar.IsFocusable = false;
            this.btn_sincronizar.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Top, 21, 92, 38, 0, 181, 26);
            this.btn_sincronizar.Name = "btn_sincronizar";
            this.btn_sincronizar.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.btn_sincronizar.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btn_sincronizar.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.Vertical);
            this.btn_sincronizar.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Center;
            this.btn_sincronizar.RoundedCornerRadius = 3;
            this.btn_sincronizar.TabIndex = 8;
            this.btn_sincronizar.Text = "Iniciar exportación";
            this.btn_sincronizar.Click += new Resco.UIElements.UIMouseEventHandler(this.btn_sincronizar_Click);
            // 
            // ProgressBar1
            // 
            this.ProgressBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ProgressBar1.Location = new System.Drawing.Point(0, 440);
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.Size = new System.Drawing.Size(640, 12);
            // 
            // PanelExportacionServidor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl1);
            this.Controls.Add(this.ProgressBar1);
            this.Controls.Add(this.menu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MinimizeBox = false;
            this.Name = "panelExportacionServidor";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Closing += new System.ComponentModel.CancelEventHandler(this.panelExportacionServidor_Closing);
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.ResumeLayout(false);
        }
    }
}
