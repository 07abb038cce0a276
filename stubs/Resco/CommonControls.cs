// Stand-in for Resco.Controls.CommonControls (ToolbarControl, ToolbarItem, NonFullscreenForm,
// TransparentLabel) and for Resco.Controls.RescoBorderStyle of the Resco mobile controls, written
// from what the forms call. The toolbar shows each item as a WinForms button; a click selects that item's index.
// Styling properties are kept and otherwise ignored.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace Resco.Controls
{
    public enum RescoBorderStyle { Flat, Single, RoundedRectangle }
}

namespace Resco.Controls.CommonControls
{
    public enum Alignment { TopCenter, MiddleLeft, MiddleRight, BottomCenter, BottomRight, LeftCenter, RightCenter, CenterRight, ScaleInside }

    public enum ToolbarItemSizeType { Custom, CUSTOM, CustomSize, ByCustomSize, DefinedByUser, FitOnText, ThirdSize }

    public enum ToolbarItemBehaviorType
    {
        Normal, Button, PushButton, RadioButton, OnOff, Momentary, ImmediateCommand, AutoSelect, ActOnSelChanged, Image, Flat, Visual,
        HighlightOnly, HighlightOnPress, HighlightWhenPressed, HighlightedOnClick, HighlightedWhenPressed, StepsBetweenDefaultAndPressed
    }

    /// <summary>A dialog-sized form; it is an ordinary WinForms form.</summary>
    public class NonFullscreenForm : Form
    {
        public bool CenterFormOnScreen
        {
            get => StartPosition == FormStartPosition.CenterScreen;
            set => StartPosition = value ? FormStartPosition.CenterScreen : FormStartPosition.WindowsDefaultLocation;
        }
    }

    /// <summary>A label drawn over its parent; an ordinary WinForms label.</summary>
    public class TransparentLabel : Label
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>One toolbar entry; the toolbar shows it as its Button.</summary>
    public class ToolbarItem
    {
        string text = "";

        internal Button Button { get; } = new Button();

        public string Name { get => Button.Name; set => Button.Name = value; }
        public string Text { get => text; set { text = value ?? ""; Button.Text = text; } }
        public bool Enabled { get => Button.Enabled; set => Button.Enabled = value; }
        public Size CustomSize { get; set; }

        // Styling, kept only.
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Color FocusedColor { get; set; }
        public Color FocusedForeColor { get; set; }
        public Font Font { get; set; }
        public Image ImageDefault { get; set; }
        public Image ImageDefaultVGA { get; set; }
        public Image ImagePressed { get; set; }
        public Alignment ImageAlignment { get; set; }
        public bool StretchImage { get; set; }
        public bool AutoTransparent { get; set; }
        public ToolbarItemSizeType ItemSizeType { get; set; }
        public ToolbarItemBehaviorType ToolbarItemBehavior { get; set; }
    }

    /// <summary>A strip of buttons, one per item, laid left to right. Clicking one makes its index
    /// the SelectedIndex; SelectionChanged is raised whenever SelectedIndex changes.</summary>
    public class ToolbarControl : Control
    {
        int selectedIndex = -1;

        public ToolbarControl() { Items = new ItemCollection(this); }

        public ItemCollection Items { get; }
        public event EventHandler SelectionChanged;

        public int SelectedIndex
        {
            get => selectedIndex;
            set
            {
                if (value == selectedIndex) return;
                selectedIndex = value;
                SelectionChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        // Styling, kept only.
        public byte ArrowsTransparency { get; set; }
        public bool StretchBackgroundImage { get; set; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Arrange();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            Arrange();
        }

        void Arrange()
        {
            int x = 0;
            foreach (ToolbarItem item in Items)
            {
                int width = item.CustomSize.Width > 0 ? item.CustomSize.Width : 60;
                item.Button.Bounds = new Rectangle(x, 0, width, ClientSize.Height);
                x += width;
            }
        }

        public class ItemCollection : Collection<ToolbarItem>
        {
            readonly ToolbarControl owner;
            internal ItemCollection(ToolbarControl owner) { this.owner = owner; }

            protected override void InsertItem(int index, ToolbarItem item)
            {
                base.InsertItem(index, item);
                item.Button.Click += (s, e) => owner.SelectedIndex = owner.Items.IndexOf(item);
                owner.Controls.Add(item.Button);
                owner.Arrange();
            }
        }
    }
}
