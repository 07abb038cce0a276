/*
 * Shows a borderless, maximized about screen built from a panel with a background image, a version
 * label and an OK button that closes the form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Resco.UIElements.Controls;
using Resco.UIElements;
using Resco.Drawing;

namespace SSMWM
{
  public class AcercaDe : System.Windows.Forms.Form
  {
    #region Designer
    private System.ComponentModel.IContainer components;
    private UIButton btn_ok;
    private UILabel lbl_version;
    private UILabel uiLabel1;
    private UIElementPanelControl uiElementPanelControl1;

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AcercaDe));
      this.uiElementPanelControl1 = new Resco.UIElements.Controls.UIElementPanelControl();
      this.btn_ok = new Resco.UIElements.UIButton();
      this.lbl_version = new Resco.UIElements.UILabel();
      this.uiLabel1 = new Resco.UIElements.UILabel();
      this.uiElementPanelControl1.SuspendElementLayout();
      this.SuspendLayout();
      // 
      // uiElementPanelControl1
      // 
      this.uiElementPanelControl1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("uiElementPanelControl1.BackgroundImage")));
      this.uiElementPanelControl1.BackgroundImageLayout = Resco.UIElements.ImageLayout.Center;
      this.uiElementPanelControl1.Children.Add(this.btn_ok);
      this.uiElementPanelControl1.Children.Add(this.lbl_version);
      this.uiElementPanelControl1.Children.Add(this.uiLabel1);
      this.uiElementPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.uiElementPanelControl1.Name = "uiElementPanelControl1";
      this.uiElementPanelControl1.Size = new System.Drawing.Size(640, 480);
      this.uiElementPanelControl1.TabIndex = 1;
      // 
      // btn_ok
      // 
      this.btn_ok.AutoEllipsis = true;
      this.btn_ok.BackColor = System.Drawing.Color.WhiteSmoke;
      this.btn_ok.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, Resco.Drawing.FillDirection.ToBottom);
      this.btn_ok.BackgroundImageLayout = Resco.UIElements.ImageLayout.TopLeft;
      this.btn_ok.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.btn_ok.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
      this.btn_ok.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
      this.btn_ok.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
      this.btn_ok.ForeColor = System.Drawing.Color.Black;
      this.btn_ok.Image = ImageManager1.GetImage("Botones.icons8-check-16");
      this.btn_ok.IsFocusable = false;
      this.btn_ok.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 11, 265, 0, 0, 215, 26);
      this.btn_ok.Name = "btn_ok";
      this.btn_ok.PressedBackground.BackColor = System.Drawing.Color.Transparent;
      this.btn_ok.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
      this.btn_ok.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.ToBottom);
      this.btn_ok.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Stretch;
      this.btn_ok.RoundedCornerRadius = 3;
      this.btn_ok.TabIndex = 8;
      this.btn_ok.Text = "Aceptar";
      this.btn_ok.Click += new Resco.UIElements.UIMouseEventHandler(this.btn_ok_Click);
      // 
      // lbl_version
      // 
      this.lbl_version.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 3, 3, 210, 0, 235, 44);
      this.lbl_version.Name = "lbl_version";
      this.lbl_version.TabIndex = 12;
      this.lbl_version.Text = "Simple Stock Mobile es un producto \r\ndesarrollado y licenciado por Código Frac" +
          "tal.\r\nVersión 20190919";
      this.lbl_version.TextAlignment = Resco.Drawing.Alignment.BottomRight;
      // 
      // uiLabel1
      // 
      this.uiLabel1.Font = new System.Drawing.Font("Tahoma", 9F);
      this.uiLabel1.ForeColor = System.Drawing.Color.Navy;
      this.uiLabel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 55, 135, 0, 0, 124, 15);
      this.uiLabel1.Name = "uiLabel1";
      this.uiLabel1.TabIndex = 12;
      this.uiLabel1.Text = "www.welrora.com";
      this.uiLabel1.TextAlignment = Resco.Drawing.Alignment.TopLeft;
      // 
      // acercaDe
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.AutoScroll = true;
      this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.ClientSize = new System.Drawing.Size(640, 480);
      this.ControlBox = false;
      this.Controls.Add(this.uiElementPanelControl1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Name = "acercaDe";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.uiElementPanelControl1.ResumeElementLayout(false);
      this.ResumeLayout(false);

    }
    #endregion

    public AcercaDe()
    {
      InitializeComponent();
      // Replaces the designer text, so it must run after InitializeComponent; the product name and
      // version are read from licencia.
      lbl_version.Text = licencia.nombre_producto + " es un producto\ndesarrollado y licenciado por Código Fractal\nVersión " + licencia.version_producto;
    }

    private void btn_ok_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
    {
      this.Close();
    }
  }
}
