/*
 * Asks the user whether a scanned code that is not in the product catalog should be saved as a
 * forced code, and collects a short description for it. The constructor puts the scanned code into
 * the prompt. The Aceptar handler stores the description in a static field before closing with OK,
 * so the caller reads it after ShowDialog returns. Cancelar closes with Cancel. The toolbar and
 * keyboard handlers only show or hide the Windows CE soft keyboard.
 */
using System;
using System.Windows.Forms;

using Resco.Controls.CommonControls;
using Resco.Controls.OutlookControls;
using Resco.Controls.SmartGrid;
using Resco.UIElements;
using Resco.Drawing;

namespace SSMWM
{
    public class CodigoForzadoNuevo : Resco.Controls.CommonControls.NonFullscreenForm
    {
        private ConexionBD llamaSQLCE;
        private ConexionBD llamaMySQL;

        /// <summary>
        /// Static, so these values outlive the dialog and are shared by every instance of it rather
        /// than held per form.
        /// </summary>
        public static String id_codigo_forzado = null;
        /// <summary>
        /// Set only by the Aceptar handler, just before DialogResult becomes OK; after a cancel it
        /// still holds whatever an earlier dialog left in it.
        /// </summary>
        public static String nombre_codigo_forzado = null;

        String codigo_recibido;

        private System.ComponentModel.IContainer components;

        public CodigoForzadoNuevo(String codigo_leido)
        {
            InitializeComponent();

            llamaSQLCE = new ConexionBD();
            llamaMySQL = new ConexionBD();

            this.codigo_recibido = codigo_leido;
            // The scanned code goes into the prompt as received; the label's designer text "-" is
            // always overwritten here.
            this.lblInstrucciones.Text = "El código " + this.codigo_recibido + " no está registrado en el catálogo de productos.\n¿Deseas agregarle una descripción breve y guardarlo como código forzado?";

            // Puts the caret in the description box so the user can type straight away.
            this.txtDato.Focus();
        }

        /* EVENTOS BOTONES */
        #region Eventos
        private void btnCancelar_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void btnTeclado_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            // Both branches refocus the text box, so keystrokes from the keyboard that was just
            // shown still reach the description.
            if (teclado.Enabled == false)
            {
                teclado.Enabled = true;
                this.txtDato.Focus();
            }
            else
            {
                teclado.Enabled = false;
                this.txtDato.Focus();
            }
        }

        private void menu_SelectionChanged_1(object sender, EventArgs e)
        {
            // Index 1 is the second item added to the menu, toolbarItem5, the one with the
            // keyboard icon; selecting the other items does nothing here.
            if (menu.SelectedIndex == 1)
            {
                if (teclado.Enabled == false)
                {
                    teclado.Enabled = true;
                }
                else
                {
                    teclado.Enabled = false;
                }
            }
        }
        #endregion

        private void btn_guardar_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            // Empty or whitespace-only input falls back to the default name instead of storing a
            // blank.
            if (String.IsNullOrEmpty(this.txtDato.Text.Trim()))
            {
                CodigoForzadoNuevo.nombre_codigo_forzado = "Código forzado";
            }
            else
            {
                // Single quotes are doubled as SQL string literals require, so pan 'dulce' becomes
                // pan ''dulce''; the trim runs after the replace.
                CodigoForzadoNuevo.nombre_codigo_forzado = this.txtDato.Text.Replace("'", "''").Trim();
            }
            
            // Hides the on-screen keyboard before closing, as cancel does.
            teclado.Enabled = false;
            // Assigning DialogResult closes the modal form and makes ShowDialog return OK.
            DialogResult = DialogResult.OK;
        }

        private void btn_cancelar_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            teclado.Enabled = false;

            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CodigoForzadoNuevo));
            this.uiElementPanelControl1 = new Resco.UIElements.Controls.UIElementPanelControl();
            this.lblInstrucciones = new Resco.UIElements.UILabel();
            this.txtDato = new Resco.UIElements.UITextBox();
            this.uiTextBoxButton1 = new Resco.UIElements.UITextBoxButton();
            this.btn_cancelar = new Resco.UIElements.UIButton();
            this.btn_guardar = new Resco.UIElements.UIButton();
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
            this.uiElementPanelControl1.BackColor = System.Drawing.Color.Silver;
            this.uiElementPanelControl1.Children.Add(this.lblInstrucciones);
            this.uiElementPanelControl1.Children.Add(this.txtDato);
            this.uiElementPanelControl1.Children.Add(this.btn_cancelar);
            this.uiElementPanelControl1.Children.Add(this.btn_guardar);
            this.uiElementPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            this.uiElementPanelControl1.Size = new System.Drawing.Size(230, 219);
            this.uiElementPanelControl1.TabIndex = 1;
            // 
            // lblInstrucciones
            // 
            this.lblInstrucciones.AutoSize = false;
            this.lblInstrucciones.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular);
            this.lblInstrucciones.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(249)), ((System.Byte)(49)), ((System.Byte)(28)));
            this.lblInstrucciones.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Top, 8, 3, 217, 0, 213, 59);
            this.lblInstrucciones.Name = "lblInstrucciones";
            this.lblInstrucciones.TabIndex = 2;
            this.lblInstrucciones.Text = "-";
            this.lblInstrucciones.TextAlignment = Resco.Drawing.Alignment.BottomRight;
            // 
            // txtDato
            // 
            this.txtDato.Buttons.Add(this.uiTextBoxButton1);
            this.txtDato.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.txtDato.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 8, 66, 0, 0, 213, 80);
            this.txtDato.MaxLength = 100;
            this.txtDato.Multiline = true;
            this.txtDato.Name = "txtDato";
            this.txtDato.RoundedCornerRadius = 2;
            this.txtDato.TabIndex = 1;
            // 
            // uiTextBoxButton1
            // 
            this.uiTextBoxButton1.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton1.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.BorderThickness = 0;
            this.uiTextBoxButton1.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton1.Name = "uiTextBoxButton1";
            this.uiTextBoxButton1.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton1.StateIcon = Resco.UIElements.StateIcon.Clear;
            this.uiTextBoxButton1.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.NotEmpty;
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.AutoEllipsis = true;
            this.btn_cancelar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn_cancelar.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, Resco.Drawing.FillDirection.Vertical);
            this.btn_cancelar.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            this.btn_cancelar.BorderColor = System.Drawing.Color.DimGray;
            this.btn_cancelar.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.btn_cancelar.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.btn_cancelar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.btn_cancelar.ForeColor = System.Drawing.Color.Black;
            this.btn_cancelar.Image = ImageManager1.GetImage("Botones.icons8-back-16");
            this.btn_cancelar.IsFocusable = false;
            this.btn_cancelar.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 68, 154, 0, 0, 72, 24);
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
            // btn_guardar
            // 
            this.btn_guardar.AutoEllipsis = true;
            this.btn_guardar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn_guardar.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, Resco.Drawing.FillDirection.Vertical);
            this.btn_guardar.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            this.btn_guardar.BorderColor = System.Drawing.Color.DimGray;
            this.btn_guardar.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.btn_guardar.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.btn_guardar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.btn_guardar.ForeColor = System.Drawing.Color.Black;
            this.btn_guardar.Image = ImageManager1.GetImage("Botones.icons8-check-16");
            this.btn_guardar.IsFocusable = false;
            this.btn_guardar.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 149, 154, 0, 0, 72, 24);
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
            // menu
            // 
            this.menu.ArrowsTransparency = ((byte)(140));
            this.menu.BackgroundImage = ((System.Drawing.Bitmap)(resources.GetObject("menu.BackgroundImage")));
            this.menu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.menu.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.menu.Items.Add(this.toolbarItem4);
            this.menu.Items.Add(this.toolbarItem5);
            this.menu.Items.Add(this.toolbarItem6);
            this.menu.Location = new System.Drawing.Point(0, 184);
            this.menu.Name = "menu";
            this.menu.Size = new System.Drawing.Size(230, 35);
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
            this.toolbarItem4.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.Custom;
            this.toolbarItem4.Name = "toolbarItem4";
            this.toolbarItem4.StretchImage = true;
            this.toolbarItem4.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.HighlightWhenPressed;
            // 
            // toolbarItem5
            // 
            this.toolbarItem5.BackColor = System.Drawing.Color.Transparent;
            this.toolbarItem5.CustomSize = new System.Drawing.Size(40, 28);
            this.toolbarItem5.ForeColor = System.Drawing.Color.White;
            this.toolbarItem5.ImageDefault = ImageManager1.GetImage("Botones.icons8-keyboard-16");
            this.toolbarItem5.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem5.ImagePressed")));
            this.toolbarItem5.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.Custom;
            this.toolbarItem5.Name = "toolbarItem5";
            this.toolbarItem5.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.HighlightWhenPressed;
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
            this.toolbarItem6.ImageAlignment = Resco.Controls.CommonControls.Alignment.BottomCenter;
            this.toolbarItem6.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem6.ImagePressed")));
            this.toolbarItem6.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.Custom;
            this.toolbarItem6.Name = "toolbarItem6";
            this.toolbarItem6.StretchImage = true;
            this.toolbarItem6.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.HighlightWhenPressed;
            // 
            // CodigoForzadoNuevo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.DimGray;
            this.CenterFormOnScreen = true;
            this.ClientSize = new System.Drawing.Size(230, 219);
            this.ControlBox = false;
            this.Controls.Add(this.menu);
            this.Controls.Add(this.uiElementPanelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MinimizeBox = false;
            this.Name = "CodigoForzadoNuevo";
            this.Text = "Código forzado";
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControl1;
        private Resco.UIElements.UILabel lblInstrucciones;
        private Resco.UIElements.UITextBox txtDato;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton1;
        /// <summary>
        /// Windows CE soft input panel; Enabled shows or hides the on-screen keyboard.
        /// </summary>
        private Microsoft.WindowsCE.Forms.InputPanel teclado;
        private Resco.Controls.CommonControls.ToolbarControl menu;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem4;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem5;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem6;
        private Resco.UIElements.UIButton btn_cancelar;
        private Resco.UIElements.UIButton btn_guardar;
    }
}
