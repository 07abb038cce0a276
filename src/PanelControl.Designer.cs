
namespace SSMWM
{
    partial class PanelControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Resco.Controls.CommonControls.ToolbarControl menu;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem1;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem2;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem3;
        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControl1;
        private Resco.UIElements.UIButton btn_importacion_batch;
        private Resco.UIElements.UIButton btnLicencia;
        private Resco.UIElements.UIButton btn_impresion;
        private Resco.UIElements.UIButton btn_fecha;
        private Resco.UIElements.UIButton btn_servidor; 
        private Resco.UIElements.UIButton btn_importacion_archivo;
        private Resco.UIElements.UIButton uiButton1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelControl));
            this.uiElementPanelControl1 = new Resco.UIElements.Controls.UIElementPanelControl();
            this.btn_servidor = new Resco.UIElements.UIButton();
            this.btnLicencia = new Resco.UIElements.UIButton();
            this.btn_fecha = new Resco.UIElements.UIButton();
            this.btn_importacion_archivo = new Resco.UIElements.UIButton();
            this.btn_importacion_batch = new Resco.UIElements.UIButton();
            this.btn_impresion = new Resco.UIElements.UIButton();
            this.uiButton1 = new Resco.UIElements.UIButton();
            this.menu = new Resco.Controls.CommonControls.ToolbarControl();
            this.toolbarItem1 = new Resco.Controls.CommonControls.ToolbarItem();
            this.toolbarItem2 = new Resco.Controls.CommonControls.ToolbarItem();
            this.toolbarItem3 = new Resco.Controls.CommonControls.ToolbarItem();
            this.uiElementPanelControl1.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.BackColor = System.Drawing.Color.LightGray;
            this.uiElementPanelControl1.BorderColor = System.Drawing.Color.Black;
            this.uiElementPanelControl1.Children.Add(this.btn_servidor);
            this.uiElementPanelControl1.Children.Add(this.btnLicencia);
            this.uiElementPanelControl1.Children.Add(this.btn_fecha);
            this.uiElementPanelControl1.Children.Add(this.btn_importacion_archivo);
            this.uiElementPanelControl1.Children.Add(this.btn_importacion_batch);
            this.uiElementPanelControl1.Children.Add(this.btn_impresion);
            this.uiElementPanelControl1.Children.Add(this.uiButton1);
            this.uiElementPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            this.uiElementPanelControl1.Size = new System.Drawing.Size(640, 452);
            this.uiElementPanelControl1.TabIndex = 2;
            this.uiElementPanelControl1.Click += new System.EventHandler(this.uiElementPanelControl1_Click);
            // 
            // btn_servidor
            // 
            this.btn_servidor.AutoEllipsis = true;
            this.btn_servidor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn_servidor.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.DarkGray, 40F, 50F, Resco.Drawing.FillDirection.Vertical);
            this.btn_servidor.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            this.btn_servidor.BorderColor = System.Drawing.Color.DimGray;
            this.btn_servidor.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btn_servidor.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.btn_servidor.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.btn_servidor.ForeColor = System.Drawing.Color.Black;
            this.btn_servidor.Image = ImageManager1.GetImage("Botones.icons8-wifi-16");
            this.btn_servidor.ImageAlignment = Resco.Drawing.Alignment.CenterLeft;
            this.btn_servidor.IsFocusable = false;
            this.btn_servidor.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 126, 130, 0, 0, 100, 52);
            this.btn_servidor.Name = "btn_servidor";
            this.btn_servidor.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.btn_servidor.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btn_servidor.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40F, 50F, Resco.Drawing.FillDirection.Vertical);
            this.btn_servidor.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Stretch;
            this.btn_servidor.RoundedCornerRadius = 3;
            this.btn_servidor.TabIndex = 8;
            this.btn_servidor.Text = "Configuraciones de \r\nservidor";
            this.btn_servidor.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
            this.btn_servidor.TextImageSpacing = -3;
            this.btn_servidor.Visible = false;
            this.btn_servidor.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButton2_Click_1);
            // 
            // btnLicencia
            // 
            this.btnLicencia.AutoEllipsis = true;
            this.btnLicencia.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnLicencia.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.DarkGray, 40F, 50F, Resco.Drawing.FillDirection.Vertical);
            this.btnLicencia.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            this.btnLicencia.BorderColor = System.Drawing.Color.DimGray;
            this.btnLicencia.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLicencia.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.btnLicencia.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.btnLicencia.ForeColor = System.Drawing.Color.Black;
            this.btnLicencia.Image = ImageManager1.GetImage("Botones.icons8-key-16");
            this.btnLicencia.ImageAlignment = Resco.Drawing.Alignment.CenterLeft;
            this.btnLicencia.IsFocusable = false;
            this.btnLicencia.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 14, 130, 0, 270, 100, 52);
            this.btnLicencia.Name = "btnLicencia";
            this.btnLicencia.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.btnLicencia.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnLicencia.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40F, 50F, Resco.Drawing.FillDirection.Vertical);
            this.btnLicencia.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Stretch;
            this.btnLicencia.RoundedCornerRadius = 3;
            this.btnLicencia.TabIndex = 8;
            this.btnLicencia.Text = "Información de \r\nlicencia";
            this.btnLicencia.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
            this.btnLicencia.TextImageSpacing = -3;
            this.btnLicencia.Click += new Resco.UIElements.UIMouseEventHandler(this.btnLicencia_Click);
            // 
            // btn_fecha
            // 
            this.btn_fecha.AutoEllipsis = true;
            this.btn_fecha.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn_fecha.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.DarkGray, 40F, 50F, Resco.Drawing.FillDirection.Vertical);
            this.btn_fecha.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            this.btn_fecha.BorderColor = System.Drawing.Color.DimGray;
            this.btn_fecha.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btn_fecha.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.btn_fecha.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.btn_fecha.ForeColor = System.Drawing.Color.Black;
            this.btn_fecha.Image = ImageManager1.GetImage("Botones.icons8-timetable-16");
            this.btn_fecha.ImageAlignment = Resco.Drawing.Alignment.CenterLeft;
            this.btn_fecha.IsFocusable = false;
            this.btn_fecha.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 14, 69, 0, 331, 100, 52);
            this.btn_fecha.Name = "btn_fecha";
            this.btn_fecha.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.btn_fecha.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btn_fecha.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40F, 50F, Resco.Drawing.FillDirection.Vertical);
            this.btn_fecha.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Stretch;
            this.btn_fecha.RoundedCornerRadius = 3;
            this.btn_fecha.TabIndex = 8;
            this.btn_fecha.Text = "Configuración de \r\nfecha y hora";
            this.btn_fecha.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
            this.btn_fecha.TextImageSpacing = -3;
            this.btn_fecha.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButton2_Click);
            // 
            // btn_importacion_archivo
            // 
            this.btn_importacion_archivo.AutoEllipsis = true;
            this.btn_importacion_archivo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn_importacion_archivo.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.DarkGray, 40F, 50F, Resco.Drawing.FillDirection.Vertical);
            this.btn_importacion_archivo.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            this.btn_importacion_archivo.BorderColor = System.Drawing.Color.DimGray;
            this.btn_importacion_archivo.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btn_importacion_archivo.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.btn_importacion_archivo.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.btn_importacion_archivo.ForeColor = System.Drawing.Color.Black;
            this.btn_importacion_archivo.Image = ImageManager1.GetImage("Botones.icons8-import-16");
            this.btn_importacion_archivo.ImageAlignment = Resco.Drawing.Alignment.CenterLeft;
            this.btn_importacion_archivo.IsFocusable = false;
            this.btn_importacion_archivo.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 14, 7, 0, 393, 100, 52);
            this.btn_importacion_archivo.Name = "btn_importacion_archivo";
            this.btn_importacion_archivo.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.btn_importacion_archivo.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btn_importacion_archivo.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40F, 50F, Resco.Drawing.FillDirection.Vertical);
            this.btn_importacion_archivo.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Stretch;
            this.btn_importacion_archivo.RoundedCornerRadius = 3;
            this.btn_importacion_archivo.TabIndex = 8;
            this.btn_importacion_archivo.Text = "Importación de\r\ncatálogo";
            this.btn_importacion_archivo.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
            this.btn_importacion_archivo.TextImageSpacing = -3;
            this.btn_importacion_archivo.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButton2_Click_2);
            // 
            // btn_importacion_batch
            // 
            this.btn_importacion_batch.AutoEllipsis = true;
            this.btn_importacion_batch.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn_importacion_batch.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.DarkGray, 40F, 50F, Resco.Drawing.FillDirection.Vertical);
            this.btn_importacion_batch.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            this.btn_importacion_batch.BorderColor = System.Drawing.Color.DimGray;
            this.btn_importacion_batch.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btn_importacion_batch.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.btn_importacion_batch.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.btn_importacion_batch.ForeColor = System.Drawing.Color.Black;
            this.btn_importacion_batch.Image = ImageManager1.GetImage("Botones.icons8-synchronize-16");
            this.btn_importacion_batch.ImageAlignment = Resco.Drawing.Alignment.CenterLeft;
            this.btn_importacion_batch.IsFocusable = false;
            this.btn_importacion_batch.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 14, 192, 0, 0, 100, 52);
            this.btn_importacion_batch.Name = "btn_importacion_batch";
            this.btn_importacion_batch.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.btn_importacion_batch.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btn_importacion_batch.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40F, 50F, Resco.Drawing.FillDirection.Vertical);
            this.btn_importacion_batch.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Stretch;
            this.btn_importacion_batch.RoundedCornerRadius = 3;
            this.btn_importacion_batch.TabIndex = 8;
            this.btn_importacion_batch.Text = "Sincronizar con \r\nSimple Stock Report";
            this.btn_importacion_batch.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
            this.btn_importacion_batch.TextImageSpacing = -3;
            this.btn_importacion_batch.Visible = false;
            this.btn_importacion_batch.Click += new Resco.UIElements.UIMouseEventHandler(this.btnCatalogo_Click);
            // 
            // btn_impresion
            // 
            this.btn_impresion.AutoEllipsis = true;
            this.btn_impresion.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn_impresion.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.DarkGray, 40F, 50F, Resco.Drawing.FillDirection.Vertical);
            this.btn_impresion.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            this.btn_impresion.BorderColor = System.Drawing.Color.DimGray;
            this.btn_impresion.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btn_impresion.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.btn_impresion.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.btn_impresion.ForeColor = System.Drawing.Color.Black;
            this.btn_impresion.Image = ImageManager1.GetImage("Botones.icons8-print-16");
            this.btn_impresion.ImageAlignment = Resco.Drawing.Alignment.CenterLeft;
            this.btn_impresion.IsFocusable = false;
            this.btn_impresion.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 126, 69, 0, 0, 100, 52);
            this.btn_impresion.Name = "btn_impresion";
            this.btn_impresion.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.btn_impresion.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btn_impresion.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40F, 50F, Resco.Drawing.FillDirection.Vertical);
            this.btn_impresion.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Stretch;
            this.btn_impresion.RoundedCornerRadius = 3;
            this.btn_impresion.TabIndex = 8;
            this.btn_impresion.Text = "Configuración de \r\nimpresoras";
            this.btn_impresion.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
            this.btn_impresion.TextImageSpacing = -3;
            this.btn_impresion.Click += new Resco.UIElements.UIMouseEventHandler(this.btnImpresion_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.AutoEllipsis = true;
            this.uiButton1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.uiButton1.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.DarkGray, 40F, 50F, Resco.Drawing.FillDirection.Vertical);
            this.uiButton1.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            this.uiButton1.BorderColor = System.Drawing.Color.DimGray;
            this.uiButton1.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.uiButton1.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.uiButton1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.uiButton1.ForeColor = System.Drawing.Color.Black;
            this.uiButton1.Image = ImageManager1.GetImage("Botones.icons8-user-shield-16");
            this.uiButton1.ImageAlignment = Resco.Drawing.Alignment.CenterLeft;
            this.uiButton1.IsFocusable = false;
            this.uiButton1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 126, 7, 0, 0, 100, 52);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiButton1.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.uiButton1.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40F, 50F, Resco.Drawing.FillDirection.Vertical);
            this.uiButton1.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Stretch;
            this.uiButton1.RoundedCornerRadius = 3;
            this.uiButton1.TabIndex = 8;
            this.uiButton1.Text = "Usuarios";
            this.uiButton1.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
            this.uiButton1.TextImageSpacing = -3;
            this.uiButton1.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButton1_Click_1);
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
            this.toolbarItem1.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.Custom;
            this.toolbarItem1.Name = "toolbarItem1";
            this.toolbarItem1.StretchImage = true;
            this.toolbarItem1.Text = "Salir";
            this.toolbarItem1.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.Image;
            // 
            // toolbarItem2
            // 
            this.toolbarItem2.BackColor = System.Drawing.Color.Transparent;
            this.toolbarItem2.CustomSize = new System.Drawing.Size(40, 28);
            this.toolbarItem2.ForeColor = System.Drawing.Color.White;
            this.toolbarItem2.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem2.ImagePressed")));
            this.toolbarItem2.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.Custom;
            this.toolbarItem2.Name = "toolbarItem2";
            this.toolbarItem2.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.Image;
            // 
            // toolbarItem3
            // 
            this.toolbarItem3.BackColor = System.Drawing.Color.Transparent;
            this.toolbarItem3.CustomSize = new System.Drawing.Size(100, 28);
            this.toolbarItem3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.toolbarItem3.ForeColor = System.Drawing.Color.White;
            this.toolbarItem3.ImageAlignment = Resco.Controls.CommonControls.Alignment.MiddleLeft;
            this.toolbarItem3.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem3.ImagePressed")));
            this.toolbarItem3.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.Custom;
            this.toolbarItem3.Name = "toolbarItem3";
            this.toolbarItem3.StretchImage = true;
            this.toolbarItem3.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.Image;
            // 
            // panelControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl1);
            this.Controls.Add(this.menu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "panelControl";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.panel_menu_KeyDown);
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
