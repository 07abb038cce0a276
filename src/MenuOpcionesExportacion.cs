/*
 * Dialog that asks whether to export as CSV or to a server. Accept stores the choice in the static
 * exportaCSV. CSV closes the dialog with OK at once. Server opens PanelExportacionServidor modally
 * and closes this dialog with OK or Cancel to match. Callers read exportaCSV after ShowDialog
 * returns.
 */
using Microsoft.WindowsCE.Forms;
using OpenNETCF.Windows.Forms;
using Resco.UIElements;
using Resco.Controls.CommonControls;
using Resco.UIElements.Controls;
using System;
using System.ComponentModel;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Windows.Forms;
using Resco.Drawing;
using System.Runtime.CompilerServices;
using System.Resources;

namespace SSMWM
{
    public class MenuOpcionesExportacion : NonFullscreenForm
    {
        /// <summary>
        /// Static, so it stays readable after the form is disposed. It holds the last Accept choice
        /// and is forced to false on Cancel.
        /// </summary>
        public static bool exportaCSV;
        public MenuOpcionesExportacion()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Subscribed to Closing but empty, so closing is never cancelled here.
        /// </summary>
        private void inventarios_lista_Closing(object sender, CancelEventArgs e)
        {
        }

        private void btnAceptar_Click(object sender, UIMouseEventArgs e)
        {
            exportaCSV = this.radioCSV.Checked;
            if (exportaCSV)
            {                  
                base.DialogResult = DialogResult.OK;
            }
            else
            {
                PanelExportacionServidor panelExportacionServidor = new PanelExportacionServidor();
                // The result is read before Dispose releases the panel. Cancelling the server
                // panel cancels this dialog as well.
                bool dialogResult = panelExportacionServidor.ShowDialog() == DialogResult.OK;
                panelExportacionServidor.Dispose();
                if (dialogResult)
                {
                    base.DialogResult = DialogResult.OK;
                }
                else
                {
                    base.DialogResult = DialogResult.Cancel;
                }
            }          
        }

        private void btn_cancelar_Click_1(object sender, UIMouseEventArgs e)
        {
            exportaCSV = false;
            base.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The warning label shows only while the server option is selected. It starts hidden
        /// because radioCSV is checked by default.
        /// </summary>
        private void radioServidor_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioServidor.Checked)
            {
                this.lblMensaje.Visible = true;
            }
            else
            {
                this.lblMensaje.Visible = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components can be null if InitializeComponent never ran, so the null check avoids an
            // exception during disposal.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::SSMWM.MenuOpcionesExportacion));
            this.teclado = new global::Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.lblTotal = new global::System.Windows.Forms.Label();
            this.uiElementPanelControl1 = new global::Resco.UIElements.Controls.UIElementPanelControl();
            this.radioCSV = new global::Resco.UIElements.UIRadioButton();
            this.radioServidor = new global::Resco.UIElements.UIRadioButton();
            this.btnAceptar = new global::Resco.UIElements.UIButton();
            this.btn_cancelar = new global::Resco.UIElements.UIButton();
            this.lblMensaje = new global::Resco.UIElements.UILabel();
            this.uiElementPanelControl1.SuspendElementLayout();
            base.SuspendLayout();
            this.lblTotal.BackColor = global::System.Drawing.Color.FromArgb(0, 64, 64);
            resources.ApplyResources(this.lblTotal, "lblTotal");
            this.lblTotal.ForeColor = global::System.Drawing.Color.White;
            this.lblTotal.Name = "lblTotal";
            this.uiElementPanelControl1.Children.Add(this.radioCSV);
            this.uiElementPanelControl1.Children.Add(this.radioServidor);
            this.uiElementPanelControl1.Children.Add(this.btnAceptar);
            this.uiElementPanelControl1.Children.Add(this.btn_cancelar);
            this.uiElementPanelControl1.Children.Add(this.lblMensaje);
            resources.ApplyResources(this.uiElementPanelControl1, "uiElementPanelControl1");
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            this.radioCSV.Checked = true;
            this.radioCSV.Group = "radiosOpciones";
            this.radioCSV.Layout = new global::Resco.UIElements.ElementLayout(global::Resco.UIElements.HAlignment.Left, global::Resco.UIElements.VAlignment.Top, 6, 7, 0, 0, 217, 28);
            this.radioCSV.Name = "radioCSV";
            this.radioCSV.TabIndex = 11;
            resources.ApplyResources(this.radioCSV, "radioCSV");
            this.radioServidor.Group = "radiosOpciones";
            this.radioServidor.Layout = new global::Resco.UIElements.ElementLayout(global::Resco.UIElements.HAlignment.Left, global::Resco.UIElements.VAlignment.Top, 6, 35, 0, 0, 129, 28);
            this.radioServidor.Name = "radioServidor";
            this.radioServidor.TabIndex = 12;
            resources.ApplyResources(this.radioServidor, "radioServidor");
            this.radioServidor.CheckedChanged += new global::System.EventHandler(this.radioServidor_CheckedChanged);
            this.btnAceptar.AutoEllipsis = true;
            this.btnAceptar.BackColor = Color.WhiteSmoke;
            this.btnAceptar.BackgroundGradient = new GradientColor(Color.WhiteSmoke, Color.Gainsboro, Color.LightGray, Color.Silver, 40, 50, global::Resco.Drawing.FillDirection.Vertical);
            this.btnAceptar.BackgroundImageLayout = global::Resco.UIElements.ImageLayout.None;
            this.btnAceptar.BorderColor = Color.DimGray;
            this.btnAceptar.DisabledBackground.BorderColor = Color.FromArgb(224, 224, 224);
            this.btnAceptar.FocusedBackground.BorderColor = Color.Transparent;
            resources.ApplyResources(this.btnAceptar, "btnAceptar");
            this.btnAceptar.ForeColor = Color.Black;
            ((UILabel)this.btnAceptar).Image = ImageManager1.GetImage("Botones.icons8-check-16");
            this.btnAceptar.IsFocusable = false;
            this.btnAceptar.Layout = new global::Resco.UIElements.ElementLayout(global::Resco.UIElements.HAlignment.Left, global::Resco.UIElements.VAlignment.Top, 151, 135, 0, 0, 72, 24);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.PressedBackground.BackColor = Color.Transparent;
            this.btnAceptar.PressedBackground.BorderColor = SystemColors.ActiveCaption;
            this.btnAceptar.PressedBackground.Gradient = new GradientColor(Color.Silver, Color.DarkGray, Color.Gray, Color.DimGray, 40, 50, global::Resco.Drawing.FillDirection.Vertical);
            this.btnAceptar.PressedBackground.ImageLayout = global::Resco.UIElements.ImageLayout.Stretch;
            this.btnAceptar.RoundedCornerRadius = 3;
            this.btnAceptar.TabIndex = 8;
            this.btnAceptar.Click += new global::Resco.UIElements.UIMouseEventHandler(this.btnAceptar_Click);
            this.btn_cancelar.AutoEllipsis = true;
            this.btn_cancelar.BackColor = Color.WhiteSmoke;
            this.btn_cancelar.BackgroundGradient = new GradientColor(Color.WhiteSmoke, Color.Gainsboro, Color.LightGray, Color.Silver, 40, 50, global::Resco.Drawing.FillDirection.Vertical);
            this.btn_cancelar.BackgroundImageLayout = global::Resco.UIElements.ImageLayout.None;
            this.btn_cancelar.BorderColor = Color.DimGray;
            this.btn_cancelar.DisabledBackground.BorderColor = Color.FromArgb(224, 224, 224);
            this.btn_cancelar.FocusedBackground.BorderColor = Color.Transparent;
            resources.ApplyResources(this.btn_cancelar, "btn_cancelar");
            this.btn_cancelar.ForeColor = Color.Black;
            ((UILabel)this.btn_cancelar).Image = ImageManager1.GetImage("Botones.icons8-undo-16");
            this.btn_cancelar.IsFocusable = false;
            this.btn_cancelar.Layout = new global::Resco.UIElements.ElementLayout(global::Resco.UIElements.HAlignment.Left, global::Resco.UIElements.VAlignment.Top, 69, 135, 0, 0, 72, 24);
            this.btn_cancelar.Name = "btn_cancelar";
            this.btn_cancelar.PressedBackground.BackColor = Color.Transparent;
            this.btn_cancelar.PressedBackground.BorderColor = SystemColors.ActiveCaption;
            this.btn_cancelar.PressedBackground.Gradient = new GradientColor(Color.Silver, Color.DarkGray, Color.Gray, Color.DimGray, 40, 50, global::Resco.Drawing.FillDirection.Vertical);
            this.btn_cancelar.PressedBackground.ImageLayout = global::Resco.UIElements.ImageLayout.Stretch;
            this.btn_cancelar.RoundedCornerRadius = 3;
            this.btn_cancelar.TabIndex = 8;
            this.btn_cancelar.TabStop = false;
            this.btn_cancelar.Click += new global::Resco.UIElements.UIMouseEventHandler(this.btn_cancelar_Click_1);
            this.lblMensaje.AutoSize = false;
            this.lblMensaje.BackColor = global::System.Drawing.Color.FromArgb(255, 224, 192);
            this.lblMensaje.BorderThickness = 1;
            this.lblMensaje.BorderColor = global::System.Drawing.Color.FromArgb(255, 128, 0);
            resources.ApplyResources(this.lblMensaje, "lblMensaje");
            this.lblMensaje.ImageAlignment = global::Resco.Drawing.Alignment.MiddleLeft;
            this.lblMensaje.Layout = new global::Resco.UIElements.ElementLayout(global::Resco.UIElements.HAlignment.Center, global::Resco.UIElements.VAlignment.Top, 34, 63, 30, 0, 210, 64);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.TabIndex = 13;
            this.lblMensaje.TextAlignment = global::Resco.Drawing.Alignment.TopLeft;
            this.lblMensaje.TextImageRelation = global::Resco.UIElements.TextImageRelation.ImageBeforeText;
            this.lblMensaje.Visible = false;
            base.AutoScaleDimensions = new global::System.Drawing.SizeF(96f, 96f);
            base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.BackColor = global::System.Drawing.Color.WhiteSmoke;
            base.ControlBox = false;
            base.Controls.Add(this.uiElementPanelControl1);
            base.Controls.Add(this.lblTotal);
            this.ForeColor = global::System.Drawing.Color.Black;
            base.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.None;
            base.MinimizeBox = false;
            base.Name = "menuOpcionesExportacion";
            base.Closing += new global::System.ComponentModel.CancelEventHandler(this.inventarios_lista_Closing);
            this.uiElementPanelControl1.ResumeElementLayout(false);
            base.ResumeLayout(false);
        }

        private IContainer components;

        private global::Microsoft.WindowsCE.Forms.InputPanel teclado;

        private global::System.Windows.Forms.Label lblTotal;

        private global::Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControl1;

        private global::Resco.UIElements.UIRadioButton radioCSV;

        private global::Resco.UIElements.UIRadioButton radioServidor;

        private global::Resco.UIElements.UIButton btnAceptar;

        private global::Resco.UIElements.UIButton btn_cancelar;

        private global::Resco.UIElements.UILabel lblMensaje;
    }
}
