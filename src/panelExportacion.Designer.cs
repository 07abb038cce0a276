using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Resco.Controls.CommonControls;
using Resco.Controls.OutlookControls;
using Resco.Controls.SmartGrid;
using Resco.UIElements;
using Resco.UIElements.Controls;
using SSMWM;

namespace SSMWM
{
    public partial class panelExportacion
    {
        private IContainer components;
        private TextBox txtNombreArchivo;
        private Label label4;
        private ImageButton btnExportar;
        private Microsoft.WindowsCE.Forms.InputPanel teclado;
        private CheckBox chkAgruparRegistros;
        private ToolbarControl menu;
        private ToolbarItem toolbarItem4;
        private ToolbarItem toolbarItem6;
        private ImageButton btnImprimir;
        private SmartGrid smartGrid;
        private Column cantidad;
        private Column sku;
        private Column lote;
        private Column n_serie;
        private Column ubicacion;
        private Style estiloDinero;
        private Style numeros;
        private ComboBox combo_tipo_archivo;
        private Column descripcion;
        private Column nombre_almacen;
        private Column nombre_usuario;
        private Column fecha;
        private Column hora;
        private TransparentLabel transparentLabel2;
        private ComboBox txt_delimitador;
        private Label lbl_conteo_total;
        private Label lbl_valor_inventario;
        private Column precio;
        private Column importe;
        private Label label3;
        private Label label2;
        private ComboBox combo_tipo_reporte;
        private Resco.UIElements.Controls.UIElementPanelControl panel1;
        private UILabel lbl_lote;
        private UIButton uiButton3;
        private Resco.Controls.OutlookControls.ToolTip toolTip1;
        private ToolbarItem toolbarItem5;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(panelExportacion));
            this.btnExportar = new ImageButton();
            this.chkAgruparRegistros = new CheckBox();
            this.txtNombreArchivo = new TextBox();
            this.label4 = new Label();
            this.teclado = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.menu = new ToolbarControl();
            this.toolbarItem4 = new ToolbarItem();
            this.toolbarItem5 = new ToolbarItem();
            this.toolbarItem6 = new ToolbarItem();
            this.btnImprimir = new ImageButton();
            this.smartGrid = new SmartGrid();
            this.cantidad = new Column();
            this.sku = new Column();
            this.descripcion = new Column();
            this.lote = new Column();
            this.n_serie = new Column();
            this.precio = new Column();
            this.importe = new Column();
            this.ubicacion = new Column();
            this.nombre_almacen = new Column();
            this.nombre_usuario = new Column();
            this.fecha = new Column();
            this.hora = new Column();
            this.estiloDinero = new Style();
            this.numeros = new Style();
            this.combo_tipo_archivo = new ComboBox();
            this.transparentLabel2 = new TransparentLabel();
            this.txt_delimitador = new ComboBox();
            this.lbl_conteo_total = new Label();
            this.lbl_valor_inventario = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.combo_tipo_reporte = new ComboBox();
            this.panel1 = new UIElementPanelControl();
            this.lbl_lote = new UILabel();
            this.uiButton3 = new UIButton();
            this.toolTip1 = new Resco.Controls.OutlookControls.ToolTip();
            this.btnExportar.BeginInit();
            this.btnImprimir.BeginInit();
            this.transparentLabel2.BeginInit();
            this.panel1.SuspendElementLayout();
            this.SuspendLayout();

            this.btnExportar.AutoEllipsis = true;
            this.btnExportar.BorderColor = Color.DimGray;
            this.btnExportar.BorderCornerSize = (byte)3;
            this.btnExportar.BorderStyle = Resco.Controls.RescoBorderStyle.Flat;
            this.btnExportar.ButtonStyle = ImageButton.ButtonType.Flat;
            this.btnExportar.Font = new Font("Arial", 8f, FontStyle.Regular);
            this.btnExportar.ForeColor = Color.Black;
            this.btnExportar.GradientColors = new Resco.Controls.OutlookControls.GradientColor(Color.WhiteSmoke, Color.Gainsboro, Color.LightGray, Color.Silver, (byte)40, (byte)50, Resco.Controls.OutlookControls.FillDirection.ToRight);
            this.btnExportar.GradientColorsPressed = new Resco.Controls.OutlookControls.GradientColor(Color.Silver, Color.DarkGray, Color.Gray, Color.DimGray, (byte)40, (byte)50, Resco.Controls.OutlookControls.FillDirection.ToRight);
            this.btnExportar.ImageAlignment = Resco.Controls.OutlookControls.Alignment.CenterLeft;
            this.btnExportar.ImageDefault = ImageManager1.GetImage("Botones.icons8-share-16");
            this.btnExportar.ImageLocation = new Point(13, -1);
            this.btnExportar.ImageVgaDefault = ImageManager1.GetImage("Botones.icons8-share-16");
            this.btnExportar.Location = new Point(7, 228);
            this.btnExportar.Name = "btnExportar";
            this.btnExportar.PressedBorderColor = SystemColors.ActiveCaption;
            this.btnExportar.PressedForeColor = Color.White;
            this.btnExportar.Size = new Size(227, 30);
            this.btnExportar.TabIndex = 250;
            this.btnExportar.Text = "Exportar reporte seleccionado";
            this.btnExportar.Click += new System.EventHandler(this.btnExportarCSV_Click);

            this.chkAgruparRegistros.ForeColor = Color.WhiteSmoke;
            this.chkAgruparRegistros.Location = new Point(29, 110);
            this.chkAgruparRegistros.Name = "chkAgruparRegistros";
            this.chkAgruparRegistros.Size = new Size(133, 20);
            this.chkAgruparRegistros.TabIndex = 266;
            this.chkAgruparRegistros.Text = "Agrupar registros";
            this.chkAgruparRegistros.Visible = false;

            this.txtNombreArchivo.Location = new Point(43, 144);
            this.txtNombreArchivo.Name = "txtNombreArchivo";
            this.txtNombreArchivo.Size = new Size(154, 23);
            this.txtNombreArchivo.TabIndex = 253;
            this.txtNombreArchivo.Text = "reg_inventario_imp";
            this.txtNombreArchivo.Visible = false;

            this.label4.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.label4.ForeColor = Color.WhiteSmoke;
            this.label4.Location = new Point(8, 123);
            this.label4.Name = "label4";
            this.label4.Size = new Size(196, 14);
            this.label4.Text = "Nombre del archivo de salida:";
            this.label4.Visible = false;

            this.menu.ArrowsTransparency = 140;
            this.menu.BackgroundImage = (Bitmap)resources.GetObject("menu.BackgroundImage");
            this.menu.Dock = DockStyle.Bottom;
            this.menu.ForeColor = SystemColors.ActiveCaption;
            this.menu.Items.Add(this.toolbarItem4);
            this.menu.Items.Add(this.toolbarItem5);
            this.menu.Items.Add(this.toolbarItem6);
            this.menu.Location = new Point(0, 292);
            this.menu.Name = "menu";
            this.menu.Size = new Size(240, 28);
            this.menu.StretchBackgroundImage = true;
            this.menu.TabIndex = 265;
            this.menu.TabStop = false;
            this.menu.SelectionChanged += new System.EventHandler(this.menu_SelectionChanged_1);

            this.toolbarItem4.BackColor = Color.Transparent;
            this.toolbarItem4.CustomSize = new Size(100, 28);
            this.toolbarItem4.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.toolbarItem4.ForeColor = Color.White;
            this.toolbarItem4.ImagePressed = (Bitmap)resources.GetObject("toolbarItem4.ImagePressed");
            this.toolbarItem4.ItemSizeType = ToolbarItemSizeType.ThirdSize;
            this.toolbarItem4.Name = "toolbarItem4";
            this.toolbarItem4.StretchImage = true;
            this.toolbarItem4.Text = "Salir";
            this.toolbarItem4.ToolbarItemBehavior = ToolbarItemBehaviorType.Flat;

            this.toolbarItem5.BackColor = Color.Transparent;
            this.toolbarItem5.CustomSize = new Size(40, 28);
            this.toolbarItem5.ForeColor = Color.White;
            this.toolbarItem5.ImagePressed = (Bitmap)resources.GetObject("toolbarItem5.ImagePressed");
            this.toolbarItem5.ItemSizeType = ToolbarItemSizeType.ThirdSize;
            this.toolbarItem5.Name = "toolbarItem5";
            this.toolbarItem5.ToolbarItemBehavior = ToolbarItemBehaviorType.Flat;

            this.toolbarItem6.BackColor = Color.Transparent;
            this.toolbarItem6.CustomSize = new Size(100, 28);
            this.toolbarItem6.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.toolbarItem6.ForeColor = Color.White;
            this.toolbarItem6.ImageAlignment = Resco.Controls.CommonControls.Alignment.CenterRight;
            this.toolbarItem6.ImagePressed = (Bitmap)resources.GetObject("toolbarItem6.ImagePressed");
            this.toolbarItem6.ItemSizeType = ToolbarItemSizeType.ThirdSize;
            this.toolbarItem6.Name = "toolbarItem6";
            this.toolbarItem6.StretchImage = true;
            this.toolbarItem6.Text = "Eliminar registros";
            this.toolbarItem6.ToolbarItemBehavior = ToolbarItemBehaviorType.Flat;

            this.btnImprimir.AutoEllipsis = true;
            this.btnImprimir.BorderColor = Color.DimGray;
            this.btnImprimir.BorderCornerSize = (byte)3;
            this.btnImprimir.BorderStyle = Resco.Controls.RescoBorderStyle.Flat;
            this.btnImprimir.ButtonStyle = ImageButton.ButtonType.Flat;
            this.btnImprimir.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.btnImprimir.ForeColor = Color.Black;
            this.btnImprimir.GradientColors = new Resco.Controls.OutlookControls.GradientColor(Color.WhiteSmoke, Color.Gainsboro, Color.LightGray, Color.Silver, (byte)40, (byte)50, Resco.Controls.OutlookControls.FillDirection.ToRight);
            this.btnImprimir.GradientColorsPressed = new Resco.Controls.OutlookControls.GradientColor(Color.Silver, Color.DarkGray, Color.Gray, Color.DimGray, (byte)40, (byte)50, Resco.Controls.OutlookControls.FillDirection.ToRight);
            this.btnImprimir.ImageAlignment = Resco.Controls.OutlookControls.Alignment.CenterLeft;
            this.btnImprimir.ImageDefault = ImageManager1.GetImage("Botones.icons8-print-16");
            this.btnImprimir.ImageLocation = new Point(5, -1);
            this.btnImprimir.ImageVgaDefault = ImageManager1.GetImage("Botones.icons8-print-16");
            this.btnImprimir.Location = new Point(6, 256);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.PressedBorderColor = SystemColors.ActiveCaption;
            this.btnImprimir.PressedForeColor = Color.White;
            this.btnImprimir.Size = new Size(226, 30);
            this.btnImprimir.TabIndex = 270;
            this.btnImprimir.Text = "Imprimir reporte agrupado por producto ";
            this.btnImprimir.TextAlignment = Resco.Controls.OutlookControls.Alignment.CenterRight;
            this.btnImprimir.TextLocation = new Point(22, -1);
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click_1);

            this.smartGrid.AllowResize = false;
            this.smartGrid.AlternatingBackColor = Color.FromArgb(128, (int)byte.MaxValue, (int)byte.MaxValue);
            this.smartGrid.AutoSizeColumnsMode = AutoSizeColumnsMode.Fill;
            this.smartGrid.BackColor = Color.White;
            this.smartGrid.BackgroundColor = Color.White;
            this.smartGrid.Columns.Add(this.cantidad);
            this.smartGrid.Columns.Add(this.sku);
            this.smartGrid.Columns.Add(this.descripcion);
            this.smartGrid.Columns.Add(this.lote);
            this.smartGrid.Columns.Add(this.n_serie);
            this.smartGrid.Columns.Add(this.precio);
            this.smartGrid.Columns.Add(this.importe);
            this.smartGrid.Columns.Add(this.ubicacion);
            this.smartGrid.Columns.Add(this.nombre_almacen);
            this.smartGrid.Columns.Add(this.nombre_usuario);
            this.smartGrid.Columns.Add(this.fecha);
            this.smartGrid.Columns.Add(this.hora);
            this.smartGrid.Dock = DockStyle.Top;
            this.smartGrid.FullRowSelect = true;
            this.smartGrid.GridLineColor = Color.Gainsboro;
            this.smartGrid.HeaderBackColor = Color.FromArgb(0, 64, 64);
            this.smartGrid.HeaderFont = new Font("Tahoma", 8f, FontStyle.Regular);
            this.smartGrid.HeaderForeColor = Color.White;
            this.smartGrid.KeyNavigation = true;
            this.smartGrid.Location = new Point(0, 58);
            this.smartGrid.Name = "smartGrid";
            this.smartGrid.RowHeaderAutoNumber = true;
            this.smartGrid.RowHeight = 17;
            this.smartGrid.SelectionBackColor = Color.Teal;
            this.smartGrid.ShowToolTips = true;
            this.smartGrid.Size = new Size(240, 139);
            this.smartGrid.Styles.Add(this.estiloDinero);
            this.smartGrid.Styles.Add(this.numeros);
            this.smartGrid.TabIndex = 290;
            this.smartGrid.TabStop = false;
            this.smartGrid.TouchScrolling = true;

            this.cantidad.Alignment = Resco.Controls.SmartGrid.Alignment.Center;
            this.cantidad.AutoSizeColumnMode = AutoSizeColumnMode.AllCells;
            this.cantidad.FillWeight = 50f;
            this.cantidad.HeaderText = "CANT";
            this.cantidad.Name = "cantidad";
            this.cantidad.Width = 41;

            this.sku.Alignment = Resco.Controls.SmartGrid.Alignment.Center;
            this.sku.AutoSizeColumnMode = AutoSizeColumnMode.AllCells;
            this.sku.FillWeight = 60f;
            this.sku.HeaderText = "CÓDIGO 1";
            this.sku.Name = "sku";
            this.sku.Width = 67;

            this.descripcion.Alignment = Resco.Controls.SmartGrid.Alignment.Center;
            this.descripcion.AutoSizeColumnMode = AutoSizeColumnMode.Fill;
            this.descripcion.HeaderText = "DESCRIPCIÓN";
            this.descripcion.Name = "descripcion";
            this.descripcion.Width = 91;

            this.lote.Alignment = Resco.Controls.SmartGrid.Alignment.Center;
            this.lote.AutoSizeColumnMode = AutoSizeColumnMode.AllCells;
            this.lote.FillWeight = 60f;
            this.lote.HeaderText = "LOTE";
            this.lote.Name = "lote";
            this.lote.Width = 39;

            this.n_serie.Alignment = Resco.Controls.SmartGrid.Alignment.Center;
            this.n_serie.AutoSizeColumnMode = AutoSizeColumnMode.AllCells;
            this.n_serie.HeaderText = "N SERIE";
            this.n_serie.Name = "n_serie";
            this.n_serie.Width = 57;

            this.precio.Alignment = Resco.Controls.SmartGrid.Alignment.Center;
            this.precio.AutoSizeColumnMode = AutoSizeColumnMode.AllCells;
            this.precio.HeaderText = "PRECIO";
            this.precio.Name = "precio";
            this.precio.Width = 54;

            this.importe.Alignment = Resco.Controls.SmartGrid.Alignment.Center;
            this.importe.AutoSizeColumnMode = AutoSizeColumnMode.AllCells;
            this.importe.HeaderText = "IMPORTE";
            this.importe.Name = "importe";
            this.importe.Width = 63;

            this.ubicacion.Alignment = Resco.Controls.SmartGrid.Alignment.Center;
            this.ubicacion.AutoSizeColumnMode = AutoSizeColumnMode.AllCells;
            this.ubicacion.FillWeight = 70f;
            this.ubicacion.HeaderText = "UBICACIÓN";
            this.ubicacion.Name = "ubicacion";
            this.ubicacion.Width = 76;

            this.nombre_almacen.Alignment = Resco.Controls.SmartGrid.Alignment.Center;
            this.nombre_almacen.AutoSizeColumnMode = AutoSizeColumnMode.AllCells;
            this.nombre_almacen.HeaderText = "ALMACÉN";
            this.nombre_almacen.Name = "nombre_almacen";
            this.nombre_almacen.Width = 65;

            this.nombre_usuario.Alignment = Resco.Controls.SmartGrid.Alignment.Center;
            this.nombre_usuario.AutoSizeColumnMode = AutoSizeColumnMode.AllCells;
            this.nombre_usuario.HeaderText = "USUARIO";
            this.nombre_usuario.Name = "nombre_usuario";
            this.nombre_usuario.Width = 64;

            this.fecha.Alignment = Resco.Controls.SmartGrid.Alignment.Center;
            this.fecha.AutoSizeColumnMode = AutoSizeColumnMode.AllCells;
            this.fecha.HeaderText = "FECHA";
            this.fecha.Name = "fecha";
            this.fecha.Width = 47;

            this.hora.Alignment = Resco.Controls.SmartGrid.Alignment.Center;
            this.hora.AutoSizeColumnMode = AutoSizeColumnMode.AllCells;
            this.hora.HeaderText = "HORA";
            this.hora.Name = "hora";
            this.hora.Width = 43;

            this.estiloDinero.AutoResize = true;
            this.estiloDinero.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.estiloDinero.ForeColor = Color.FromArgb(249, 49, 84);
            this.estiloDinero.FormatString = "{0:C}";
            this.estiloDinero.Name = "estiloDinero";

            this.numeros.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.numeros.Name = "numeros";
            this.numeros.TextAlignment = Resco.Controls.SmartGrid.Alignment.Right;

            this.combo_tipo_archivo.Font = new Font("Tahoma", 9f, FontStyle.Regular);
            this.combo_tipo_archivo.Items.Add("Exportar a CSV");
            this.combo_tipo_archivo.Items.Add("Exportar a TXT");
            this.combo_tipo_archivo.Location = new Point(112, 140);
            this.combo_tipo_archivo.Name = "combo_tipo_archivo";
            this.combo_tipo_archivo.Size = new Size(118, 21);
            this.combo_tipo_archivo.TabIndex = 293;
            this.combo_tipo_archivo.TabStop = false;
            this.combo_tipo_archivo.Visible = false;

            this.transparentLabel2.Font = new Font("Arial", 8f, FontStyle.Regular);
            this.transparentLabel2.Location = new Point(78, 177);
            this.transparentLabel2.Name = "transparentLabel2";
            this.transparentLabel2.Size = new Size(57, 12);
            this.transparentLabel2.Text = "Delimitador:";
            this.transparentLabel2.Visible = false;

            this.txt_delimitador.DisplayMember = ",";
            this.txt_delimitador.Items.Add(",");
            this.txt_delimitador.Items.Add(";");
            this.txt_delimitador.Items.Add("|");
            this.txt_delimitador.Items.Add("Tab");
            this.txt_delimitador.Items.Add("2 Tab");
            this.txt_delimitador.Location = new Point(138, 173);
            this.txt_delimitador.Name = "txt_delimitador";
            this.txt_delimitador.Size = new Size(94, 23);
            this.txt_delimitador.TabIndex = 303;
            this.txt_delimitador.TabStop = false;
            this.txt_delimitador.ValueMember = ",";
            this.txt_delimitador.Visible = false;
            this.txt_delimitador.SelectedIndexChanged += new System.EventHandler(this.txt_delimitador_SelectedIndexChanged);

            this.lbl_conteo_total.Dock = DockStyle.Top;
            this.lbl_conteo_total.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.lbl_conteo_total.Location = new Point(0, 197);
            this.lbl_conteo_total.Name = "lbl_conteo_total";
            this.lbl_conteo_total.Size = new Size(240, 13);
            this.lbl_conteo_total.Text = "Conteo total: 0";

            this.lbl_valor_inventario.Dock = DockStyle.Top;
            this.lbl_valor_inventario.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.lbl_valor_inventario.Location = new Point(0, 210);
            this.lbl_valor_inventario.Name = "lbl_valor_inventario";
            this.lbl_valor_inventario.Size = new Size(240, 13);
            this.lbl_valor_inventario.Text = "Valor de inventario: 0";

            this.label3.BackColor = Color.FromArgb(0, 64, 64);
            this.label3.Dock = DockStyle.Top;
            this.label3.Font = new Font("Tahoma", 9f, FontStyle.Regular);
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(240, 16);
            this.label3.Text = "REPORTE DE INVENTARIO";
            this.label3.TextAlign = ContentAlignment.TopCenter;

            this.label2.BackColor = Color.Lime;
            this.label2.Font = new Font("Tahoma", 7f, FontStyle.Regular);
            this.label2.ForeColor = Color.FromArgb(0, 0, 0);
            this.label2.Location = new Point(138, 196);
            this.label2.Name = "label2";
            this.label2.Size = new Size(102, 12);
            this.label2.Text = "Vista previa del reporte";

            this.combo_tipo_reporte.Font = new Font("Tahoma", 9f, FontStyle.Regular);
            this.combo_tipo_reporte.ForeColor = Color.FromArgb(0, 64, 64);
            this.combo_tipo_reporte.Items.Add("Agrupado por producto");
            this.combo_tipo_reporte.Items.Add("Agrupado por producto y ubicación");
            this.combo_tipo_reporte.Items.Add("Conteo a detalle");
            this.combo_tipo_reporte.Items.Add("Diferencias");
            this.combo_tipo_reporte.Location = new Point(6, 32);
            this.combo_tipo_reporte.Name = "combo_tipo_reporte";
            this.combo_tipo_reporte.Size = new Size(206, 21);
            this.combo_tipo_reporte.TabIndex = 0;
            this.combo_tipo_reporte.SelectedIndexChanged += new System.EventHandler(this.combo_tipo_reporte_SelectedIndexChanged);

            this.panel1.BackColor = Color.WhiteSmoke;
            this.panel1.Children.Add(this.lbl_lote);
            this.panel1.Children.Add(this.uiButton3);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(240, 42);
            this.panel1.TabIndex = 306;

            this.lbl_lote.Font = new Font("Tahoma", 7.8f, FontStyle.Regular);
            this.lbl_lote.ForeColor = Color.FromArgb(249, 49, 84);
            this.lbl_lote.Layout = new ElementLayout(HAlignment.Client, VAlignment.Top, 0, 1, 3, 0, 231, 13);
            this.lbl_lote.Name = "lbl_lote";
            this.lbl_lote.TabIndex = 2;
            this.lbl_lote.Text = "Selecciona el tipo de reporte que deseas consultar";
            this.lbl_lote.TextAlignment = Resco.Drawing.Alignment.TopLeft;

            this.uiButton3.AutoEllipsis = true;
            this.uiButton3.BackColor = Color.WhiteSmoke;
            this.uiButton3.BackgroundGradient = new Resco.Drawing.GradientColor(Color.WhiteSmoke, Color.Gainsboro, Color.LightGray, Color.Silver, (byte)40, (byte)50, Resco.Drawing.FillDirection.ToRight);
            this.uiButton3.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            this.uiButton3.BorderColor = Color.FromArgb(64, 64, 64);
            this.uiButton3.DisabledBackground.BorderColor = Color.FromArgb(224, 224, 224);
            this.uiButton3.FocusedBackground.BorderColor = Color.Transparent;
            this.uiButton3.Font = new Font("Tahoma", 9f, FontStyle.Regular);
            this.uiButton3.ForeColor = Color.Black;
            this.uiButton3.Image = ImageManager1.GetImage("Botones.icons8-info-16");
            this.uiButton3.Layout = new ElementLayout(HAlignment.Right, VAlignment.Top, 0, 14, 2, 0, 24, 22);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.PressedBackground.BackColor = Color.Transparent;
            this.uiButton3.PressedBackground.BorderColor = SystemColors.ActiveCaption;
            this.uiButton3.PressedBackground.Gradient = new Resco.Drawing.GradientColor(Color.Silver, Color.DarkGray, Color.Gray, Color.DimGray, (byte)40, (byte)50, Resco.Drawing.FillDirection.ToRight);
            this.uiButton3.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Flat;
            this.uiButton3.RoundedCornerRadius = (byte)3;
            this.uiButton3.TabIndex = 1;
            this.uiButton3.TabStop = false;
            this.uiButton3.Click += new UIMouseEventHandler(this.uiButton3_Click_1);
            
            this.toolTip1.Font = new Font("Arial", 8f, FontStyle.Regular);
            this.toolTip1.ForeColor = SystemColors.InfoText;
            this.toolTip1.GradientBackColor = new Resco.Controls.OutlookControls.GradientColor(Color.Transparent, Color.Transparent, Color.Transparent, Color.Transparent, (byte)50, (byte)50, Resco.Controls.OutlookControls.FillDirection.ToBottom);
            this.toolTip1.Location = new Point(0, 0);
            this.toolTip1.MinimizeBox = true;
            this.toolTip1.Name = "toolTip1";
            this.toolTip1.ShowLocation = ShowLocation.Below;
            this.toolTip1.ShowTitle = true;
            this.toolTip1.Size = new Size(240, 292);
            this.toolTip1.TabIndex = 306;
            this.toolTip1.TabStop = false;
            this.toolTip1.TextAlignment = HorizontalAlignment.Center;
            this.toolTip1.TitleBackColor = Color.Teal;
            this.toolTip1.TitleForeColor = Color.White;
            this.toolTip1.TitleText = "Ayuda";
            this.toolTip1.Visible = false;

            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(240, 320);
            this.ControlBox = false;
            this.Controls.Add(this.combo_tipo_reporte);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbl_valor_inventario);
            this.Controls.Add(this.lbl_conteo_total);
            this.Controls.Add(this.smartGrid);
            this.Controls.Add(this.txt_delimitador);
            this.Controls.Add(this.transparentLabel2);
            this.Controls.Add(this.btnExportar);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.chkAgruparRegistros);
            this.Controls.Add(this.menu);
            this.Controls.Add(this.txtNombreArchivo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.combo_tipo_archivo);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.toolTip1);
            this.ForeColor = Color.Black;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "panelExportacion";
            this.Load += new System.EventHandler(this.panelExportacion_Load);
            this.Closing += new CancelEventHandler(this.inventario_reporte_chr_Closing);
            this.btnExportar.EndInit();
            this.btnImprimir.EndInit();
            this.transparentLabel2.EndInit();
            this.panel1.ResumeElementLayout(false);
            this.ResumeLayout(false);
        }

    }
}
