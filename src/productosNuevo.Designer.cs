namespace SSMWM
{
  partial class productosNuevo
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
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(productosNuevo));
      this.uiLabel1 = new Resco.UIElements.UILabel();
      this.uiElementPanelControl1 = new Resco.UIElements.Controls.UIElementPanelControl();
      this.txtCodigo1 = new Resco.UIElements.UITextBox();
      this.uiTextBoxButton1 = new Resco.UIElements.UITextBoxButton();
      this.uiLabel2 = new Resco.UIElements.UILabel();
      this.txtCodigo2 = new Resco.UIElements.UITextBox();
      this.uiTextBoxButton2 = new Resco.UIElements.UITextBoxButton();
      this.txtPrecioVenta = new Resco.UIElements.UINumericUpDown();
      this.txtDescripcion = new Resco.UIElements.UITextBox();
      this.uiTextBoxButton3 = new Resco.UIElements.UITextBoxButton();
      this.txtCantTeorica = new Resco.UIElements.UINumericUpDown();
      this.uiLabel3 = new Resco.UIElements.UILabel();
      this.uiLabel4 = new Resco.UIElements.UILabel();
      this.btn_guardar = new Resco.UIElements.UIButton();
      this.btn1 = new Resco.UIElements.UIButton();
      this.uiLabel5 = new Resco.UIElements.UILabel();
      this.txtCodigo3 = new Resco.UIElements.UITextBox();
      this.uiTextBoxButton4 = new Resco.UIElements.UITextBoxButton();
      this.btn_cancelar = new Resco.UIElements.UIButton();
      this.uiLabel6 = new Resco.UIElements.UILabel();
      this.uiButton1 = new Resco.UIElements.UIButton();
      this.uiButton2 = new Resco.UIElements.UIButton();
      this.uiButton3 = new Resco.UIElements.UIButton();
      this.uiButton4 = new Resco.UIElements.UIButton();
      this.uiListView1 = new Resco.UIElements.UIListView();
      this.uiButton5 = new Resco.UIElements.UIButton();
      this.uiTextBoxControl1 = new Resco.UIElements.Controls.UITextBoxControl();
      this.toolbarItem1 = new Resco.Controls.CommonControls.ToolbarItem();
      this.toolbarItem2 = new Resco.Controls.CommonControls.ToolbarItem();
      this.toolbarItem3 = new Resco.Controls.CommonControls.ToolbarItem();
      this.teclado = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
      this.menu = new Resco.Controls.CommonControls.ToolbarControl();
      this.toolbarItem4 = new Resco.Controls.CommonControls.ToolbarItem();
      this.toolbarItem5 = new Resco.Controls.CommonControls.ToolbarItem();
      this.toolbarItem6 = new Resco.Controls.CommonControls.ToolbarItem();
      this.label6 = new System.Windows.Forms.Label();
      this.toolTip1 = new Resco.Controls.OutlookControls.ToolTip();
      this.uiElementPanelControl1.SuspendElementLayout();
      this.uiTextBoxControl1.SuspendElementLayout();
      this.SuspendLayout();
      // 
      // uiLabel1
      // 
      this.uiLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
      this.uiLabel1.ForeColor = System.Drawing.Color.FromArgb(249, 49, 84);
      this.uiLabel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 5, 10, 0, 0, 47, 15);
      this.uiLabel1.Name = "uiLabel1";
      this.uiLabel1.TabIndex = 5;
      this.uiLabel1.Text = "Código 1";
      // 
      // uiElementPanelControl1
      // 
      this.uiElementPanelControl1.BackColor = System.Drawing.Color.WhiteSmoke;
      this.uiElementPanelControl1.Children.Add(this.uiLabel1);
      this.uiElementPanelControl1.Children.Add(this.txtCodigo1);
      this.uiElementPanelControl1.Children.Add(this.uiLabel2);
      this.uiElementPanelControl1.Children.Add(this.txtCodigo2);
      this.uiElementPanelControl1.Children.Add(this.txtPrecioVenta);
      this.uiElementPanelControl1.Children.Add(this.txtDescripcion);
      this.uiElementPanelControl1.Children.Add(this.txtCantTeorica);
      this.uiElementPanelControl1.Children.Add(this.uiLabel3);
      this.uiElementPanelControl1.Children.Add(this.uiLabel4);
      this.uiElementPanelControl1.Children.Add(this.btn_guardar);
      this.uiElementPanelControl1.Children.Add(this.btn1);
      this.uiElementPanelControl1.Children.Add(this.uiLabel5);
      this.uiElementPanelControl1.Children.Add(this.txtCodigo3);
      this.uiElementPanelControl1.Children.Add(this.btn_cancelar);
      this.uiElementPanelControl1.Children.Add(this.uiLabel6);
      this.uiElementPanelControl1.Children.Add(this.uiButton1);
      this.uiElementPanelControl1.Children.Add(this.uiButton2);
      this.uiElementPanelControl1.Children.Add(this.uiButton3);
      this.uiElementPanelControl1.Children.Add(this.uiButton4);
      this.uiElementPanelControl1.Children.Add(this.uiListView1);
      this.uiElementPanelControl1.Children.Add(this.uiButton5);
      this.uiElementPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.uiElementPanelControl1.Location = new System.Drawing.Point(0, 16);
      this.uiElementPanelControl1.Name = "uiElementPanelControl1";
      this.uiElementPanelControl1.Size = new System.Drawing.Size(640, 464);
      this.uiElementPanelControl1.TabIndex = 262;
      // 
      // txtCodigo1
      // 
      this.txtCodigo1.Buttons.Add(this.uiTextBoxButton1);
      this.txtCodigo1.DefaultText = "Código principal del producto";
      this.txtCodigo1.DefaultTextFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.txtCodigo1.DefaultTextVisibleMode = Resco.UIElements.UITextBoxDefaultTextVisibleMode.WhenEmpty;
      this.txtCodigo1.ForeColor = System.Drawing.Color.Black;
      this.txtCodigo1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 55, 5, 0, 0, 151, 23);
      this.txtCodigo1.Name = "txtCodigo1";
      this.txtCodigo1.RoundedCornerRadius = 2;
      this.txtCodigo1.TabIndex = 6;
      this.txtCodigo1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoProducto_KeyDown);
      this.txtCodigo1.LostFocus += new System.EventHandler(this.txtSKU_LostFocus);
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
      this.uiTextBoxButton1.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenNotEmpty;
      // 
      // uiLabel2
      // 
      this.uiLabel2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
      this.uiLabel2.ForeColor = System.Drawing.Color.Black;
      this.uiLabel2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 5, 34, 0, 0, 47, 15);
      this.uiLabel2.Name = "uiLabel2";
      this.uiLabel2.TabIndex = 7;
      this.uiLabel2.Text = "Código 2";
      // 
      // txtCodigo2
      // 
      this.txtCodigo2.Buttons.Add(this.uiTextBoxButton2);
      this.txtCodigo2.DefaultText = "Código alterno del producto";
      this.txtCodigo2.DefaultTextFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.txtCodigo2.DefaultTextVisibleMode = Resco.UIElements.UITextBoxDefaultTextVisibleMode.WhenEmpty;
      this.txtCodigo2.ForeColor = System.Drawing.Color.Black;
      this.txtCodigo2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 55, 31, 0, 0, 151, 23);
      this.txtCodigo2.Name = "txtCodigo2";
      this.txtCodigo2.RoundedCornerRadius = 2;
      this.txtCodigo2.TabIndex = 1;
      this.txtCodigo2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarras_KeyDown);
      // 
      // uiTextBoxButton2
      // 
      this.uiTextBoxButton2.Action = Resco.UIElements.TextBoxAction.Clear;
      this.uiTextBoxButton2.BackColor = System.Drawing.Color.Transparent;
      this.uiTextBoxButton2.BorderThickness = 0;
      this.uiTextBoxButton2.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
      this.uiTextBoxButton2.Name = "uiTextBoxButton2";
      this.uiTextBoxButton2.PressedBackground.BackColor = System.Drawing.Color.Transparent;
      this.uiTextBoxButton2.Size = new System.Drawing.Size(18, 18);
      this.uiTextBoxButton2.StateIcon = Resco.UIElements.StateIcon.Clear;
      this.uiTextBoxButton2.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenNotEmpty;
      // 
      // txtPrecioVenta
      // 
      this.txtPrecioVenta.AutoUpdateValue = true;
      this.txtPrecioVenta.DecimalPlaces = 2;
      this.txtPrecioVenta.ForeColor = System.Drawing.Color.Black;
      this.txtPrecioVenta.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 117, 139, 0, 0, 89, 23);
      this.txtPrecioVenta.Maximum = 999999.99m;
      this.txtPrecioVenta.Name = "txtPrecioVenta";
      this.txtPrecioVenta.RoundedCornerRadius = 2;
      this.txtPrecioVenta.TabIndex = 4;
      this.txtPrecioVenta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrecio_KeyDown);
      // 
      // txtDescripcion
      // 
      this.txtDescripcion.Buttons.Add(this.uiTextBoxButton3);
      this.txtDescripcion.DefaultTextFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.txtDescripcion.ForeColor = System.Drawing.Color.Black;
      this.txtDescripcion.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 5, 97, 0, 0, 201, 40);
      this.txtDescripcion.Multiline = true;
      this.txtDescripcion.Name = "txtDescripcion";
      this.txtDescripcion.RoundedCornerRadius = 2;
      this.txtDescripcion.TabIndex = 3;
      this.txtDescripcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDescripción_KeyDown);
      // 
      // uiTextBoxButton3
      // 
      this.uiTextBoxButton3.Action = Resco.UIElements.TextBoxAction.Clear;
      this.uiTextBoxButton3.BackColor = System.Drawing.Color.Transparent;
      this.uiTextBoxButton3.BorderThickness = 0;
      this.uiTextBoxButton3.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
      this.uiTextBoxButton3.Name = "uiTextBoxButton3";
      this.uiTextBoxButton3.PressedBackground.BackColor = System.Drawing.Color.Transparent;
      this.uiTextBoxButton3.Size = new System.Drawing.Size(18, 18);
      this.uiTextBoxButton3.StateIcon = Resco.UIElements.StateIcon.Clear;
      this.uiTextBoxButton3.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenNotEmpty;
      // 
      // txtCantTeorica
      // 
      this.txtCantTeorica.AutoUpdateValue = true;
      this.txtCantTeorica.DecimalPlaces = 2;
      this.txtCantTeorica.ForeColor = System.Drawing.Color.Black;
      this.txtCantTeorica.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 117, 165, 0, 0, 89, 23);
      this.txtCantTeorica.Maximum = 999999.99m;
      this.txtCantTeorica.Name = "txtCantTeorica";
      this.txtCantTeorica.RoundedCornerRadius = 2;
      this.txtCantTeorica.TabIndex = 5;
      this.txtCantTeorica.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCantidad_KeyDown);
      // 
      // uiLabel3
      // 
      this.uiLabel3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
      this.uiLabel3.ForeColor = System.Drawing.Color.FromArgb(249, 49, 84);
      this.uiLabel3.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 5, 82, 0, 0, 61, 15);
      this.uiLabel3.Name = "uiLabel3";
      this.uiLabel3.TabIndex = 21;
      this.uiLabel3.Text = "Descripción";
      // 
      // uiLabel4
      // 
      this.uiLabel4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
      this.uiLabel4.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 6, 144, 0, 0, 82, 15);
      this.uiLabel4.Name = "uiLabel4";
      this.uiLabel4.TabIndex = 22;
      this.uiLabel4.Text = "Precio de venta";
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
      this.btn_guardar.Image = ImageManager1.GetImage("Botones.icons8-save-16");
      this.btn_guardar.IsFocusable = false;
      this.btn_guardar.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 6, 194, 0, 0, 229, 24);
      this.btn_guardar.Name = "btn_guardar";
      this.btn_guardar.PressedBackground.BackColor = System.Drawing.Color.Transparent;
      this.btn_guardar.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
      this.btn_guardar.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.Vertical);
      this.btn_guardar.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Center;
      this.btn_guardar.RoundedCornerRadius = 3;
      this.btn_guardar.TabIndex = 8;
      this.btn_guardar.TabStop = false;
      this.btn_guardar.Text = "Guardar";
      this.btn_guardar.Click += new Resco.UIElements.UIMouseEventHandler(this.btn_guardar_Click);
      // 
      // btn1
      // 
      this.btn1.AutoEllipsis = true;
      this.btn1.BackColor = System.Drawing.Color.WhiteSmoke;
      this.btn1.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, Resco.Drawing.FillDirection.Vertical);
      this.btn1.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
      this.btn1.BorderColor = System.Drawing.Color.DimGray;
      this.btn1.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
      this.btn1.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
      this.btn1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
      this.btn1.ForeColor = System.Drawing.Color.Black;
      this.btn1.Image = ImageManager1.GetImage("Botones.icons8-help-16");
      this.btn1.IsFocusable = false;
      this.btn1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 213, 6, 0, 0, 22, 22);
      this.btn1.Name = "btn1";
      this.btn1.PressedBackground.BackColor = System.Drawing.Color.Transparent;
      this.btn1.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
      this.btn1.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.Vertical);
      this.btn1.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Center;
      this.btn1.RoundedCornerRadius = 3;
      this.btn1.TabIndex = 8;
      this.btn1.TabStop = false;
      this.btn1.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
      this.btn1.Click += new Resco.UIElements.UIMouseEventHandler(this.btn1_Click);
      // 
      // uiLabel5
      // 
      this.uiLabel5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
      this.uiLabel5.ForeColor = System.Drawing.Color.Black;
      this.uiLabel5.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 5, 61, 0, 0, 47, 15);
      this.uiLabel5.Name = "uiLabel5";
      this.uiLabel5.TabIndex = 7;
      this.uiLabel5.Text = "Código 3";
      // 
      // txtCodigo3
      // 
      this.txtCodigo3.Buttons.Add(this.uiTextBoxButton4);
      this.txtCodigo3.DefaultText = "Código alterno del producto";
      this.txtCodigo3.DefaultTextFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.txtCodigo3.DefaultTextVisibleMode = Resco.UIElements.UITextBoxDefaultTextVisibleMode.WhenEmpty;
      this.txtCodigo3.ForeColor = System.Drawing.Color.Black;
      this.txtCodigo3.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 55, 57, 0, 0, 151, 23);
      this.txtCodigo3.Name = "txtCodigo3";
      this.txtCodigo3.RoundedCornerRadius = 2;
      this.txtCodigo3.TabIndex = 2;
      // 
      // uiTextBoxButton4
      // 
      this.uiTextBoxButton4.Action = Resco.UIElements.TextBoxAction.Clear;
      this.uiTextBoxButton4.BackColor = System.Drawing.Color.Transparent;
      this.uiTextBoxButton4.BorderThickness = 0;
      this.uiTextBoxButton4.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
      this.uiTextBoxButton4.Name = "uiTextBoxButton4";
      this.uiTextBoxButton4.PressedBackground.BackColor = System.Drawing.Color.Transparent;
      this.uiTextBoxButton4.Size = new System.Drawing.Size(18, 18);
      this.uiTextBoxButton4.StateIcon = Resco.UIElements.StateIcon.Clear;
      this.uiTextBoxButton4.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenNotEmpty;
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
      this.btn_cancelar.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 5, 223, 0, 0, 229, 24);
      this.btn_cancelar.Name = "btn_cancelar";
      this.btn_cancelar.PressedBackground.BackColor = System.Drawing.Color.Transparent;
      this.btn_cancelar.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
      this.btn_cancelar.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.Vertical);
      this.btn_cancelar.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Center;
      this.btn_cancelar.RoundedCornerRadius = 3;
      this.btn_cancelar.TabIndex = 8;
      this.btn_cancelar.TabStop = false;
      this.btn_cancelar.Text = "Limpiar";
      this.btn_cancelar.Click += new Resco.UIElements.UIMouseEventHandler(this.btn_cancelar_Click);
      // 
      // uiLabel6
      // 
      this.uiLabel6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
      this.uiLabel6.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 5, 170, 0, 0, 87, 15);
      this.uiLabel6.Name = "uiLabel6";
      this.uiLabel6.TabIndex = 22;
      this.uiLabel6.Text = "Cantidad teórica";
      // 
      // uiButton1
      // 
      this.uiButton1.AutoEllipsis = true;
      this.uiButton1.BackColor = System.Drawing.Color.WhiteSmoke;
      this.uiButton1.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, Resco.Drawing.FillDirection.Vertical);
      this.uiButton1.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
      this.uiButton1.BorderColor = System.Drawing.Color.DimGray;
      this.uiButton1.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
      this.uiButton1.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
      this.uiButton1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
      this.uiButton1.ForeColor = System.Drawing.Color.Black;
      this.uiButton1.Image = ImageManager1.GetImage("Botones.icons8-help-16");
      this.uiButton1.IsFocusable = false;
      this.uiButton1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 213, 31, 0, 383, 22, 22);
      this.uiButton1.Name = "uiButton1";
      this.uiButton1.PressedBackground.BackColor = System.Drawing.Color.Transparent;
      this.uiButton1.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
      this.uiButton1.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.Vertical);
      this.uiButton1.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Center;
      this.uiButton1.RoundedCornerRadius = 3;
      this.uiButton1.TabIndex = 4;
      this.uiButton1.TabStop = false;
      this.uiButton1.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
      this.uiButton1.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButton1_Click);
      // 
      // uiButton2
      // 
      this.uiButton2.AutoEllipsis = true;
      this.uiButton2.BackColor = System.Drawing.Color.WhiteSmoke;
      this.uiButton2.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, Resco.Drawing.FillDirection.Vertical);
      this.uiButton2.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
      this.uiButton2.BorderColor = System.Drawing.Color.DimGray;
      this.uiButton2.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
      this.uiButton2.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
      this.uiButton2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
      this.uiButton2.ForeColor = System.Drawing.Color.Black;
      this.uiButton2.Image = ImageManager1.GetImage("Botones.icons8-help-16");
      this.uiButton2.IsFocusable = false;
      this.uiButton2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 213, 57, 0, 0, 22, 22);
      this.uiButton2.Name = "uiButton2";
      this.uiButton2.PressedBackground.BackColor = System.Drawing.Color.Transparent;
      this.uiButton2.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
      this.uiButton2.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.Vertical);
      this.uiButton2.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Center;
      this.uiButton2.RoundedCornerRadius = 3;
      this.uiButton2.TabIndex = 8;
      this.uiButton2.TabStop = false;
      this.uiButton2.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
      this.uiButton2.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButton2_Click);
      // 
      // uiButton3
      // 
      this.uiButton3.AutoEllipsis = true;
      this.uiButton3.BackColor = System.Drawing.Color.WhiteSmoke;
      this.uiButton3.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, Resco.Drawing.FillDirection.Vertical);
      this.uiButton3.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
      this.uiButton3.BorderColor = System.Drawing.Color.DimGray;
      this.uiButton3.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
      this.uiButton3.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
      this.uiButton3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
      this.uiButton3.ForeColor = System.Drawing.Color.Black;
      this.uiButton3.Image = ImageManager1.GetImage("Botones.icons8-help-16");
      this.uiButton3.IsFocusable = false;
      this.uiButton3.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 213, 140, 0, 0, 22, 22);
      this.uiButton3.Name = "uiButton3";
      this.uiButton3.PressedBackground.BackColor = System.Drawing.Color.Transparent;
      this.uiButton3.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
      this.uiButton3.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.Vertical);
      this.uiButton3.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Center;
      this.uiButton3.RoundedCornerRadius = 3;
      this.uiButton3.TabIndex = 8;
      this.uiButton3.TabStop = false;
      this.uiButton3.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
      this.uiButton3.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButton3_Click);
      // 
      // uiButton4
      // 
      this.uiButton4.AutoEllipsis = true;
      this.uiButton4.BackColor = System.Drawing.Color.WhiteSmoke;
      this.uiButton4.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, Resco.Drawing.FillDirection.Vertical);
      this.uiButton4.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
      this.uiButton4.BorderColor = System.Drawing.Color.DimGray;
      this.uiButton4.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
      this.uiButton4.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
      this.uiButton4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
      this.uiButton4.ForeColor = System.Drawing.Color.Black;
      this.uiButton4.Image = ImageManager1.GetImage("Botones.icons8-help-16");
      this.uiButton4.IsFocusable = false;
      this.uiButton4.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 213, 165, 0, 0, 22, 22);
      this.uiButton4.Name = "uiButton4";
      this.uiButton4.PressedBackground.BackColor = System.Drawing.Color.Transparent;
      this.uiButton4.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
      this.uiButton4.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.Vertical);
      this.uiButton4.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Center;
      this.uiButton4.RoundedCornerRadius = 3;
      this.uiButton4.TabIndex = 8;
      this.uiButton4.TabStop = false;
      this.uiButton4.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
      this.uiButton4.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButton4_Click);
      // 
      // uiListView1
      // 
      this.uiListView1.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Black, Resco.Drawing.FillDirection.Vertical);
      this.uiListView1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
      this.uiListView1.ForeColor = System.Drawing.Color.White;
      this.uiListView1.ItemLineThickness = 1;
      this.uiListView1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 336, 369, 0, 0, 304, 67);
      this.uiListView1.Name = "uiListView1";
      this.uiListView1.StringData = new string[] {
        "Nuevo almacén",
        "Nueva categoría",
        "Nuevo prooveedor"};
      this.uiListView1.TabIndex = 20;
      this.uiListView1.TabStop = false;
      this.uiListView1.Visible = false;
      this.uiListView1.Click += new Resco.UIElements.UIMouseEventHandler(this.uiListView1_Click);
      // 
      // uiButton5
      // 
      this.uiButton5.AutoEllipsis = true;
      this.uiButton5.BackColor = System.Drawing.Color.WhiteSmoke;
      this.uiButton5.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, Resco.Drawing.FillDirection.Vertical);
      this.uiButton5.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
      this.uiButton5.BorderColor = System.Drawing.Color.DimGray;
      this.uiButton5.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
      this.uiButton5.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
      this.uiButton5.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
      this.uiButton5.ForeColor = System.Drawing.Color.Black;
      this.uiButton5.Image = ImageManager1.GetImage("Botones.icons8-help-16");
      this.uiButton5.IsFocusable = false;
      this.uiButton5.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 213, 97, 0, 0, 22, 22);
      this.uiButton5.Name = "uiButton5";
      this.uiButton5.PressedBackground.BackColor = System.Drawing.Color.Transparent;
      this.uiButton5.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
      this.uiButton5.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.Vertical);
      this.uiButton5.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Center;
      this.uiButton5.RoundedCornerRadius = 3;
      this.uiButton5.TabIndex = 8;
      this.uiButton5.TabStop = false;
      this.uiButton5.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
      this.uiButton5.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButton5_Click);
      // 
      // uiTextBoxControl1
      // 
      this.uiTextBoxControl1.Name = "uiTextBoxControl1";
      this.uiTextBoxControl1.Text = "uiTextBoxControl1";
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
      this.toolbarItem1.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.HighlightedOnClick;
      // 
      // toolbarItem2
      // 
      this.toolbarItem2.BackColor = System.Drawing.Color.Transparent;
      this.toolbarItem2.CustomSize = new System.Drawing.Size(40, 28);
      this.toolbarItem2.ForeColor = System.Drawing.Color.White;
      this.toolbarItem2.ImageDefault = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem2.ImageDefault")));
      this.toolbarItem2.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem2.ImagePressed")));
      this.toolbarItem2.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.Custom;
      this.toolbarItem2.Name = "toolbarItem2";
      this.toolbarItem2.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.HighlightedOnClick;
      // 
      // toolbarItem3
      // 
      this.toolbarItem3.BackColor = System.Drawing.Color.Transparent;
      this.toolbarItem3.CustomSize = new System.Drawing.Size(100, 28);
      this.toolbarItem3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
      this.toolbarItem3.ForeColor = System.Drawing.Color.White;
      this.toolbarItem3.ImageAlignment = Resco.Controls.CommonControls.Alignment.BottomCenter;
      this.toolbarItem3.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem3.ImagePressed")));
      this.toolbarItem3.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.Custom;
      this.toolbarItem3.Name = "toolbarItem3";
      this.toolbarItem3.StretchImage = true;
      this.toolbarItem3.Text = "Acerca de";
      this.toolbarItem3.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.HighlightedOnClick;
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
      this.menu.TabIndex = 21;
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
      this.toolbarItem4.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.HighlightedOnClick;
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
      this.toolbarItem5.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.HighlightedOnClick;
      // 
      // toolbarItem6
      // 
      this.toolbarItem6.BackColor = System.Drawing.Color.Transparent;
      this.toolbarItem6.CustomSize = new System.Drawing.Size(100, 28);
      this.toolbarItem6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
      this.toolbarItem6.ForeColor = System.Drawing.Color.White;
      this.toolbarItem6.ImageAlignment = Resco.Controls.CommonControls.Alignment.BottomCenter;
      this.toolbarItem6.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem6.ImagePressed")));
      this.toolbarItem6.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.Custom;
      this.toolbarItem6.Name = "toolbarItem6";
      this.toolbarItem6.StretchImage = true;
      this.toolbarItem6.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.HighlightedOnClick;
      // 
      // label6
      // 
      this.label6.BackColor = System.Drawing.Color.FromArgb(0, 64, 64);
      this.label6.Dock = System.Windows.Forms.DockStyle.Top;
      this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
      this.label6.ForeColor = System.Drawing.Color.White;
      this.label6.Location = new System.Drawing.Point(0, 0);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(640, 16);
      this.label6.Text = "NUEVO PRODUCTO";
      this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // toolTip1
      // 
      this.toolTip1.ForeColor = System.Drawing.SystemColors.InfoText;
      this.toolTip1.GradientBackColor = new Resco.Controls.OutlookControls.GradientColor(System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, 50, 50, Resco.Controls.OutlookControls.FillDirection.Horizontal);
      this.toolTip1.Location = new System.Drawing.Point(21, 50);
      this.toolTip1.MinimizeBox = true;
      this.toolTip1.Name = "toolTip1";
      this.toolTip1.ShowLocation = Resco.Controls.OutlookControls.ShowLocation.Custom;
      this.toolTip1.ShowTitle = true;
      this.toolTip1.Size = new System.Drawing.Size(196, 96);
      this.toolTip1.TabIndex = 283;
      this.toolTip1.TabStop = false;
      this.toolTip1.TextAlignment = System.Windows.Forms.HorizontalAlignment.Center;
      this.toolTip1.TitleBackColor = System.Drawing.Color.Teal;
      this.toolTip1.TitleForeColor = System.Drawing.Color.White;
      this.toolTip1.TitleText = "Ayuda";
      this.toolTip1.Visible = false;
      // 
      // productosNuevo
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.AutoScroll = true;
      this.ClientSize = new System.Drawing.Size(640, 480);
      this.ControlBox = false;
      this.Controls.Add(this.toolTip1);
      this.Controls.Add(this.menu);
      this.Controls.Add(this.uiElementPanelControl1);
      this.Controls.Add(this.label6);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.KeyPreview = true;
      this.MinimizeBox = false;
      this.Name = "productosNuevo";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.Load += new System.EventHandler(this.productosNuevo_Load);
      this.Closing += new System.ComponentModel.CancelEventHandler(this.productosNuevo_Closing);
      this.uiElementPanelControl1.ResumeElementLayout(false);
      this.uiTextBoxControl1.ResumeElementLayout(false);
      this.ResumeLayout(false);
    }

    private Resco.UIElements.UILabel uiLabel1;
    private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControl1;
    private Resco.UIElements.UITextBox txtCodigo1;
    private Resco.UIElements.UITextBoxButton uiTextBoxButton1;
    private Resco.UIElements.UILabel uiLabel2;
    private Resco.UIElements.UITextBox txtCodigo2;
    private Resco.UIElements.UITextBoxButton uiTextBoxButton2;
    private Resco.UIElements.UINumericUpDown txtPrecioVenta;
    private Resco.UIElements.UITextBox txtDescripcion;
    private Resco.UIElements.UITextBoxButton uiTextBoxButton3;
    private Resco.UIElements.Controls.UITextBoxControl uiTextBoxControl1;
    private Resco.Controls.CommonControls.ToolbarItem toolbarItem1;
    private Resco.Controls.CommonControls.ToolbarItem toolbarItem2;
    private Resco.Controls.CommonControls.ToolbarItem toolbarItem3;
    private Microsoft.WindowsCE.Forms.InputPanel teclado;
    private Resco.Controls.CommonControls.ToolbarControl menu;
    private Resco.Controls.CommonControls.ToolbarItem toolbarItem4;
    private Resco.Controls.CommonControls.ToolbarItem toolbarItem5;
    private Resco.Controls.CommonControls.ToolbarItem toolbarItem6;
    private Resco.UIElements.UIListView uiListView1;
    private Resco.UIElements.UILabel uiLabel3;
    private Resco.UIElements.UILabel uiLabel4;
    private Resco.UIElements.UIButton btn_guardar;
    private Resco.UIElements.UIButton btn1;
    private Resco.UIElements.UILabel uiLabel5;
    private Resco.UIElements.UITextBox txtCodigo3;
    private Resco.UIElements.UITextBoxButton uiTextBoxButton4;
    private Resco.UIElements.UIButton btn_cancelar;
    private System.Windows.Forms.Label label6;
    private Resco.UIElements.UINumericUpDown txtCantTeorica;
    private Resco.UIElements.UILabel uiLabel6;
    private Resco.UIElements.UIButton uiButton1;
    private Resco.UIElements.UIButton uiButton2;
    private Resco.UIElements.UIButton uiButton3;
    private Resco.UIElements.UIButton uiButton4;
    private Resco.UIElements.UIButton uiButton5;
    private Resco.Controls.OutlookControls.ToolTip toolTip1;
  }
}
