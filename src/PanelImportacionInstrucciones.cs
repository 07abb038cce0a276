/*
 * Shows a full-screen, borderless instruction form for importing a product catalogue from a CSV
 * file. It has a title label, a panel of labels and images, a help button and an accept button.
 * The form closes only once DialogResult is OK or Cancel: the accept button sets OK, and the help
 * button fills in a tooltip and shows it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace SSMWM {
	public class PanelImportacionInstrucciones : System.Windows.Forms.Form {
		private System.ComponentModel.IContainer components;

		private Microsoft.WindowsCE.Forms.InputPanel teclado;
		private System.Windows.Forms.Label label3;
		private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControl1;
		private Resco.UIElements.UILabel uiLabel2;
		private Resco.UIElements.UILabel uiLabel1;
		private Resco.UIElements.UIButton btn_ok;
		private Resco.UIElements.UIImage uiImage1;
		private Resco.UIElements.UIButton uiButton5;
		private Resco.UIElements.UILabel uiLabel4;
		private Resco.UIElements.UILabel uiLabel5;
		private Resco.UIElements.UIImage uiImage2;
		private Resco.Controls.OutlookControls.ToolTip toolTip1;
		private Resco.UIElements.UILabel uiLabel3;

		public PanelImportacionInstrucciones() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// components owns the InputPanel, so disposing it also releases the InputPanel.
				if (components != null) 
				{
					components.Dispose();
				}
			}


			base.Dispose(disposing);
		}

        private void productos_admin_chr_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // With ControlBox off and DialogResult still None, any other close request is
            // cancelled, so the form stays open.
            if (DialogResult != DialogResult.OK && DialogResult != DialogResult.Cancel)
            {
                e.Cancel = true;
            }
        }
        private void btn_ok_Click_1(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            // Setting OK passes the Closing check above and ends a modal ShowDialog with that
            // result.
            DialogResult = DialogResult.OK;
        }
        private void uiButton5_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            toolTip1.Text = "Código 1: Es el código principal del producto y el que será consultado a través de su código de barras.\r\n" +
                            "Código 2: Es un código alterno al código principal del producto con el que se puede consultar también el producto.\r\n" +
                            "Código 3: Es un código alterno al código principal del producto con el que se puede consultar también el producto.\r\n" +
                            "Descripción: Descripición o nombre del producto para su fácil identificación durante el proceso de toma de inventario.\r\n" +
                            "Precio de venta: Precio de venta del producto expresado con números enteros o decimales";
            // toolTip1 is added to Controls after the docked panel, so it sits below it in z-order
            // until it is brought forward.
            toolTip1.BringToFront();
            toolTip1.Visible = true;
        }


        /// <summary>
        /// Element and form layout are suspended while the children are configured and resumed at
        /// the end, so each child is set up before any layout runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelImportacionInstrucciones));
            this.teclado = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.uiElementPanelControl1 = new Resco.UIElements.Controls.UIElementPanelControl();
            this.uiImage2 = new Resco.UIElements.UIImage();
            this.btn_ok = new Resco.UIElements.UIButton();
            this.uiLabel3 = new Resco.UIElements.UILabel();
            this.uiLabel5 = new Resco.UIElements.UILabel();
            this.uiLabel1 = new Resco.UIElements.UILabel();
            this.uiLabel2 = new Resco.UIElements.UILabel();
            this.uiImage1 = new Resco.UIElements.UIImage();
            this.uiLabel4 = new Resco.UIElements.UILabel();
            this.uiButton5 = new Resco.UIElements.UIButton();
            this.toolTip1 = new Resco.Controls.OutlookControls.ToolTip();
            this.uiElementPanelControl1.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Tahoma", System.Convert.ToSingle(9), System.Drawing.FontStyle.Regular);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(640, 16);
            this.label3.Text = "IMPORTAR DATOS DESDE ARCHIVO CSV";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.Children.Add(this.uiImage2);
            this.uiElementPanelControl1.Children.Add(this.uiLabel4);
            this.uiElementPanelControl1.Children.Add(this.uiImage1);
            this.uiElementPanelControl1.Children.Add(this.uiLabel2);
            this.uiElementPanelControl1.Children.Add(this.uiLabel1);
            this.uiElementPanelControl1.Children.Add(this.uiLabel5);
            this.uiElementPanelControl1.Children.Add(this.uiLabel3);
            this.uiElementPanelControl1.Children.Add(this.btn_ok);
            this.uiElementPanelControl1.Children.Add(this.uiButton5);
            this.uiElementPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiElementPanelControl1.Location = new System.Drawing.Point(0, 16);
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            this.uiElementPanelControl1.ScrollBarsMode = Resco.UIElements.ScrollBarsMode.None;
            this.uiElementPanelControl1.Size = new System.Drawing.Size(640, 464);
            this.uiElementPanelControl1.TabIndex = 293;
            // 
            // uiImage2
            // 
            this.uiImage2.Image = ImageManager1.GetImage("Imagenes.shot_200330_150837");
            this.uiImage2.ImageSizeMode = Resco.UIElements.ImageSizeMode.ZoomIfLarger;
            this.uiImage2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Default, Resco.UIElements.VAlignment.Default, 2, 307, 0, 0, 240, 141);
            this.uiImage2.Name = "uiImage2";
            this.uiImage2.TabIndex = 4;
            // 
            // btn_ok
            // 
            this.btn_ok.AutoEllipsis = true;
            this.btn_ok.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn_ok.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, Resco.Drawing.FillDirection.Vertical);
            this.btn_ok.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            this.btn_ok.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btn_ok.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.btn_ok.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.btn_ok.Font = new System.Drawing.Font("Tahoma", System.Convert.ToSingle(9), System.Drawing.FontStyle.Regular);
            this.btn_ok.ForeColor = System.Drawing.Color.Black;
            this.btn_ok.Image = ImageManager1.GetImage("Botones.icons8-check-16");
            this.btn_ok.IsFocusable = false;
            this.btn_ok.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Default, Resco.UIElements.VAlignment.Default, 10, 708, 0, 0, 215, 26);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.btn_ok.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btn_ok.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.Vertical);
            this.btn_ok.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Squeezed;
            this.btn_ok.RoundedCornerRadius = 3;
            this.btn_ok.TabIndex = 8;
            this.btn_ok.Text = "Aceptar";
            this.btn_ok.Click += new Resco.UIElements.UIMouseEventHandler(this.btn_ok_Click_1);
            // 
            // uiLabel3
            // 
            this.uiLabel3.Font = new System.Drawing.Font("Tahoma", System.Convert.ToSingle(8), System.Drawing.FontStyle.Regular);
            this.uiLabel3.ForeColor = System.Drawing.Color.Black;
            this.uiLabel3.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Default, Resco.UIElements.VAlignment.Default, 10, 780, 0, 0, 4, 13);
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.TabIndex = 9;
            this.uiLabel3.Text = ".";
            this.uiLabel3.Visible = false;
            // 
            // uiLabel5
            // 
            this.uiLabel5.AutoSize = false;
            this.uiLabel5.Font = new System.Drawing.Font("Tahoma", System.Convert.ToSingle(8), System.Drawing.FontStyle.Regular);
            this.uiLabel5.ForeColor = System.Drawing.Color.Black;
            this.uiLabel5.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Default, Resco.UIElements.VAlignment.Default, 3, 262, 0, 0, 240, 39);
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.TabIndex = 3;
            this.uiLabel5.Text = "Una vez creado el archivo debes copiarlo en la carpeta /My Documents de la memori" +
                "a de tu dispositivo y buscarlo desde la aplicación.";
            // 
            // uiLabel1
            // 
            this.uiLabel1.Font = new System.Drawing.Font("Tahoma", System.Convert.ToSingle(9), System.Drawing.FontStyle.Bold);
            this.uiLabel1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.uiLabel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Default, Resco.UIElements.VAlignment.Default, 6, 458, 0, 0, 78, 15);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.TabIndex = 9;
            this.uiLabel1.Text = "¡Importante!";
            // 
            // uiLabel2
            // 
            this.uiLabel2.Font = new System.Drawing.Font("Tahoma", System.Convert.ToSingle(8), System.Drawing.FontStyle.Regular);
            this.uiLabel2.ForeColor = System.Drawing.Color.Black;
            this.uiLabel2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Default, Resco.UIElements.VAlignment.Default, 3, 0, 0, 0, 240, 39);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.TabIndex = 3;
            this.uiLabel2.Text = "Para poder importar los datos de nuestro catálogo \r\nde productos desde un archivo" +
                " CSV este debe \r\ncontener los datos del siguiente formulario: ";
            // 
            // uiImage1
            // 
            this.uiImage1.Image = ImageManager1.GetImage("Imagenes.catalogo");
            this.uiImage1.ImageSizeMode = Resco.UIElements.ImageSizeMode.ZoomIfLarger;
            this.uiImage1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Default, Resco.UIElements.VAlignment.Default, 3, 55, 0, 0, 339, 175);
            this.uiImage1.Name = "uiImage1";
            this.uiImage1.TabIndex = 4;
            // 
            // uiLabel4
            // 
            this.uiLabel4.AutoSize = false;
            this.uiLabel4.Font = new System.Drawing.Font("Tahoma", System.Convert.ToSingle(8), System.Drawing.FontStyle.Regular);
            this.uiLabel4.ForeColor = System.Drawing.Color.Black;
            this.uiLabel4.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Default, Resco.UIElements.VAlignment.Default, 3, 482, 0, 0, 240, 215);
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.TabIndex = 3;
            this.uiLabel4.Text = resources.GetString("uiLabel4.Text");
            // 
            // uiButton5
            // 
            this.uiButton5.AutoEllipsis = true;
            this.uiButton5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.uiButton5.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiButton5.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            this.uiButton5.BorderColor = System.Drawing.Color.DimGray;
            this.uiButton5.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.uiButton5.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.uiButton5.Font = new System.Drawing.Font("Tahoma", System.Convert.ToSingle(7), System.Drawing.FontStyle.Regular);
            this.uiButton5.ForeColor = System.Drawing.Color.Black;
            this.uiButton5.Image = ImageManager1.GetImage("Botones.icons8-help-16");
            this.uiButton5.ImageAlignment = Resco.Drawing.Alignment.MiddleCenter;
            this.uiButton5.IsFocusable = false;
            this.uiButton5.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Default, Resco.UIElements.VAlignment.Default, 90, 234, 0, 0, 148, 22);
            this.uiButton5.Name = "uiButton5";
            this.uiButton5.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiButton5.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.uiButton5.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiButton5.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Squeezed;
            this.uiButton5.RoundedCornerRadius = 2;
            this.uiButton5.TabIndex = 8;
            this.uiButton5.TabStop = false;
            this.uiButton5.Text = "¿Qué significan estos campos?";
            this.uiButton5.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            this.uiButton5.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButton5_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.toolTip1.GradientBackColor = new Resco.Controls.OutlookControls.GradientColor(System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, 50, 50, Resco.Controls.OutlookControls.FillDirection.Horizontal);
            this.toolTip1.Location = new System.Drawing.Point(4, 3);
            this.toolTip1.MinimizeBox = true;
            this.toolTip1.Name = "toolTip1";
            this.toolTip1.ShowLocation = Resco.Controls.OutlookControls.ShowLocation.Top;
            this.toolTip1.ShowTitle = true;
            this.toolTip1.Size = new System.Drawing.Size(233, 269);
            this.toolTip1.TabIndex = 295;
            this.toolTip1.TabStop = false;
            this.toolTip1.TextAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.TitleBackColor = System.Drawing.Color.Teal;
            this.toolTip1.TitleForeColor = System.Drawing.Color.White;
            this.toolTip1.TitleText = "Ayuda";
            this.toolTip1.Visible = false;
            // 
            // panelImportacionInstrucciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.toolTip1);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "panelImportacionInstrucciones";
            this.Text = "Las columnas Codigo1 y Descripcion son obligatorios y no deben estar vacíos, por " +
                "el contrario; las columnas Codigo2, Codigo3 y PrecioVenta no son obligatorios y " +
                "pueden estar vacíos. ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Closing += new System.ComponentModel.CancelEventHandler(this.productos_admin_chr_Closing);
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.ResumeLayout(false);

        }
    }
}
