/*
 * Shows a small borderless dialog where a quantity is typed with on-screen digit buttons and then
 * confirmed or cancelled. The entry box is read-only, so text changes only through the digit
 * handlers or its built-in backspace button. Aceptar checks the text and stores the value in a
 * static field before closing with OK. Cancelar closes without touching that field. Callers must
 * check the dialog result before reading the stored quantity.
 */
using System.Windows.Forms;
using Resco.UIElements;
using Resco.Controls.CommonControls;
using Resco.UIElements.Controls;
using System;
using System.Media;

namespace SSMWM {
    public class tecladoNumerico : NonFullscreenForm {

        /// <summary>
        /// Written only by btnAceptar_Click after every check passes. Being static, it outlives the
        /// dialog and is shared by all instances, so after a Cancel it still holds the last
        /// accepted quantity.
        /// </summary>
        public static decimal cantidad_capturada;

        private System.ComponentModel.IContainer components = null;
        private UIElementPanelControl uiElementPanelControl1;
        private UIButton btnCancelar;
        private UIButton btnAceptar;
        private UITextBox lblMensaje;
        private UITextBox txtCantidad;
        private UITextBoxButton uiTextBoxButton1;
        private UIButton btn1;
        private UIButton btn2;
        private UIButton btn3;
        private UIButton btn4;
        private UIButton btn5;
        private UIButton btn6;
        private UIButton btn8;
        private UIButton btn7;
        private UIButton btn9;
        private UIButton btn0;

        public tecladoNumerico() {
            InitializeComponent();
        }

        /// <summary>
        /// Each digit handler appends its digit to the end, refocuses the box and puts the caret
        /// after the last character. Leading zeros are kept, so pressing 0, 0, 7 gives "007", which
        /// parses to 7.
        /// </summary>
        private void btn1_Click_1(object sender, UIMouseEventArgs e) {
            this.txtCantidad.Text = this.txtCantidad.Text + "1";
            this.txtCantidad.Focus();
            this.txtCantidad.Select(this.txtCantidad.Text.Length, 0);
        }

        private void btn0_Click(object sender, UIMouseEventArgs e) {
            this.txtCantidad.Text = this.txtCantidad.Text + "0";
            this.txtCantidad.Focus();
            this.txtCantidad.Select(this.txtCantidad.Text.Length, 0);
        }

        private void btn9_Click(object sender, UIMouseEventArgs e) {
            this.txtCantidad.Text = this.txtCantidad.Text + "9";
            this.txtCantidad.Focus();
            this.txtCantidad.Select(this.txtCantidad.Text.Length, 0);
        }

        private void btn8_Click(object sender, UIMouseEventArgs e) {
            this.txtCantidad.Text = this.txtCantidad.Text + "8";
            this.txtCantidad.Focus();
            this.txtCantidad.Select(this.txtCantidad.Text.Length, 0);
        }

        private void btn7_Click(object sender, UIMouseEventArgs e) {
            this.txtCantidad.Text = this.txtCantidad.Text + "7";
            this.txtCantidad.Focus();
            this.txtCantidad.Select(this.txtCantidad.Text.Length, 0);
        }

        private void btn6_Click(object sender, UIMouseEventArgs e) {
            this.txtCantidad.Text = this.txtCantidad.Text + "6";
            this.txtCantidad.Focus();
            this.txtCantidad.Select(this.txtCantidad.Text.Length, 0);
        }

        private void btn5_Click(object sender, UIMouseEventArgs e) {
            this.txtCantidad.Text = this.txtCantidad.Text + "5";
            this.txtCantidad.Focus();
            this.txtCantidad.Select(this.txtCantidad.Text.Length, 0);
        }

        private void btn4_Click(object sender, UIMouseEventArgs e) {
            this.txtCantidad.Text = this.txtCantidad.Text + "4";
            this.txtCantidad.Focus();
            this.txtCantidad.Select(this.txtCantidad.Text.Length, 0);
        }

        private void btn3_Click(object sender, UIMouseEventArgs e) {
            this.txtCantidad.Text = this.txtCantidad.Text + "3";
            this.txtCantidad.Focus();
            this.txtCantidad.Select(this.txtCantidad.Text.Length, 0);
        }

        private void btn2_Click(object sender, UIMouseEventArgs e) {
            this.txtCantidad.Text = this.txtCantidad.Text + "2";
            this.txtCantidad.Focus();
            this.txtCantidad.Select(this.txtCantidad.Text.Length, 0);
        }

        private void btnAceptar_Click(object sender, UIMouseEventArgs e) {

            // Checked before parsing so an empty box gets its own message. Each refusal writes to
            // lblMensaje, plays the asterisk sound and returns without setting DialogResult, so
            // the dialog stays open for correction.
            if (string.IsNullOrEmpty(this.txtCantidad.Text)) {
                this.lblMensaje.Text = "Captura la cantidad para continuar";
                SystemSounds.Asterisk.Play();
                return;
            }

            // Digits only, so "000" parses to 0. A run of digits too long for decimal is refused.
            // The value is stored only once accepted, so a refused entry keeps the previous one.
            decimal cantidad;
            if (!decimal.TryParse(this.txtCantidad.Text.Trim(), out cantidad)) {
                this.lblMensaje.Text = "La cantidad es demasiado grande";
                SystemSounds.Asterisk.Play();
                return;
            }
            // An entry of only zeros parses without error and is refused here.
            if (cantidad == 0) {
                this.lblMensaje.Text = "La cantidad debe ser mayor a cero";
                SystemSounds.Asterisk.Play();
                return;
            }
            cantidad_capturada = cantidad;

            // Setting DialogResult on a dialog shown modally closes it and returns OK to the
            // caller of ShowDialog.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Leaves cantidad_capturada unchanged, so a caller that ignores the result would read a
        /// stale or default value.
        /// </summary>
        private void btnCancelar_Click(object sender, UIMouseEventArgs e) {
            this.DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Element layout is suspended while the controls are built and resumed at the end. The
        /// message band and entry box are read-only, Cancelar is not focusable, and each digit
        /// button is wired to the handler named for it, with btn1 using btn1_Click_1.
        /// </summary>
        private void InitializeComponent() {
            this.uiElementPanelControl1 = new Resco.UIElements.Controls.UIElementPanelControl();
            this.btnCancelar = new Resco.UIElements.UIButton();
            this.btnAceptar = new Resco.UIElements.UIButton();
            this.lblMensaje = new Resco.UIElements.UITextBox();
            this.txtCantidad = new Resco.UIElements.UITextBox();
            this.uiTextBoxButton1 = new Resco.UIElements.UITextBoxButton();
            this.btn1 = new Resco.UIElements.UIButton();
            this.btn2 = new Resco.UIElements.UIButton();
            this.btn3 = new Resco.UIElements.UIButton();
            this.btn4 = new Resco.UIElements.UIButton();
            this.btn5 = new Resco.UIElements.UIButton();
            this.btn6 = new Resco.UIElements.UIButton();
            this.btn8 = new Resco.UIElements.UIButton();
            this.btn7 = new Resco.UIElements.UIButton();
            this.btn9 = new Resco.UIElements.UIButton();
            this.btn0 = new Resco.UIElements.UIButton();
            this.uiElementPanelControl1.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.BackColor = System.Drawing.Color.DimGray;
            this.uiElementPanelControl1.Children.Add(this.btnCancelar);
            this.uiElementPanelControl1.Children.Add(this.btnAceptar);
            this.uiElementPanelControl1.Children.Add(this.lblMensaje);
            this.uiElementPanelControl1.Children.Add(this.txtCantidad);
            this.uiElementPanelControl1.Children.Add(this.btn1);
            this.uiElementPanelControl1.Children.Add(this.btn2);
            this.uiElementPanelControl1.Children.Add(this.btn3);
            this.uiElementPanelControl1.Children.Add(this.btn4);
            this.uiElementPanelControl1.Children.Add(this.btn5);
            this.uiElementPanelControl1.Children.Add(this.btn6);
            this.uiElementPanelControl1.Children.Add(this.btn8);
            this.uiElementPanelControl1.Children.Add(this.btn7);
            this.uiElementPanelControl1.Children.Add(this.btn9);
            this.uiElementPanelControl1.Children.Add(this.btn0);
            this.uiElementPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            this.uiElementPanelControl1.Size = new System.Drawing.Size(224, 210);
            // 
            // btnCancelar
            // 
            this.btnCancelar.AutoEllipsis = true;
            this.btnCancelar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancelar.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, System.Drawing.Color.Gray, 40, 50, Resco.Drawing.FillDirection.TopToBottom);
            this.btnCancelar.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            this.btnCancelar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnCancelar.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnCancelar.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.btnCancelar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnCancelar.ForeColor = System.Drawing.Color.Black;
            this.btnCancelar.Image = SSMWM.ImageManager1.GetImage("Botones.icons8-undo-16");
            this.btnCancelar.IsFocusable = false;
            this.btnCancelar.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Top, 0, 175, 115, 0, 98, 30);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.btnCancelar.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnCancelar.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.TopToBottom);
            this.btnCancelar.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Stretch;
            this.btnCancelar.RoundedCornerRadius = 3;
            this.btnCancelar.TabIndex = 3;
            this.btnCancelar.TabStop = false;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new Resco.UIElements.UIMouseEventHandler(this.btnCancelar_Click);
            // 
            // btnAceptar
            // 
            this.btnAceptar.AutoEllipsis = true;
            this.btnAceptar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAceptar.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, System.Drawing.Color.Gray, 40, 50, Resco.Drawing.FillDirection.TopToBottom);
            this.btnAceptar.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            this.btnAceptar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnAceptar.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnAceptar.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.btnAceptar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnAceptar.ForeColor = System.Drawing.Color.Black;
            this.btnAceptar.Image = SSMWM.ImageManager1.GetImage("Botones.icons8-check-16");
            this.btnAceptar.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Top, 0, 175, 8, 0, 98, 30);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.btnAceptar.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnAceptar.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.TopToBottom);
            this.btnAceptar.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Stretch;
            this.btnAceptar.RoundedCornerRadius = 3;
            this.btnAceptar.TabIndex = 2;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new Resco.UIElements.UIMouseEventHandler(this.btnAceptar_Click);
            // 
            // lblMensaje
            // 
            this.lblMensaje.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblMensaje.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblMensaje.ForeColor = System.Drawing.Color.White;
            this.lblMensaje.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 0, 34, 0, 0, 224, 18);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.ReadOnly = true;
            this.lblMensaje.TabIndex = 4;
            this.lblMensaje.TextAlignment = Resco.Drawing.Alignment.Left;
            // 
            // txtCantidad
            // 
            this.txtCantidad.Buttons.Add(this.uiTextBoxButton1);
            this.txtCantidad.DefaultTextFont = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtCantidad.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 14, 6, 0, 0, 197, 26);
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.ReadOnly = true;
            this.txtCantidad.TabIndex = 5;
            this.txtCantidad.TabStop = false;
            // 
            // uiTextBoxButton1
            // 
            this.uiTextBoxButton1.Action = Resco.UIElements.TextBoxAction.Backspace;
            this.uiTextBoxButton1.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.BorderThickness = 0;
            this.uiTextBoxButton1.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton1.Name = "uiTextBoxButton1";
            this.uiTextBoxButton1.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton1.StateIcon = Resco.UIElements.StateIcon.Active;
            this.uiTextBoxButton1.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.Both;
            // 
            // btn1
            // 
            this.btn1.AutoEllipsis = true;
            this.btn1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn1.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, System.Drawing.Color.Gray, 40, 50, Resco.Drawing.FillDirection.TopToBottom);
            this.btn1.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            this.btn1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn1.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn1.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.btn1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btn1.ForeColor = System.Drawing.Color.Black;
            this.btn1.ImageAlignment = Resco.Drawing.Alignment.BottomRight;
            this.btn1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Top, 0, 55, 142, 0, 32, 28);
            this.btn1.Name = "btn1";
            this.btn1.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.btn1.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btn1.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.TopToBottom);
            this.btn1.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Stretch;
            this.btn1.RoundedCornerRadius = 3;
            this.btn1.TabIndex = 2;
            this.btn1.Text = "1";
            this.btn1.Click += new Resco.UIElements.UIMouseEventHandler(this.btn1_Click_1);
            // 
            // btn2
            // 
            this.btn2.AutoEllipsis = true;
            this.btn2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn2.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, System.Drawing.Color.Gray, 40, 50, Resco.Drawing.FillDirection.TopToBottom);
            this.btn2.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            this.btn2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn2.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn2.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.btn2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btn2.ForeColor = System.Drawing.Color.Black;
            this.btn2.ImageAlignment = Resco.Drawing.Alignment.BottomRight;
            this.btn2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Top, 96, 55, 96, 0, 32, 28);
            this.btn2.Name = "btn2";
            this.btn2.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.btn2.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btn2.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.TopToBottom);
            this.btn2.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Stretch;
            this.btn2.RoundedCornerRadius = 3;
            this.btn2.TabIndex = 2;
            this.btn2.Text = "2";
            this.btn2.Click += new Resco.UIElements.UIMouseEventHandler(this.btn2_Click);
            // 
            // btn3
            // 
            this.btn3.AutoEllipsis = true;
            this.btn3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn3.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, System.Drawing.Color.Gray, 40, 50, Resco.Drawing.FillDirection.TopToBottom);
            this.btn3.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            this.btn3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn3.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn3.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.btn3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btn3.ForeColor = System.Drawing.Color.Black;
            this.btn3.ImageAlignment = Resco.Drawing.Alignment.BottomRight;
            this.btn3.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Top, 0, 55, 51, 0, 32, 28);
            this.btn3.Name = "btn3";
            this.btn3.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.btn3.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btn3.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.TopToBottom);
            this.btn3.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Stretch;
            this.btn3.RoundedCornerRadius = 3;
            this.btn3.TabIndex = 2;
            this.btn3.Text = "3";
            this.btn3.Click += new Resco.UIElements.UIMouseEventHandler(this.btn3_Click);
            // 
            // btn4
            // 
            this.btn4.AutoEllipsis = true;
            this.btn4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn4.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, System.Drawing.Color.Gray, 40, 50, Resco.Drawing.FillDirection.TopToBottom);
            this.btn4.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            this.btn4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn4.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn4.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.btn4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btn4.ForeColor = System.Drawing.Color.Black;
            this.btn4.ImageAlignment = Resco.Drawing.Alignment.BottomRight;
            this.btn4.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Top, 0, 85, 142, 0, 32, 28);
            this.btn4.Name = "btn4";
            this.btn4.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.btn4.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btn4.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.TopToBottom);
            this.btn4.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Stretch;
            this.btn4.RoundedCornerRadius = 3;
            this.btn4.TabIndex = 2;
            this.btn4.Text = "4";
            this.btn4.Click += new Resco.UIElements.UIMouseEventHandler(this.btn4_Click);
            // 
            // btn5
            // 
            this.btn5.AutoEllipsis = true;
            this.btn5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn5.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, System.Drawing.Color.Gray, 40, 50, Resco.Drawing.FillDirection.TopToBottom);
            this.btn5.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            this.btn5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn5.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn5.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.btn5.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btn5.ForeColor = System.Drawing.Color.Black;
            this.btn5.ImageAlignment = Resco.Drawing.Alignment.BottomRight;
            this.btn5.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Top, 96, 85, 96, 0, 32, 28);
            this.btn5.Name = "btn5";
            this.btn5.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.btn5.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btn5.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.TopToBottom);
            this.btn5.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Stretch;
            this.btn5.RoundedCornerRadius = 3;
            this.btn5.TabIndex = 2;
            this.btn5.Text = "5";
            this.btn5.Click += new Resco.UIElements.UIMouseEventHandler(this.btn5_Click);
            // 
            // btn6
            // 
            this.btn6.AutoEllipsis = true;
            this.btn6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn6.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, System.Drawing.Color.Gray, 40, 50, Resco.Drawing.FillDirection.TopToBottom);
            this.btn6.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            this.btn6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn6.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn6.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.btn6.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btn6.ForeColor = System.Drawing.Color.Black;
            this.btn6.ImageAlignment = Resco.Drawing.Alignment.BottomRight;
            this.btn6.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Top, 0, 85, 51, 0, 32, 28);
            this.btn6.Name = "btn6";
            this.btn6.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.btn6.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btn6.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.TopToBottom);
            this.btn6.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Stretch;
            this.btn6.RoundedCornerRadius = 3;
            this.btn6.TabIndex = 2;
            this.btn6.Text = "6";
            this.btn6.Click += new Resco.UIElements.UIMouseEventHandler(this.btn6_Click);
            // 
            // btn8
            // 
            this.btn8.AutoEllipsis = true;
            this.btn8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn8.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, System.Drawing.Color.Gray, 40, 50, Resco.Drawing.FillDirection.TopToBottom);
            this.btn8.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            this.btn8.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn8.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn8.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.btn8.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btn8.ForeColor = System.Drawing.Color.Black;
            this.btn8.ImageAlignment = Resco.Drawing.Alignment.BottomRight;
            this.btn8.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Top, 96, 115, 96, 0, 32, 28);
            this.btn8.Name = "btn8";
            this.btn8.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.btn8.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btn8.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.TopToBottom);
            this.btn8.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Stretch;
            this.btn8.RoundedCornerRadius = 3;
            this.btn8.TabIndex = 2;
            this.btn8.Text = "8";
            this.btn8.Click += new Resco.UIElements.UIMouseEventHandler(this.btn8_Click);
            // 
            // btn7
            // 
            this.btn7.AutoEllipsis = true;
            this.btn7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn7.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, System.Drawing.Color.Gray, 40, 50, Resco.Drawing.FillDirection.TopToBottom);
            this.btn7.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            this.btn7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn7.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn7.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.btn7.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btn7.ForeColor = System.Drawing.Color.Black;
            this.btn7.ImageAlignment = Resco.Drawing.Alignment.BottomRight;
            this.btn7.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Top, 0, 115, 142, 0, 32, 28);
            this.btn7.Name = "btn7";
            this.btn7.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.btn7.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btn7.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.TopToBottom);
            this.btn7.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Stretch;
            this.btn7.RoundedCornerRadius = 3;
            this.btn7.TabIndex = 2;
            this.btn7.Text = "7";
            this.btn7.Click += new Resco.UIElements.UIMouseEventHandler(this.btn7_Click);
            // 
            // btn9
            // 
            this.btn9.AutoEllipsis = true;
            this.btn9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn9.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, System.Drawing.Color.Gray, 40, 50, Resco.Drawing.FillDirection.TopToBottom);
            this.btn9.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            this.btn9.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn9.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn9.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.btn9.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btn9.ForeColor = System.Drawing.Color.Black;
            this.btn9.ImageAlignment = Resco.Drawing.Alignment.BottomRight;
            this.btn9.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Top, 0, 115, 51, 0, 32, 28);
            this.btn9.Name = "btn9";
            this.btn9.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.btn9.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btn9.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.TopToBottom);
            this.btn9.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Stretch;
            this.btn9.RoundedCornerRadius = 3;
            this.btn9.TabIndex = 2;
            this.btn9.Text = "9";
            this.btn9.Click += new Resco.UIElements.UIMouseEventHandler(this.btn9_Click);
            // 
            // btn0
            // 
            this.btn0.AutoEllipsis = true;
            this.btn0.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn0.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, System.Drawing.Color.Gray, 40, 50, Resco.Drawing.FillDirection.TopToBottom);
            this.btn0.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            this.btn0.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn0.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn0.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.btn0.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btn0.ForeColor = System.Drawing.Color.Black;
            this.btn0.ImageAlignment = Resco.Drawing.Alignment.BottomRight;
            this.btn0.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Top, 96, 145, 96, 0, 32, 28);
            this.btn0.Name = "btn0";
            this.btn0.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.btn0.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btn0.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.TopToBottom);
            this.btn0.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Stretch;
            this.btn0.RoundedCornerRadius = 3;
            this.btn0.TabIndex = 2;
            this.btn0.Text = "0";
            this.btn0.Click += new Resco.UIElements.UIMouseEventHandler(this.btn0_Click);
            // 
            // tecladoNumerico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.CenterFormOnScreen = true;
            this.ClientSize = new System.Drawing.Size(224, 210);
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MinimizeBox = false;
            this.Name = "tecladoNumerico";
            this.Text = "Teclado numérico";
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.ResumeLayout(false);

        }
    }
}
