// Stand-in for the Resco.Drawing namespace of the Resco mobile controls: the gradient and
// alignment values the designers assign. They are styling only: kept, never painted.
using System.Drawing;

namespace Resco.Drawing
{
    public enum FillDirection { Vertical, Horizontal, TopToBottom, BottomToTop, ToBottom, ToRight, BackwardDiagonal, Radial }

    public enum Alignment
    {
        TopLeft, TopRight, MiddleLeft, MiddleCenter, BottomLeft, BottomCenter, BottomRight, Left, CenterLeft, HCenterVTop
    }

    public class GradientColor
    {
        public GradientColor(Color color, FillDirection direction) : this(color, color, color, color, 50, 50, direction) { }

        public GradientColor(Color start, Color middle1, Color middle2, Color end, float position1, float position2, FillDirection direction)
        {
            Colors = new[] { start, middle1, middle2, end };
            Direction = direction;
        }

        public Color[] Colors { get; }
        public FillDirection Direction { get; }
    }
}
