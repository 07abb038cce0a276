namespace SSMWM
{
    partial class EtiquetasNumero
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
            this.uiElementPanelControl1 = new Resco.UIElements.Controls.UIElementPanelControl();
            this.txtCantidad = new Resco.UIElements.UINumericUpDown();
            this.uiLabel2 = new Resco.UIElements.UILabel();
            this.btn_guardar = new Resco.UIElements.UIButton();
            this.btn_cancelar = new Resco.UIElements.UIButton();
            this.label1 = new System.Windows.Forms.Label();
            this.uiElementPanelControl1.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.BackColor = System.Drawing.Color.Silver;
            this.uiElementPanelControl1.Children.Add(this.txtCantidad);
            this.uiElementPanelControl1.Children.Add(this.uiLabel2);
            this.uiElementPanelControl1.Children.Add(this.btn_guardar);
            this.uiElementPanelControl1.Children.Add(this.btn_cancelar);
            this.uiElementPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            this.uiElementPanelControl1.Size = new System.Drawing.Size(224, 137);
            this.uiElementPanelControl1.TabIndex = 1;
            // 
            // txtCantidad
            // 
            this.txtCantidad.AutoUpdateValue = true;
            this.txtCantidad.DecimalPlaces = 0;
            this.txtCantidad.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.txtCantidad.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 68, 44, 64, 0, 92, 23);
            this.txtCantidad.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.txtCantidad.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.NoneText = "";
            this.txtCantidad.TabIndex = 1;
            this.txtCantidad.TextAlignment = Resco.Drawing.Alignment.TopLeft;
            this.txtCantidad.UpDownAlign = Resco.UIElements.UpDownAlignment.Right;
            this.txtCantidad.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtCantidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCantidad_KeyDown);
            // 
            // uiLabel2
            // 
            this.uiLabel2.ForeColor = System.Drawing.Color.Black;
            this.uiLabel2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 10, 5, 15, 0, 199, 30);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.TabIndex = 2;
            this.uiLabel2.Text = "Captura la cantidad de etiquetas que deseas imprimir";
            this.uiLabel2.TextAlignment = Resco.Drawing.Alignment.BottomRight;
            // 
            // btn_guardar
            // 
            this.btn_guardar.AutoEllipsis = true;
            this.btn_guardar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn_guardar.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, Resco.Drawing.FillDirection.Vertical);
            this.btn_guardar.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            this.btn_guardar.BorderColor = System.Drawing.Color.DimGray;
            this.btn_guardar.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btn_guardar.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.btn_guardar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.btn_guardar.ForeColor = System.Drawing.Color.Black;
            this.btn_guardar.Image = ImageManager1.GetImage("Botones.icons8-check-16");
            this.btn_guardar.IsFocusable = false;
            this.btn_guardar.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 115, 77, 0, 0, 72, 24);
            this.btn_guardar.Name = "btn_guardar";
            this.btn_guardar.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.btn_guardar.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btn_guardar.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.Vertical);
            this.btn_guardar.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Center;
            this.btn_guardar.RoundedCornerRadius = 3;
            this.btn_guardar.TabIndex = 8;
            this.btn_guardar.TabStop = false;
            this.btn_guardar.Text = "Aceptar";
            this.btn_guardar.Click += new Resco.UIElements.UIMouseEventHandler(this.btn_guardar_Click);
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.AutoEllipsis = true;
            this.btn_cancelar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn_cancelar.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, Resco.Drawing.FillDirection.Vertical);
            this.btn_cancelar.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            this.btn_cancelar.BorderColor = System.Drawing.Color.DimGray;
            this.btn_cancelar.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btn_cancelar.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.btn_cancelar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.btn_cancelar.ForeColor = System.Drawing.Color.Black;
            this.btn_cancelar.Image = ImageManager1.GetImage("Botones.icons8-back-16");
            this.btn_cancelar.IsFocusable = false;
            this.btn_cancelar.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 34, 77, 0, 0, 72, 24);
            this.btn_cancelar.Name = "btn_cancelar";
            this.btn_cancelar.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.btn_cancelar.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btn_cancelar.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.Vertical);
            this.btn_cancelar.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Center;
            this.btn_cancelar.RoundedCornerRadius = 3;
            this.btn_cancelar.TabIndex = 8;
            this.btn_cancelar.TabStop = false;
            this.btn_cancelar.Text = "Cancelar";
            this.btn_cancelar.Click += new Resco.UIElements.UIMouseEventHandler(this.btn_cancelar_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Silver;
            this.label1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(249, 49, 84);
            this.label1.Location = new System.Drawing.Point(0, 117);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(224, 20);
            this.label1.Text = "Máximo hasta 50 etiquetas";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // EtiquetasNumero
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CenterFormOnScreen = true;
            this.ClientSize = new System.Drawing.Size(224, 137);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.uiElementPanelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MinimizeBox = false;
            this.Name = "EtiquetasNumero";
            this.Text = "Impresión de etiquetas";
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.ResumeLayout(false);
        }

        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControl1;
        private Resco.UIElements.UINumericUpDown txtCantidad;
        private Resco.UIElements.UILabel uiLabel2;
        private System.Windows.Forms.Label label1;
        private Resco.UIElements.UIButton btn_guardar;
        private Resco.UIElements.UIButton btn_cancelar;
    }
}
