/*
 * Windows CE form for picking a new device date and time: a roller supplies the date and two
 * spinners the hour and minute. Saving asks for confirmation, refuses a day earlier than the
 * session day, then hands the parts to ConfiguracionesFechaHora.guarda_fecha_hora and closes with
 * OK. A timer keeps a label showing the current clock until the form closes. The bottom toolbar
 * either cancels the form or shows and hides the on-screen keyboard.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using System.Runtime.InteropServices;


namespace SSMWM
{
    public class PanelFechaHora : Form
    {
        private System.ComponentModel.IContainer components;
        private Microsoft.WindowsCE.Forms.InputPanel teclado;
        private Resco.Controls.CommonControls.ToolbarControl menu;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem4;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem5;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem6;
        private System.Windows.Forms.NumericUpDown txtMinutos;
        private System.Windows.Forms.NumericUpDown txtHora;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Timer reloj;
        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControl1;
        private Resco.UIElements.UIDateTimeRoller calendario;
        private System.Windows.Forms.Label label3;
        private Resco.UIElements.UILabel lbl_hora_texto;
        private Resco.UIElements.UILabel lblHora;
        private Resco.UIElements.UIButton btn_guardar;

        #region estructuras
        internal struct SYSTEMTIME
        {
            public ushort Year;
            public ushort Month;
            public ushort DayOfWeek;
            public ushort Day;
            public ushort Hour;
            public ushort Minute;
            public ushort Second;
            public ushort Milliseconds;
        }
        #endregion

        [DllImport("coredll.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true)]
        internal static extern bool SetLocalTime(ref SYSTEMTIME lpSystemTime);

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region arreglo de carga
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelFechaHora));
            this.teclado = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.menu = new Resco.Controls.CommonControls.ToolbarControl();
            this.toolbarItem4 = new Resco.Controls.CommonControls.ToolbarItem();
            this.toolbarItem5 = new Resco.Controls.CommonControls.ToolbarItem();
            this.toolbarItem6 = new Resco.Controls.CommonControls.ToolbarItem();
            this.txtMinutos = new System.Windows.Forms.NumericUpDown();
            this.txtHora = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.reloj = new System.Windows.Forms.Timer();
            this.uiElementPanelControl1 = new Resco.UIElements.Controls.UIElementPanelControl();
            this.calendario = new Resco.UIElements.UIDateTimeRoller();
            this.lbl_hora_texto = new Resco.UIElements.UILabel();
            this.lblHora = new Resco.UIElements.UILabel();
            this.btn_guardar = new Resco.UIElements.UIButton();
            this.label3 = new System.Windows.Forms.Label();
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
            this.toolbarItem4.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.Custom;
            this.toolbarItem4.Name = "toolbarItem4";
            this.toolbarItem4.StretchImage = true;
            this.toolbarItem4.Text = "Salir";
            this.toolbarItem4.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.Normal;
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
            this.toolbarItem5.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.Normal;
            // 
            // toolbarItem6
            // 
            this.toolbarItem6.BackColor = System.Drawing.Color.Transparent;
            this.toolbarItem6.CustomSize = new System.Drawing.Size(100, 28);
            this.toolbarItem6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.toolbarItem6.ForeColor = System.Drawing.Color.White;
            this.toolbarItem6.ImageAlignment = Resco.Controls.CommonControls.Alignment.MiddleRight;
            this.toolbarItem6.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem6.ImagePressed")));
            this.toolbarItem6.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.Custom;
            this.toolbarItem6.Name = "toolbarItem6";
            this.toolbarItem6.StretchImage = true;
            this.toolbarItem6.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.Normal;
            // 
            // txtMinutos
            // 
            this.txtMinutos.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.txtMinutos.ForeColor = System.Drawing.Color.Black;
            this.txtMinutos.Location = new System.Drawing.Point(133, 203);
            this.txtMinutos.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.txtMinutos.Name = "txtMinutos";
            this.txtMinutos.Size = new System.Drawing.Size(74, 25);
            this.txtMinutos.TabIndex = 278;
            // 
            // txtHora
            // 
            this.txtHora.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.txtHora.ForeColor = System.Drawing.Color.Black;
            this.txtHora.Location = new System.Drawing.Point(29, 203);
            this.txtHora.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.txtHora.Name = "txtHora";
            this.txtHora.Size = new System.Drawing.Size(74, 25);
            this.txtHora.TabIndex = 279;
            this.txtHora.ValueChanged += new System.EventHandler(this.txtHora_ValueChanged);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(109, 208);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 20);
            this.label2.Text = ":";
            // 
            // reloj
            // 
            this.reloj.Enabled = true;
            this.reloj.Tick += new System.EventHandler(this.reloj_Tick_1);
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.BackColor = System.Drawing.Color.Transparent;
            this.uiElementPanelControl1.Children.Add(this.calendario);
            this.uiElementPanelControl1.Children.Add(this.lbl_hora_texto);
            this.uiElementPanelControl1.Children.Add(this.lblHora);
            this.uiElementPanelControl1.Children.Add(this.btn_guardar);
            this.uiElementPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiElementPanelControl1.Location = new System.Drawing.Point(0, 16);
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            this.uiElementPanelControl1.Size = new System.Drawing.Size(640, 464);
            this.uiElementPanelControl1.TabIndex = 286;
            // 
            // calendario
            // 
            this.calendario.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.calendario.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 21, 3, 0, 0, 194, 155);
            this.calendario.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.calendario.MinDate = new System.DateTime(2016, 1, 1, 0, 0, 0, 0);
            this.calendario.Name = "calendario";
            this.calendario.TitleFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            // 
            // lbl_hora_texto
            // 
            this.lbl_hora_texto.BorderColor = System.Drawing.Color.Gray;
            this.lbl_hora_texto.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 21, 164, 0, 0, 65, 15);
            this.lbl_hora_texto.Name = "lbl_hora_texto";
            this.lbl_hora_texto.TabIndex = 13;
            this.lbl_hora_texto.Text = "Hora actual:";
            // 
            // lblHora
            // 
            this.lblHora.BorderColor = System.Drawing.Color.Gray;
            this.lblHora.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 95, 164, 0, 0, 31, 15);
            this.lblHora.Name = "lblHora";
            this.lblHora.TabIndex = 13;
            this.lblHora.Text = "00:00";
            // 
            // btn_guardar
            // 
            this.btn_guardar.AutoEllipsis = true;
            this.btn_guardar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn_guardar.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40F, 50F, Resco.Drawing.FillDirection.Vertical);
            this.btn_guardar.BackgroundImageLayout = Resco.UIElements.ImageLayout.Normal;
            this.btn_guardar.BorderColor = System.Drawing.Color.DimGray;
            this.btn_guardar.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn_guardar.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.btn_guardar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.btn_guardar.ForeColor = System.Drawing.Color.Black;
            this.btn_guardar.Image = ImageManager1.GetImage("Botones.icons8-check-16");
            this.btn_guardar.IsFocusable = false;
            this.btn_guardar.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 21, 220, 0, 0, 194, 24);
            this.btn_guardar.Name = "btn_guardar";
            this.btn_guardar.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.btn_guardar.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btn_guardar.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40F, 50F, Resco.Drawing.FillDirection.Vertical);
            this.btn_guardar.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.FitToSize;
            this.btn_guardar.RoundedCornerRadius = 3;
            this.btn_guardar.TabIndex = 8;
            this.btn_guardar.Text = "Guardar";
            this.btn_guardar.Click += new Resco.UIElements.UIMouseEventHandler(this.btn_guardar_Click_1);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(640, 16);
            this.label3.Text = "CONFIGURACIÓN DE FECHA Y HORA";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // PanelFechaHora
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.txtMinutos);
            this.Controls.Add(this.txtHora);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.menu);
            this.Controls.Add(this.uiElementPanelControl1);
            this.Controls.Add(this.label3);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "panelFechaHora";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Closing += new System.ComponentModel.CancelEventHandler(this.config_fecha_hora_Closing);
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        public PanelFechaHora()
        {
            InitializeComponent();
            // Seeds the spinners with the current hour and minute; their maximums of 23 and 59,
            // set in InitializeComponent, keep these values in range.
            txtHora.Value = DateTime.Now.Hour;
            txtMinutos.Value = DateTime.Now.Minute;
        }

        private void actualiza_fecha_hora()
        {
            string mensaje = "La fecha y hora del dispositivo serán actualizados.\n¿Desea continuar?";
            // The answer is kept apart from the form's DialogResult, which would close the panel:
            // it closes with OK only once a date is saved.
            DialogResult respuesta = Resco.Controls.MessageBox.MessageBoxEx.Show(mensaje, "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            if (respuesta == System.Windows.Forms.DialogResult.No)
            {
                return;
            }

            string fecha_hora = General.fecha_hora_sesion;


            // The session string is parsed with the current culture and cut to its date, so the
            // check below compares whole days. A pick on the session day passes even if the chosen
            // hour is earlier than the session time.
            DateTime um_dia = Convert.ToDateTime(fecha_hora).Date;

            DateTime seleccion = calendario.Value.Date;


            if (seleccion < um_dia)
            {
                sonidosAlertas.suenaAlerta();
                // The first ten characters of the session string are shown as the limit date; a
                // string shorter than ten characters would throw here.
                Resco.Controls.MessageBox.MessageBoxEx.Show("La fecha no puede ser menor a " + fecha_hora.Substring(0,10) + ".", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }


            ConfiguracionesFechaHora fechahora = new ConfiguracionesFechaHora();
            // Parts are passed as plain numbers without zero padding (an hour of 7 becomes "7"),
            // and seconds are always "0". Only the roller's date is used here; its time part is
            // ignored.
            fechahora.guarda_fecha_hora(this.calendario.Value.Day.ToString(), this.calendario.Value.Month.ToString(), this.calendario.Value.Year.ToString(), this.txtHora.Value.ToString(), this.txtMinutos.Value.ToString(), "0");

            sonidosAlertas.suenaExito();
            Resco.Controls.MessageBox.MessageBoxEx.Show("Datos actualizados correctamente.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);

            // Setting DialogResult ends a modal showing of the form, so the panel closes only
            // after a successful save.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void txtHora_ValueChanged(object sender, EventArgs e)
        {

        }

        private void config_fecha_hora_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Disposing the timer stops its ticks from writing to the label once the form is
            // closing.
            this.reloj.Dispose();
        }

        private void reloj_Tick_1(object sender, EventArgs e)
        {
            lblHora.Text = DateTime.Now.ToString("HH:mm:ss");
        }

        private void menu_SelectionChanged(object sender, EventArgs e)
        {

            // Index 0 is the "Salir" item and index 1 the keyboard icon; any other index falls
            // through and does nothing.
            if (menu.SelectedIndex == 0)
            {
                this.DialogResult = DialogResult.Cancel;
            }
            else
            {
                if (menu.SelectedIndex == 1)
                {
                    // Flips the InputPanel so each tap on the keyboard item alternately shows and
                    // hides the soft keyboard.
                    if (!this.teclado.Enabled)
                    {
                        this.teclado.Enabled = true;
                    }
                    else
                    {
                        this.teclado.Enabled = false;
                    }
                }
            }
        }

        private void btn_guardar_Click_1(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            // All checks, the confirmation prompt and the closing of the form happen in
            // actualiza_fecha_hora.
            actualiza_fecha_hora();
        }
    }
}
