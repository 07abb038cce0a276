namespace SSMWM
{
    partial class MenuOpcionesImportacion
    {
        private System.ComponentModel.IContainer components;

        private Microsoft.WindowsCE.Forms.InputPanel teclado;
        private System.Windows.Forms.Label lblTotal;
        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControl1;
        private Resco.UIElements.UIRadioButton radioCSV;
        private Resco.UIElements.UIRadioButton radioServidor;
        private Resco.UIElements.UIButton btnAceptar;
        private Resco.UIElements.UIButton btn_cancelar;
        private Resco.UIElements.UILabel lblMensaje;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MenuOpcionesImportacion));
            this.teclado = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.lblTotal = new System.Windows.Forms.Label();
            this.uiElementPanelControl1 = new Resco.UIElements.Controls.UIElementPanelControl();
            this.radioCSV = new Resco.UIElements.UIRadioButton();
            this.radioServidor = new Resco.UIElements.UIRadioButton();
            this.btnAceptar = new Resco.UIElements.UIButton();
            this.btn_cancelar = new Resco.UIElements.UIButton();
            this.lblMensaje = new Resco.UIElements.UILabel();
            this.uiElementPanelControl1.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // lblTotal
            // 
            this.lblTotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            resources.ApplyResources(this.lblTotal, "lblTotal");
            this.lblTotal.ForeColor = System.Drawing.Color.White;
            this.lblTotal.Name = "lblTotal";
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.Children.Add(this.radioCSV);
            this.uiElementPanelControl1.Children.Add(this.radioServidor);
            this.uiElementPanelControl1.Children.Add(this.btnAceptar);
            this.uiElementPanelControl1.Children.Add(this.btn_cancelar);
            this.uiElementPanelControl1.Children.Add(this.lblMensaje);
            resources.ApplyResources(this.uiElementPanelControl1, "uiElementPanelControl1");
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            // 
            // radioCSV
            // 
            this.radioCSV.Checked = true;
            this.radioCSV.Group = "radiosOpciones";
            this.radioCSV.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 9, 7, 0, 0, 194, 28);
            this.radioCSV.Name = "radioCSV";
            this.radioCSV.TabIndex = 11;
            resources.ApplyResources(this.radioCSV, "radioCSV");
            // 
            // radioServidor
            // 
            this.radioServidor.Group = "radiosOpciones";
            this.radioServidor.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 9, 35, 0, 0, 173, 28);
            this.radioServidor.Name = "radioServidor";
            this.radioServidor.TabIndex = 12;
            resources.ApplyResources(this.radioServidor, "radioServidor");
            this.radioServidor.CheckedChanged += new System.EventHandler(this.radioServidor_CheckedChanged);
            // 
            // btnAceptar
            // 
            this.btnAceptar.AutoEllipsis = true;
            this.btnAceptar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAceptar.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, Resco.Drawing.FillDirection.Horizontal);
            this.btnAceptar.BackgroundImageLayout = Resco.UIElements.ImageLayout.Center;
            this.btnAceptar.BorderColor = System.Drawing.Color.DimGray;
            this.btnAceptar.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnAceptar.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnAceptar, "btnAceptar");
            this.btnAceptar.ForeColor = System.Drawing.Color.Black;
            this.btnAceptar.Image = ImageManager1.GetImage("Botones.icons8-check-16");
            this.btnAceptar.IsFocusable = false;
            this.btnAceptar.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 149, 132, 0, 0, 72, 24);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.btnAceptar.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnAceptar.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.Horizontal);
            this.btnAceptar.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Zoom;
            this.btnAceptar.RoundedCornerRadius = 3;
            this.btnAceptar.TabIndex = 8;
            this.btnAceptar.Click += new Resco.UIElements.UIMouseEventHandler(this.btnAceptar_Click);
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.AutoEllipsis = true;
            this.btn_cancelar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn_cancelar.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, Resco.Drawing.FillDirection.Horizontal);
            this.btn_cancelar.BackgroundImageLayout = Resco.UIElements.ImageLayout.Center;
            this.btn_cancelar.BorderColor = System.Drawing.Color.DimGray;
            this.btn_cancelar.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn_cancelar.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btn_cancelar, "btn_cancelar");
            this.btn_cancelar.ForeColor = System.Drawing.Color.Black;
            this.btn_cancelar.Image = ImageManager1.GetImage("Botones.icons8-undo-16");
            this.btn_cancelar.IsFocusable = false;
            this.btn_cancelar.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 67, 132, 0, 0, 72, 24);
            this.btn_cancelar.Name = "btn_cancelar";
            this.btn_cancelar.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.btn_cancelar.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btn_cancelar.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.Horizontal);
            this.btn_cancelar.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Zoom;
            this.btn_cancelar.RoundedCornerRadius = 3;
            this.btn_cancelar.TabIndex = 8;
            this.btn_cancelar.TabStop = false;
            this.btn_cancelar.Click += new Resco.UIElements.UIMouseEventHandler(this.btn_cancelar_Click_1);
            // 
            // lblMensaje
            // 
            this.lblMensaje.AutoSize = false;
            this.lblMensaje.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblMensaje.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblMensaje.BorderThickness = 1;
            resources.ApplyResources(this.lblMensaje, "lblMensaje");
            this.lblMensaje.ImageAlignment = Resco.Drawing.Alignment.MiddleLeft;
            this.lblMensaje.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Top, 34, 63, 30, 0, 212, 62);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.TabIndex = 13;
            this.lblMensaje.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
            this.lblMensaje.Visible = false;
            // 
            // MenuOpcionesImportacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl1);
            this.Controls.Add(this.lblTotal);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MinimizeBox = false;
            this.Name = "menuOpcionesImportacion";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.inventarios_lista_Closing);
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
