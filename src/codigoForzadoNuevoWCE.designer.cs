using System;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;

namespace SSMWM
{
    partial class CodigoForzadoNuevoWCE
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CodigoForzadoNuevoWCE));
            this.uiElementPanelControl1 = new Resco.UIElements.Controls.UIElementPanelControl();
            this.lblInstrucciones = new Resco.UIElements.UILabel();
            this.txtDato = new Resco.UIElements.UITextBox();
            this.uiTextBoxButton1 = new Resco.UIElements.UITextBoxButton();
            this.btnGuardar = new Resco.UIElements.UIButton();
            this.uiButton1 = new Resco.UIElements.UIButton();
            this.teclado = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.menu = new Resco.Controls.CommonControls.ToolbarControl();
            this.toolbarItem4 = new Resco.Controls.CommonControls.ToolbarItem();
            this.toolbarItem5 = new Resco.Controls.CommonControls.ToolbarItem();
            this.toolbarItem6 = new Resco.Controls.CommonControls.ToolbarItem();
            this.uiElementPanelControl1.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.BackColor = System.Drawing.Color.DimGray;
            this.uiElementPanelControl1.Children.Add(this.lblInstrucciones);
            this.uiElementPanelControl1.Children.Add(this.txtDato);
            this.uiElementPanelControl1.Children.Add(this.btnGuardar);
            this.uiElementPanelControl1.Children.Add(this.uiButton1);
            this.uiElementPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            this.uiElementPanelControl1.Size = new System.Drawing.Size(640, 480);
            this.uiElementPanelControl1.TabIndex = 1;
            this.uiElementPanelControl1.Click += new System.EventHandler(this.uiElementPanelControl1_Click);
            // 
            // lblInstrucciones
            // 
            this.lblInstrucciones.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblInstrucciones.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 9, 4, 0, 0, 5, 15);
            this.lblInstrucciones.Name = "lblInstrucciones";
            this.lblInstrucciones.TabIndex = 2;
            this.lblInstrucciones.Text = "-";
            // 
            // txtDato
            // 
            this.txtDato.Buttons.Add(this.uiTextBoxButton1);
            this.txtDato.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.txtDato.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 8, 66, 0, 0, 213, 96);
            this.txtDato.MaxLength = 100;
            this.txtDato.Multiline = true;
            this.txtDato.Name = "txtDato";
            this.txtDato.TabIndex = 1;
            this.txtDato.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAlmacen_KeyDown);
            // 
            // uiTextBoxButton1
            // 
            this.uiTextBoxButton1.Action = Resco.UIElements.TextBoxAction.ClearText;
            this.uiTextBoxButton1.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.BorderThickness = 0;
            this.uiTextBoxButton1.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton1.Name = "uiTextBoxButton1";
            this.uiTextBoxButton1.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton1.StateIcon = Resco.UIElements.StateIcon.DeleteImage;
            this.uiTextBoxButton1.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhileFocused;
            // 
            // btnGuardar
            // 
            this.btnGuardar.AutoEllipsis = true;
            this.btnGuardar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnGuardar.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, System.Drawing.Color.Gray, 40, 50, Resco.Drawing.FillDirection.ToBottom);
            this.btnGuardar.BackgroundImageLayout = Resco.UIElements.ImageLayout.Scale;
            this.btnGuardar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnGuardar.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnGuardar.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.btnGuardar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.btnGuardar.ForeColor = System.Drawing.Color.Black;
            this.btnGuardar.Image = global::SSMWM.ImageManager1.GetImage("Botones.icons8-check-16");
            this.btnGuardar.ImageAlignment = Resco.Drawing.Alignment.Left;
            this.btnGuardar.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 129, 171, 0, 0, 92, 30);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.btnGuardar.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnGuardar.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.ToBottom);
            this.btnGuardar.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Stretch;
            this.btnGuardar.RoundedCornerRadius = 3;
            this.btnGuardar.TabIndex = 2;
            this.btnGuardar.Text = "Aceptar";
            this.btnGuardar.Click += new Resco.UIElements.UIMouseEventHandler(this.btnGuardar_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.AutoEllipsis = true;
            this.uiButton1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.uiButton1.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, System.Drawing.Color.Gray, 40, 50, Resco.Drawing.FillDirection.ToBottom);
            this.uiButton1.BackgroundImageLayout = Resco.UIElements.ImageLayout.Scale;
            this.uiButton1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.uiButton1.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.uiButton1.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.uiButton1.ForeColor = System.Drawing.Color.Black;
            this.uiButton1.Image = global::SSMWM.ImageManager1.GetImage("Botones.icons8-back-16");
            this.uiButton1.ImageAlignment = Resco.Drawing.Alignment.Left;
            this.uiButton1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 8, 171, 0, 0, 92, 30);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiButton1.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.uiButton1.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.ToBottom);
            this.uiButton1.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Stretch;
            this.uiButton1.RoundedCornerRadius = 3;
            this.uiButton1.TabIndex = 2;
            this.uiButton1.Text = "Cancelar";
            this.uiButton1.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButton1_Click);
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
            this.menu.Location = new System.Drawing.Point(0, 445);
            this.menu.Name = "menu";
            this.menu.Size = new System.Drawing.Size(640, 35);
            this.menu.StretchBackgroundImage = true;
            this.menu.TabIndex = 278;
            this.menu.TabStop = false;
            this.menu.SelectionChanged += new System.EventHandler(this.menu_SelectionChanged_1);
            // 
            // toolbarItem4
            // 
            this.toolbarItem4.BackColor = System.Drawing.Color.Transparent;
            this.toolbarItem4.CustomSize = new System.Drawing.Size(100, 28);
            this.toolbarItem4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.toolbarItem4.ForeColor = System.Drawing.Color.White;
            this.toolbarItem4.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem4.ImagePressed")));
            this.toolbarItem4.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.FitOnText;
            this.toolbarItem4.Name = "toolbarItem4";
            this.toolbarItem4.StretchImage = true;
            this.toolbarItem4.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.OnOff;
            // 
            // toolbarItem5
            // 
            this.toolbarItem5.BackColor = System.Drawing.Color.Transparent;
            this.toolbarItem5.CustomSize = new System.Drawing.Size(40, 28);
            this.toolbarItem5.ForeColor = System.Drawing.Color.White;
            this.toolbarItem5.ImageDefault = global::SSMWM.ImageManager1.GetImage("Botones.icons8-keyboard-16");
            this.toolbarItem5.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem5.ImagePressed")));
            this.toolbarItem5.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.FitOnText;
            this.toolbarItem5.Name = "toolbarItem5";
            this.toolbarItem5.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.OnOff;
            // 
            // toolbarItem6
            // 
            this.toolbarItem6.AutoTransparent = true;
            this.toolbarItem6.BackColor = System.Drawing.Color.Transparent;
            this.toolbarItem6.CustomSize = new System.Drawing.Size(100, 28);
            this.toolbarItem6.FocusedColor = System.Drawing.Color.Transparent;
            this.toolbarItem6.FocusedForeColor = System.Drawing.Color.White;
            this.toolbarItem6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.toolbarItem6.ForeColor = System.Drawing.Color.White;
            this.toolbarItem6.ImageAlignment = Resco.Controls.CommonControls.Alignment.LeftCenter;
            this.toolbarItem6.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem6.ImagePressed")));
            this.toolbarItem6.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.FitOnText;
            this.toolbarItem6.Name = "toolbarItem6";
            this.toolbarItem6.StretchImage = true;
            this.toolbarItem6.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.OnOff;
            // 
            // codigoForzadoNuevoWCE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.menu);
            this.Controls.Add(this.uiElementPanelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MinimizeBox = false;
            this.Name = "codigoForzadoNuevoWCE";
            this.Text = "Código forzado";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControl1;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton1;
        private Microsoft.WindowsCE.Forms.InputPanel teclado;
        private Resco.UIElements.UILabel lblInstrucciones;
        private Resco.UIElements.UITextBox txtDato;
        private Resco.Controls.CommonControls.ToolbarControl menu;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem4;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem5;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem6;
        private Resco.UIElements.UIButton btnGuardar;
        private Resco.UIElements.UIButton uiButton1;
    }
}
