namespace SSMWM
{
    partial class PanelImpresion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelImpresion));
            this.menu = new Resco.Controls.CommonControls.ToolbarControl();
            this.toolbarItem1 = new Resco.Controls.CommonControls.ToolbarItem();
            this.toolbarItem2 = new Resco.Controls.CommonControls.ToolbarItem();
            this.toolbarItem3 = new Resco.Controls.CommonControls.ToolbarItem();
            this.teclado = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.btnImprimir = new Resco.Controls.OutlookControls.ImageButton();
            this.comboVelocidadTickets = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboPuertosTickets = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboImpresorasTickets = new System.Windows.Forms.ComboBox();
            this.lblAnchoPapel = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.comboImpresorasEtiquetas = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboPuertosEtiquetas = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.imageButton1 = new Resco.Controls.OutlookControls.ImageButton();
            this.lbl_ancho_etiqueta = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.btnImprimir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton1)).BeginInit();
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
            this.toolbarItem1.ItemSizeType = ((Resco.Controls.CommonControls.ToolbarItemSizeType)(2));
            this.toolbarItem1.Name = "toolbarItem1";
            this.toolbarItem1.StretchImage = true;
            this.toolbarItem1.Text = "Salir";
            this.toolbarItem1.ToolbarItemBehavior = ((Resco.Controls.CommonControls.ToolbarItemBehaviorType)(2));
            // 
            // toolbarItem2
            // 
            this.toolbarItem2.BackColor = System.Drawing.Color.Transparent;
            this.toolbarItem2.CustomSize = new System.Drawing.Size(40, 28);
            this.toolbarItem2.ForeColor = System.Drawing.Color.White;
            this.toolbarItem2.ImageDefault = ImageManager1.GetImage("Botones.icons8-keyboard-16");
            this.toolbarItem2.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem2.ImagePressed")));
            this.toolbarItem2.ItemSizeType = ((Resco.Controls.CommonControls.ToolbarItemSizeType)(2));
            this.toolbarItem2.Name = "toolbarItem2";
            this.toolbarItem2.ToolbarItemBehavior = ((Resco.Controls.CommonControls.ToolbarItemBehaviorType)(2));
            // 
            // toolbarItem3
            // 
            this.toolbarItem3.BackColor = System.Drawing.Color.Transparent;
            this.toolbarItem3.CustomSize = new System.Drawing.Size(100, 28);
            this.toolbarItem3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.toolbarItem3.ForeColor = System.Drawing.Color.White;
            this.toolbarItem3.ImageAlignment = ((Resco.Controls.CommonControls.Alignment)(7));
            this.toolbarItem3.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem3.ImagePressed")));
            this.toolbarItem3.ItemSizeType = ((Resco.Controls.CommonControls.ToolbarItemSizeType)(2));
            this.toolbarItem3.Name = "toolbarItem3";
            this.toolbarItem3.StretchImage = true;
            this.toolbarItem3.ToolbarItemBehavior = ((Resco.Controls.CommonControls.ToolbarItemBehaviorType)(2));
            // 
            // btnImprimir
            // 
            this.btnImprimir.AutoEllipsis = true;
            this.btnImprimir.BorderColor = System.Drawing.Color.DimGray;
            this.btnImprimir.BorderCornerSize = 3;
            this.btnImprimir.BorderStyle = ((Resco.Controls.RescoBorderStyle)(3));
            this.btnImprimir.ButtonStyle = ((Resco.Controls.OutlookControls.ImageButton.ButtonType)(1));
            this.btnImprimir.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnImprimir.ForeColor = System.Drawing.Color.Black;
            this.btnImprimir.GradientColors = new Resco.Controls.OutlookControls.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, ((Resco.Controls.OutlookControls.FillDirection)(1)));
            this.btnImprimir.GradientColorsPressed = new Resco.Controls.OutlookControls.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, ((Resco.Controls.OutlookControls.FillDirection)(1)));
            this.btnImprimir.ImageAlignment = ((Resco.Controls.OutlookControls.Alignment)(3));
            this.btnImprimir.ImageDefault = ImageManager1.GetImage("Botones.icons8-print-16");
            this.btnImprimir.ImageLocation = new System.Drawing.Point(20, -1);
            this.btnImprimir.ImageVgaDefault = ImageManager1.GetImage("Botones.icons8-print-16");
            this.btnImprimir.Location = new System.Drawing.Point(14, 132);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.PressedBorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnImprimir.PressedForeColor = System.Drawing.Color.White;
            this.btnImprimir.Size = new System.Drawing.Size(223, 27);
            this.btnImprimir.TabIndex = 306;
            this.btnImprimir.Text = "Probar configuración";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // comboVelocidadTickets
            // 
            this.comboVelocidadTickets.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.comboVelocidadTickets.ForeColor = System.Drawing.Color.Black;
            this.comboVelocidadTickets.Items.Add("1200");
            this.comboVelocidadTickets.Items.Add("2400");
            this.comboVelocidadTickets.Items.Add("4800");
            this.comboVelocidadTickets.Items.Add("9600");
            this.comboVelocidadTickets.Items.Add("19200");
            this.comboVelocidadTickets.Items.Add("38400");
            this.comboVelocidadTickets.Items.Add("57600");
            this.comboVelocidadTickets.Items.Add("115200");
            this.comboVelocidadTickets.Items.Add("230400");
            this.comboVelocidadTickets.Location = new System.Drawing.Point(457, 132);
            this.comboVelocidadTickets.Name = "comboVelocidadTickets";
            this.comboVelocidadTickets.Size = new System.Drawing.Size(154, 21);
            this.comboVelocidadTickets.TabIndex = 308;
            this.comboVelocidadTickets.Visible = false;
            this.comboVelocidadTickets.SelectedIndexChanged += new System.EventHandler(this.comboVelocidadTickets_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(399, 134);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 20);
            this.label4.Text = "Velocidad:";
            this.label4.Visible = false;
            // 
            // comboPuertosTickets
            // 
            this.comboPuertosTickets.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.comboPuertosTickets.ForeColor = System.Drawing.Color.Black;
            this.comboPuertosTickets.Location = new System.Drawing.Point(83, 108);
            this.comboPuertosTickets.Name = "comboPuertosTickets";
            this.comboPuertosTickets.Size = new System.Drawing.Size(154, 21);
            this.comboPuertosTickets.TabIndex = 307;
            this.comboPuertosTickets.SelectedIndexChanged += new System.EventHandler(this.comboPuertosTickets_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(40, 110);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 20);
            this.label3.Text = "Puerto:";
            // 
            // comboImpresorasTickets
            // 
            this.comboImpresorasTickets.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.comboImpresorasTickets.ForeColor = System.Drawing.Color.Black;
            this.comboImpresorasTickets.Items.Add("CPCL (Zebra)");
            this.comboImpresorasTickets.Items.Add("IPL (Intermec)");
            this.comboImpresorasTickets.Items.Add("ESC/POS");
            this.comboImpresorasTickets.Location = new System.Drawing.Point(14, 44);
            this.comboImpresorasTickets.Name = "comboImpresorasTickets";
            this.comboImpresorasTickets.Size = new System.Drawing.Size(219, 21);
            this.comboImpresorasTickets.TabIndex = 305;
            this.comboImpresorasTickets.SelectedIndexChanged += new System.EventHandler(this.comboImpresoras_SelectedIndexChanged);
            // 
            // lblAnchoPapel
            // 
            this.lblAnchoPapel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblAnchoPapel.ForeColor = System.Drawing.Color.Black;
            this.lblAnchoPapel.Location = new System.Drawing.Point(7, 66);
            this.lblAnchoPapel.Name = "lblAnchoPapel";
            this.lblAnchoPapel.Size = new System.Drawing.Size(219, 39);
            this.lblAnchoPapel.Text = "Ancho de papel: ";
            this.lblAnchoPapel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label10.ForeColor = System.Drawing.Color.FromArgb(249, 49, 84);
            this.label10.Location = new System.Drawing.Point(2, 18);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(231, 31);
            this.label10.Text = "Selecciona el lenguaje de tu impresora de tickets";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // comboImpresorasEtiquetas
            // 
            this.comboImpresorasEtiquetas.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.comboImpresorasEtiquetas.ForeColor = System.Drawing.Color.Black;
            this.comboImpresorasEtiquetas.Location = new System.Drawing.Point(14, 191);
            this.comboImpresorasEtiquetas.Name = "comboImpresorasEtiquetas";
            this.comboImpresorasEtiquetas.Size = new System.Drawing.Size(219, 21);
            this.comboImpresorasEtiquetas.TabIndex = 321;
            this.comboImpresorasEtiquetas.SelectedIndexChanged += new System.EventHandler(this.comboImpresorasEtiquetas_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(249, 49, 84);
            this.label1.Location = new System.Drawing.Point(6, 164);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(224, 28);
            this.label1.Text = "Selecciona la impresora de etiquetas predeterminada\r\n";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // comboPuertosEtiquetas
            // 
            this.comboPuertosEtiquetas.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.comboPuertosEtiquetas.ForeColor = System.Drawing.Color.Black;
            this.comboPuertosEtiquetas.Location = new System.Drawing.Point(83, 233);
            this.comboPuertosEtiquetas.Name = "comboPuertosEtiquetas";
            this.comboPuertosEtiquetas.Size = new System.Drawing.Size(154, 21);
            this.comboPuertosEtiquetas.TabIndex = 324;
            this.comboPuertosEtiquetas.SelectedIndexChanged += new System.EventHandler(this.comboPuertosEtiquetas_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(40, 235);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 20);
            this.label5.Text = "Puerto:";
            // 
            // imageButton1
            // 
            this.imageButton1.AutoEllipsis = true;
            this.imageButton1.BorderColor = System.Drawing.Color.DimGray;
            this.imageButton1.BorderCornerSize = 3;
            this.imageButton1.BorderStyle = ((Resco.Controls.RescoBorderStyle)(3));
            this.imageButton1.ButtonStyle = ((Resco.Controls.OutlookControls.ImageButton.ButtonType)(1));
            this.imageButton1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.imageButton1.ForeColor = System.Drawing.Color.Black;
            this.imageButton1.GradientColors = new Resco.Controls.OutlookControls.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, ((Resco.Controls.OutlookControls.FillDirection)(1)));
            this.imageButton1.GradientColorsPressed = new Resco.Controls.OutlookControls.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, ((Resco.Controls.OutlookControls.FillDirection)(1)));
            this.imageButton1.ImageAlignment = ((Resco.Controls.OutlookControls.Alignment)(3));
            this.imageButton1.ImageDefault = ImageManager1.GetImage("Botones.icons8-print-16");
            this.imageButton1.ImageLocation = new System.Drawing.Point(20, -1);
            this.imageButton1.ImageVgaDefault = ImageManager1.GetImage("Botones.icons8-print-16");
            this.imageButton1.Location = new System.Drawing.Point(14, 257);
            this.imageButton1.Name = "imageButton1";
            this.imageButton1.PressedBorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.imageButton1.PressedForeColor = System.Drawing.Color.White;
            this.imageButton1.Size = new System.Drawing.Size(223, 27);
            this.imageButton1.TabIndex = 332;
            this.imageButton1.Text = "Probar configuración";
            this.imageButton1.Click += new System.EventHandler(this.imageButton1_Click);
            // 
            // lbl_ancho_etiqueta
            // 
            this.lbl_ancho_etiqueta.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_ancho_etiqueta.ForeColor = System.Drawing.Color.Black;
            this.lbl_ancho_etiqueta.Location = new System.Drawing.Point(6, 213);
            this.lbl_ancho_etiqueta.Name = "lbl_ancho_etiqueta";
            this.lbl_ancho_etiqueta.Size = new System.Drawing.Size(227, 17);
            this.lbl_ancho_etiqueta.Text = "Ancho de papel: ";
            this.lbl_ancho_etiqueta.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(0, 64, 64);
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(640, 16);
            this.label6.Text = "CONFIGURACIÓN DE IMPRESIÓN";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // PanelImpresion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.comboImpresorasTickets);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.comboPuertosEtiquetas);
            this.Controls.Add(this.comboImpresorasEtiquetas);
            this.Controls.Add(this.comboPuertosTickets);
            this.Controls.Add(this.lbl_ancho_etiqueta);
            this.Controls.Add(this.imageButton1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.comboVelocidadTickets);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblAnchoPapel);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.menu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MinimizeBox = false;
            this.Name = "panelImpresion";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.btnImprimir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Resco.Controls.CommonControls.ToolbarControl menu;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem1;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem2;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem3;
        private Microsoft.WindowsCE.Forms.InputPanel teclado;
        private Resco.Controls.OutlookControls.ImageButton btnImprimir;
        private System.Windows.Forms.ComboBox comboVelocidadTickets;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboPuertosTickets;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboImpresorasTickets;
        private System.Windows.Forms.Label lblAnchoPapel;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox comboImpresorasEtiquetas;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboPuertosEtiquetas;
        private System.Windows.Forms.Label label5;
        private Resco.Controls.OutlookControls.ImageButton imageButton1;
        private System.Windows.Forms.Label lbl_ancho_etiqueta;
        private System.Windows.Forms.Label label6;
    }
}
