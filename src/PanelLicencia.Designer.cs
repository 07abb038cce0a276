namespace SSMWM
{
    partial class PanelLicencia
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelLicencia));
            this.teclado = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.menu = new Resco.Controls.CommonControls.ToolbarControl();
            this.toolbarItem4 = new Resco.Controls.CommonControls.ToolbarItem();
            this.toolbarItem5 = new Resco.Controls.CommonControls.ToolbarItem();
            this.toolbarItem6 = new Resco.Controls.CommonControls.ToolbarItem();
            this.uiElementPanelControl1 = new Resco.UIElements.Controls.UIElementPanelControl();
            this.uiImage1 = new Resco.UIElements.UIImage();
            this.txtCodigoActivacion = new Resco.UIElements.UITextBox();
            this.uiTextBoxButton2 = new Resco.UIElements.UITextBoxButton();
            this.btnActivar = new Resco.UIElements.UIButton();
            this.lblMensajeLicencia = new Resco.UIElements.UILabel();
            this.lbl_footer = new Resco.UIElements.UILabel();
            this.uiLabel5 = new Resco.UIElements.UILabel();
            this.uiElementPanelControl1.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // menu
            // 
            this.menu.ArrowsTransparency = ((byte)(140));
            this.menu.BackgroundImage = ((System.Drawing.Bitmap)(resources.GetObject("menu.BackgroundImage")));
            this.menu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.menu.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.menu.Items.Add(this.toolbarItem4);
            this.menu.Items.Add(this.toolbarItem5);
            this.menu.Items.Add(this.toolbarItem6);
            this.menu.Location = new System.Drawing.Point(0, 452);
            this.menu.Name = "menu";
            this.menu.Size = new System.Drawing.Size(640, 28);
            this.menu.StretchBackgroundImage = true;
            this.menu.TabIndex = 266;
            this.menu.TabStop = false;
            this.menu.SelectionChanged += new System.EventHandler(this.menu_SelectionChanged);
            // 
            // toolbarItem4
            // 
            this.toolbarItem4.BackColor = System.Drawing.Color.Transparent;
            this.toolbarItem4.CustomSize = new System.Drawing.Size(100, 28);
            this.toolbarItem4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.toolbarItem4.ForeColor = System.Drawing.Color.White;
            this.toolbarItem4.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem4.ImagePressed")));
            this.toolbarItem4.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.ByCustomSize;
            this.toolbarItem4.Name = "toolbarItem4";
            this.toolbarItem4.StretchImage = true;
            this.toolbarItem4.Text = "Salir";
            this.toolbarItem4.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.HighlightedWhenPressed;
            // 
            // toolbarItem5
            // 
            this.toolbarItem5.BackColor = System.Drawing.Color.Transparent;
            this.toolbarItem5.CustomSize = new System.Drawing.Size(40, 28);
            this.toolbarItem5.ForeColor = System.Drawing.Color.White;
            this.toolbarItem5.ImageDefault = ImageManager1.GetImage("Botones.icons8-keyboard-16");
            this.toolbarItem5.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem5.ImagePressed")));
            this.toolbarItem5.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.ByCustomSize;
            this.toolbarItem5.Name = "toolbarItem5";
            this.toolbarItem5.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.HighlightedWhenPressed;
            // 
            // toolbarItem6
            // 
            this.toolbarItem6.BackColor = System.Drawing.Color.Transparent;
            this.toolbarItem6.CustomSize = new System.Drawing.Size(100, 28);
            this.toolbarItem6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.toolbarItem6.ForeColor = System.Drawing.Color.White;
            this.toolbarItem6.ImageAlignment = Resco.Controls.CommonControls.Alignment.BottomCenter;
            this.toolbarItem6.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem6.ImagePressed")));
            this.toolbarItem6.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.ByCustomSize;
            this.toolbarItem6.Name = "toolbarItem6";
            this.toolbarItem6.StretchImage = true;
            this.toolbarItem6.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.HighlightedWhenPressed;
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.BackColor = System.Drawing.Color.White;
            this.uiElementPanelControl1.Children.Add(this.uiImage1);
            this.uiElementPanelControl1.Children.Add(this.txtCodigoActivacion);
            this.uiElementPanelControl1.Children.Add(this.btnActivar);
            this.uiElementPanelControl1.Children.Add(this.lblMensajeLicencia);
            this.uiElementPanelControl1.Children.Add(this.lbl_footer);
            this.uiElementPanelControl1.Children.Add(this.uiLabel5);
            this.uiElementPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiElementPanelControl1.ForeColor = System.Drawing.Color.FromArgb(249, 49, 84);
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            this.uiElementPanelControl1.Size = new System.Drawing.Size(640, 480);
            this.uiElementPanelControl1.TabIndex = 272;
            this.uiElementPanelControl1.Click += new System.EventHandler(this.uiElementPanelControl1_Click);
            // 
            // uiImage1
            // 
            this.uiImage1.Image = ImageManager1.GetImage("Botones.bot2-192");
            this.uiImage1.ImageSizeMode = Resco.UIElements.ImageSizeMode.Zoom;
            this.uiImage1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 263, 0, 266, 0, 192, 114);
            this.uiImage1.Name = "uiImage1";
            this.uiImage1.Visible = false;
            // 
            // txtCodigoActivacion
            // 
            this.txtCodigoActivacion.Buttons.Add(this.uiTextBoxButton2);
            this.txtCodigoActivacion.CharacterCasing = Resco.UIElements.UITextBoxCharacterCasing.Upper;
            this.txtCodigoActivacion.DefaultText = "Código de activación";
            this.txtCodigoActivacion.DefaultTextFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtCodigoActivacion.DefaultTextVisibleMode = Resco.UIElements.UITextBoxDefaultTextVisibleMode.WhenEmpty;
            this.txtCodigoActivacion.ForeColor = System.Drawing.Color.Black;
            this.txtCodigoActivacion.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Top, 12, 46, 14, 0, 226, 26);
            this.txtCodigoActivacion.Name = "txtCodigoActivacion";
            this.txtCodigoActivacion.RoundedCornerRadius = 2;
            this.txtCodigoActivacion.TabIndex = 2;
            this.txtCodigoActivacion.TextAlignment = Resco.Drawing.Alignment.TopLeft;
            this.txtCodigoActivacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoActivacion_KeyDown);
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
            // btnActivar
            // 
            this.btnActivar.AutoEllipsis = true;
            this.btnActivar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnActivar.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, Resco.Drawing.FillDirection.Vertical);
            this.btnActivar.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            this.btnActivar.BorderColor = System.Drawing.Color.Gray;
            this.btnActivar.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnActivar.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.btnActivar.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.btnActivar.ForeColor = System.Drawing.Color.Black;
            this.btnActivar.Image = ImageManager1.GetImage("Botones.icons8-key-16");
            this.btnActivar.ImageAlignment = Resco.Drawing.Alignment.BottomLeft;
            this.btnActivar.IsFocusable = false;
            this.btnActivar.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Top, 31, 84, 40, 0, 227, 26);
            this.btnActivar.Name = "btnActivar";
            this.btnActivar.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.btnActivar.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnActivar.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.Vertical);
            this.btnActivar.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Center;
            this.btnActivar.RoundedCornerRadius = 3;
            this.btnActivar.TabIndex = 8;
            this.btnActivar.Text = "Activar producto";
            this.btnActivar.Click += new Resco.UIElements.UIMouseEventHandler(this.btnActivar_Click);
            // 
            // lblMensajeLicencia
            // 
            this.lblMensajeLicencia.AutoSize = false;
            this.lblMensajeLicencia.BorderColor = System.Drawing.Color.Transparent;
            this.lblMensajeLicencia.ForeColor = System.Drawing.Color.Black;
            this.lblMensajeLicencia.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Top, 4, 2, 43, 0, 240, 37);
            this.lblMensajeLicencia.Name = "lblMensajeLicencia";
            this.lblMensajeLicencia.TabIndex = 3;
            this.lblMensajeLicencia.Text = "Captura tu código de activación y da clic en el botón 'Activar producto'.\r\n";
            this.lblMensajeLicencia.TextAlignment = Resco.Drawing.Alignment.BottomRight;
            // 
            // lbl_footer
            // 
            this.lbl_footer.AutoSize = false;
            this.lbl_footer.BorderColor = System.Drawing.Color.Transparent;
            this.lbl_footer.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lbl_footer.ForeColor = System.Drawing.Color.FromArgb(249, 49, 84);
            this.lbl_footer.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Top, 180, 252, 220, 0, 240, 40);
            this.lbl_footer.Name = "lbl_footer";
            this.lbl_footer.TabIndex = 3;
            this.lbl_footer.Text = "-";
            this.lbl_footer.TextAlignment = Resco.Drawing.Alignment.BottomRight;
            // 
            // uiLabel5
            // 
            this.uiLabel5.AutoSize = false;
            this.uiLabel5.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.uiLabel5.BorderColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.uiLabel5.BorderThickness = 1;
            this.uiLabel5.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular);
            this.uiLabel5.ForeColor = System.Drawing.Color.Black;
            this.uiLabel5.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Top, 6, 128, -343, 0, 226, 160);
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.TabIndex = 3;
            this.uiLabel5.Text = resources.GetString("uiLabel5.Text");
            this.uiLabel5.TextAlignment = Resco.Drawing.Alignment.TopRight;
            // 
            // PanelLicencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.menu);
            this.Controls.Add(this.uiElementPanelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PanelLicencia";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.ResumeLayout(false);

        }

        private Microsoft.WindowsCE.Forms.InputPanel teclado;
        private Resco.Controls.CommonControls.ToolbarControl menu;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem4;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem5;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem6;
        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControl1;
        private Resco.UIElements.UITextBox txtCodigoActivacion;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton2;
        private Resco.UIElements.UIButton btnActivar;
        private Resco.UIElements.UILabel lblMensajeLicencia;
        private Resco.UIElements.UILabel lbl_footer;
        private Resco.UIElements.UIImage uiImage1;
        private Resco.UIElements.UILabel uiLabel5;
    }
}
