/*
 * Shows a maximized form of laser reader options: prefix and suffix boxes limited to five
 * characters, plus character-removal checkboxes. A bottom toolbar drives navigation through
 * menu_SelectionChanged, which closes the form or toggles the soft keyboard.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;

namespace SSMWM
{
  public class PanelConfiguraciones : System.Windows.Forms.Form
  {
    #region Designer
    /// <summary>
    /// Owns teclado, which is created with this container, so Dispose releases it.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private Resco.Controls.CommonControls.ToolbarControl menu;
    private Resco.Controls.CommonControls.ToolbarItem toolbarItem1;
    private Resco.Controls.CommonControls.ToolbarItem toolbarItem2;
    private Resco.Controls.CommonControls.ToolbarItem toolbarItem3;
    private InputPanel teclado;
    private System.Windows.Forms.CheckBox checkBox1;
    private Resco.Controls.OutlookControls.ImageButton imageButton1;
    private Resco.Controls.OutlookControls.ImageButton btnGuardar;
    private System.Windows.Forms.CheckBox chk_eliminar_ultimo_caracter;
    private System.Windows.Forms.CheckBox chk_eliminar_primer_caracter;
    private System.Windows.Forms.TextBox txt_sufijo;
    private System.Windows.Forms.TextBox txt_prefijo;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label1;
    public PanelConfiguraciones()
    {
      InitializeComponent();
    }

    /// <summary>
    /// The toolbar items are ImmediateCommand, so each tap raises this handler; index 0 closes the
    /// form and index 1 is the keyboard item.
    /// </summary>
    private void menu_SelectionChanged(object sender, EventArgs e)
    {
      if (menu.SelectedIndex == 0)
      {
        this.Close();}
      
      else if (menu.SelectedIndex == 1)
      {
        // Flipping Enabled lets one button both show and hide the soft input panel.
        if (!this.teclado.Enabled)
        { this.teclado.Enabled = true; }
        else
        { this.teclado.Enabled = false; }
      }
    }

    private void imageButton1_Click(object sender, EventArgs e)
    {

    }

    private void btnGuardar_Click_1(object sender, EventArgs e)
    {
    }
    #endregion

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// BeginInit and EndInit bracket the two ImageButtons so their properties are applied together
    /// before layout resumes.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelConfiguraciones));
      this.menu = new Resco.Controls.CommonControls.ToolbarControl();
      this.toolbarItem1 = new Resco.Controls.CommonControls.ToolbarItem();
      this.toolbarItem2 = new Resco.Controls.CommonControls.ToolbarItem();
      this.toolbarItem3 = new Resco.Controls.CommonControls.ToolbarItem();
      this.teclado = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
      this.checkBox1 = new System.Windows.Forms.CheckBox();
      this.imageButton1 = new Resco.Controls.OutlookControls.ImageButton();
      this.btnGuardar = new Resco.Controls.OutlookControls.ImageButton();
      this.chk_eliminar_ultimo_caracter = new System.Windows.Forms.CheckBox();
      this.chk_eliminar_primer_caracter = new System.Windows.Forms.CheckBox();
      this.txt_sufijo = new System.Windows.Forms.TextBox();
      this.txt_prefijo = new System.Windows.Forms.TextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.imageButton1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.btnGuardar)).BeginInit();
      this.SuspendLayout();
      // 
      // menu
      // 
      this.menu.ArrowsTransparency = ((byte)(140));
      this.menu.BackgroundImage = ((System.Drawing.Bitmap)(resources.GetObject("menu.BackgroundImage")));
      this.menu.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.menu.ForeColor = System.Drawing.SystemColors.ActiveCaption;
      this.menu.Items.Add(this.toolbarItem1);
      this.menu.Items.Add(this.toolbarItem2);
      this.menu.Items.Add(this.toolbarItem3);
      this.menu.Location = new System.Drawing.Point(0, 427);
      this.menu.Name = "menu";
      this.menu.Size = new System.Drawing.Size(638, 28);
      this.menu.StretchBackgroundImage = true;
      this.menu.TabIndex = 263;
      this.menu.SelectionChanged += new System.EventHandler(this.menu_SelectionChanged);
      // 
      // toolbarItem1
      // 
      this.toolbarItem1.BackColor = System.Drawing.Color.Transparent;
      this.toolbarItem1.CustomSize = new System.Drawing.Size(100, 28);
      this.toolbarItem1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
      this.toolbarItem1.ForeColor = System.Drawing.Color.White;
      this.toolbarItem1.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem1.ImagePressed")));
      this.toolbarItem1.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.CUSTOM;
      this.toolbarItem1.Name = "toolbarItem1";
      this.toolbarItem1.StretchImage = true;
      this.toolbarItem1.Text = "Salir";
      this.toolbarItem1.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.ImmediateCommand;
      // 
      // toolbarItem2
      // 
      this.toolbarItem2.BackColor = System.Drawing.Color.Transparent;
      this.toolbarItem2.CustomSize = new System.Drawing.Size(40, 28);
      this.toolbarItem2.ForeColor = System.Drawing.Color.White;
      this.toolbarItem2.ImageDefault = ImageManager1.GetImage("Botones.icons8-keyboard-16");
      this.toolbarItem2.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem2.ImagePressed")));
      this.toolbarItem2.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.CUSTOM;
      this.toolbarItem2.Name = "toolbarItem2";
      this.toolbarItem2.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.ImmediateCommand;
      // 
      // toolbarItem3
      // 
      this.toolbarItem3.BackColor = System.Drawing.Color.Transparent;
      this.toolbarItem3.CustomSize = new System.Drawing.Size(100, 28);
      this.toolbarItem3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
      this.toolbarItem3.ForeColor = System.Drawing.Color.White;
      this.toolbarItem3.ImageAlignment = Resco.Controls.CommonControls.Alignment.BottomCenter;
      this.toolbarItem3.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem3.ImagePressed")));
      this.toolbarItem3.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.CUSTOM;
      this.toolbarItem3.Name = "toolbarItem3";
      this.toolbarItem3.StretchImage = true;
      this.toolbarItem3.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.ImmediateCommand;
      // 
      // checkBox1
      // 
      this.checkBox1.Location = new System.Drawing.Point(0, 123);
      this.checkBox1.Name = "checkBox1";
      this.checkBox1.Size = new System.Drawing.Size(240, 26);
      this.checkBox1.TabIndex = 294;
      this.checkBox1.Text = "Eliminar todos los ceros de la izquierda";
      // 
      // imageButton1
      // 
      this.imageButton1.AutoEllipsis = true;
      this.imageButton1.BorderColor = System.Drawing.Color.DimGray;
      this.imageButton1.BorderCornerSize = 3;
      this.imageButton1.BorderStyle = Resco.Controls.RescoBorderStyle.RoundedRectangle;
      this.imageButton1.ButtonStyle = Resco.Controls.OutlookControls.ImageButton.ButtonType.Gradient;
      this.imageButton1.ForeColor = System.Drawing.Color.Black;
      this.imageButton1.GradientColors = new Resco.Controls.OutlookControls.GradientColor(System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, System.Drawing.Color.Gray, 40, 50, Resco.Controls.OutlookControls.FillDirection.ToBottom);
      this.imageButton1.GradientColorsPressed = new Resco.Controls.OutlookControls.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Controls.OutlookControls.FillDirection.ToBottom);
      this.imageButton1.ImageDefault = ((System.Drawing.Image)(resources.GetObject("imageButton1.ImageDefault")));
      this.imageButton1.ImageLocation = new System.Drawing.Point(5, -1);
      this.imageButton1.ImageVgaDefault = ((System.Drawing.Image)(resources.GetObject("imageButton1.ImageVgaDefault")));
      this.imageButton1.Location = new System.Drawing.Point(204, 24);
      this.imageButton1.Name = "imageButton1";
      this.imageButton1.PressedBorderColor = System.Drawing.SystemColors.ActiveCaption;
      this.imageButton1.PressedForeColor = System.Drawing.Color.White;
      this.imageButton1.Size = new System.Drawing.Size(30, 30);
      this.imageButton1.TabIndex = 293;
      // 
      // btnGuardar
      // 
      this.btnGuardar.AutoEllipsis = true;
      this.btnGuardar.BorderColor = System.Drawing.Color.DimGray;
      this.btnGuardar.BorderCornerSize = 3;
      this.btnGuardar.BorderStyle = Resco.Controls.RescoBorderStyle.RoundedRectangle;
      this.btnGuardar.ButtonStyle = Resco.Controls.OutlookControls.ImageButton.ButtonType.Gradient;
      this.btnGuardar.ForeColor = System.Drawing.Color.Black;
      this.btnGuardar.GradientColors = new Resco.Controls.OutlookControls.GradientColor(System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, System.Drawing.Color.Gray, 40, 50, Resco.Controls.OutlookControls.FillDirection.ToBottom);
      this.btnGuardar.GradientColorsPressed = new Resco.Controls.OutlookControls.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Controls.OutlookControls.FillDirection.ToBottom);
      this.btnGuardar.ImageAlignment = Resco.Controls.OutlookControls.Alignment.MiddleLeft;
      this.btnGuardar.ImageLocation = new System.Drawing.Point(5, -1);
      this.btnGuardar.Location = new System.Drawing.Point(76, 245);
      this.btnGuardar.Name = "btnGuardar";
      this.btnGuardar.PressedBorderColor = System.Drawing.SystemColors.ActiveCaption;
      this.btnGuardar.PressedForeColor = System.Drawing.Color.White;
      this.btnGuardar.Size = new System.Drawing.Size(88, 35);
      this.btnGuardar.TabIndex = 292;
      this.btnGuardar.Text = "Guardar";
      this.btnGuardar.TextLocation = new System.Drawing.Point(31, -1);
      this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click_1);
      // 
      // chk_eliminar_ultimo_caracter
      // 
      this.chk_eliminar_ultimo_caracter.Location = new System.Drawing.Point(0, 102);
      this.chk_eliminar_ultimo_caracter.Name = "chk_eliminar_ultimo_caracter";
      this.chk_eliminar_ultimo_caracter.Size = new System.Drawing.Size(234, 20);
      this.chk_eliminar_ultimo_caracter.TabIndex = 291;
      this.chk_eliminar_ultimo_caracter.Text = "Eliminar último caracter";
      // 
      // chk_eliminar_primer_caracter
      // 
      this.chk_eliminar_primer_caracter.Location = new System.Drawing.Point(0, 78);
      this.chk_eliminar_primer_caracter.Name = "chk_eliminar_primer_caracter";
      this.chk_eliminar_primer_caracter.Size = new System.Drawing.Size(234, 20);
      this.chk_eliminar_primer_caracter.TabIndex = 290;
      this.chk_eliminar_primer_caracter.Text = "Eliminar primer caracter";
      // 
      // txt_sufijo
      // 
      this.txt_sufijo.Location = new System.Drawing.Point(52, 51);
      this.txt_sufijo.MaxLength = 5;
      this.txt_sufijo.Name = "txt_sufijo";
      this.txt_sufijo.Size = new System.Drawing.Size(100, 23);
      this.txt_sufijo.TabIndex = 289;
      // 
      // txt_prefijo
      // 
      this.txt_prefijo.Location = new System.Drawing.Point(52, 29);
      this.txt_prefijo.MaxLength = 5;
      this.txt_prefijo.Name = "txt_prefijo";
      this.txt_prefijo.Size = new System.Drawing.Size(100, 23);
      this.txt_prefijo.TabIndex = 288;
      // 
      // label3
      // 
      this.label3.Location = new System.Drawing.Point(5, 53);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(57, 18);
      this.label3.Text = "Sufijo:";
      // 
      // label2
      // 
      this.label2.Location = new System.Drawing.Point(4, 32);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(57, 18);
      this.label2.Text = "Prefijo:";
      // 
      // label1
      // 
      this.label1.Dock = System.Windows.Forms.DockStyle.Top;
      this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
      this.label1.Location = new System.Drawing.Point(0, 0);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(638, 15);
      this.label1.Text = "Opciones del lector láser";
      this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // panelConfiguraciones
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.AutoScroll = true;
      this.BackColor = System.Drawing.Color.WhiteSmoke;
      this.ClientSize = new System.Drawing.Size(638, 455);
      this.ControlBox = false;
      this.Controls.Add(this.txt_sufijo);
      this.Controls.Add(this.checkBox1);
      this.Controls.Add(this.imageButton1);
      this.Controls.Add(this.btnGuardar);
      this.Controls.Add(this.chk_eliminar_ultimo_caracter);
      this.Controls.Add(this.chk_eliminar_primer_caracter);
      this.Controls.Add(this.txt_prefijo);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.menu);
      this.MinimizeBox = false;
      this.Name = "panelConfiguraciones";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      ((System.ComponentModel.ISupportInitialize)(this.imageButton1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.btnGuardar)).EndInit();
      this.ResumeLayout(false);

    }
  }
}
