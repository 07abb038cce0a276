// Stand-in for Resco's OutlookControls (namespace Resco.Controls.OutlookControls), written from what
// src/ calls: ImageButton is a plain WinForms Button with its Click, ToolTip a plain Label showing
// its Text. Styling properties are stored and otherwise ignored.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Resco.Controls.OutlookControls
{
    public enum Alignment { CenterLeft, CenterRight, MiddleLeft, MiddleRight }
    public enum FillDirection { Horizontal, Down, LeftToRight, ToRight, ToBottom, BackwardDiagonal }
    public enum ShowLocation { Center, Top, Below, Custom }

    public class GradientColor
    {
        public GradientColor(Color start, Color middle1, Color middle2, Color end, int middle1Percent, int middle2Percent, FillDirection direction) { }
    }

    public class ImageButton : Button, ISupportInitialize
    {
        public enum ButtonType { Flat, Gradient, ExpandedButton10 }

        public ButtonType ButtonStyle { get; set; }
        public RescoBorderStyle BorderStyle { get; set; }
        public Color BorderColor { get; set; }
        public int BorderCornerSize { get; set; }
        public GradientColor GradientColors { get; set; }
        public GradientColor GradientColorsPressed { get; set; }
        public Color PressedBorderColor { get; set; }
        public Color PressedForeColor { get; set; }
        public Alignment ImageAlignment { get; set; }
        public Alignment TextAlignment { get; set; }
        public Image ImageDefault { get; set; }
        public Image ImageVgaDefault { get; set; }
        public Point ImageLocation { get; set; }
        public Point TextLocation { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ToolTip : Label
    {
        public GradientColor GradientBackColor { get; set; }
        public bool MinimizeBox { get; set; }
        public ShowLocation ShowLocation { get; set; }
        public bool ShowTitle { get; set; }
        public HorizontalAlignment TextAlignment { get; set; }
        public Color TitleBackColor { get; set; }
        public Color TitleForeColor { get; set; }
        public string TitleText { get; set; }
    }
}
