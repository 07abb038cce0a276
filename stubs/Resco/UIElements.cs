// Stand-in for the Resco.UIElements and Resco.UIElements.Controls namespaces of the Resco mobile
// controls, written from what the forms call. Each element is shown as the matching WinForms control
// (its Control), placed by its ElementLayout inside the UIElementPanelControl that holds it. What the
// code reads back (Text, Checked, Value, SelectedIndex...) is read from that control, and the
// control's clicks, keys and focus changes are raised as the element's own events. Styling
// properties are kept and otherwise ignored.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Resco.Drawing;

namespace Resco.UIElements
{
    public enum HAlignment { Default, Left, Center, Right, Stretch, Between, Client }
    public enum VAlignment { Default, Top, Center, Bottom, Stretch }
    public enum ImageLayout { None, Default, Normal, TopLeft, Center, Stretch, Squeeze, Squeezed, Scale, Zoom, FitToSize, Tile, Flat }
    public enum ImageSizeMode { Zoom, ZoomIfLarger }
    public enum TextImageRelation { ImageBeforeText }
    public enum TextBoxAction { Clear, ClearText, Backspace, ShowPassword }
    public enum StateIcon { Default, Clear, Custom, Active, Warning, DeleteImage, ButtonGreenClose }
    public enum UITextBoxButtonVisibleMode { Always, Both, Focused, NotEmpty, OnFocus, WhenEmpty, WhenFocused, WhenNotEmpty, WhenTextNotEmpty, WhileEditing, WhileFocused }
    public enum UITextBoxDefaultTextVisibleMode { WhenEmpty }
    public enum UITextBoxCharacterCasing { Normal, Upper, Lower }
    public enum UpDownAlignment { Right }
    public enum UIComboBoxStyle { DropDown }
    public enum ScrollBarsMode { None }
    public enum CheckState { Unchecked, Checked, Indeterminate }

    public delegate void UIMouseEventHandler(object sender, UIMouseEventArgs e);

    public class UIMouseEventArgs : MouseEventArgs
    {
        public UIMouseEventArgs(int x, int y) : base(MouseButtons.Left, 1, x, y, 0) { }
    }

    public delegate void SelectedIndexChangedEventHandler(object sender, SelectedIndexChangedEventArgs e);

    public class SelectedIndexChangedEventArgs : EventArgs { }

    /// <summary>Where an element sits in its panel: margins, size and how each axis is anchored.</summary>
    public class ElementLayout
    {
        readonly HAlignment h; readonly VAlignment v;
        readonly int left, top, right, bottom, width, height;

        public ElementLayout(HAlignment horizontal, VAlignment vertical, int left, int top, int right, int bottom, int width, int height)
        {
            h = horizontal; v = vertical;
            this.left = left; this.top = top; this.right = right; this.bottom = bottom; this.width = width; this.height = height;
        }

        /// <summary>The box inside a panel of the given size. Left/Top (and Default) keep the near
        /// margin and the size; Right/Bottom (and Between) keep the far margin; Stretch (and Client)
        /// keeps both margins; Center centres the size in the panel and uses no margin, because the
        /// designers' margins for centred elements often do not add up to their panel's size.</summary>
        internal Rectangle Place(Size panel)
        {
            int hk = h == HAlignment.Right || h == HAlignment.Between ? 1 : h == HAlignment.Center ? 2 : h == HAlignment.Stretch || h == HAlignment.Client ? 3 : 0;
            int vk = v == VAlignment.Bottom ? 1 : v == VAlignment.Center ? 2 : v == VAlignment.Stretch ? 3 : 0;
            Axis(hk, left, right, width, panel.Width, out int x, out int w);
            Axis(vk, top, bottom, height, panel.Height, out int y, out int ht);
            return new Rectangle(x, y, w, ht);
        }

        static void Axis(int kind, int near, int far, int size, int total, out int pos, out int len)
        {
            len = kind == 3 ? Math.Max(0, total - near - far) : size;
            pos = kind == 1 ? total - far - size : kind == 2 ? (total - size) / 2 : near;
        }
    }

    /// <summary>Colours of an element in one state (pressed, focused, disabled); styling only.</summary>
    public class ElementBackground
    {
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public GradientColor Gradient { get; set; }
        public ImageLayout ImageLayout { get; set; }
    }

    /// <summary>Shared base of all elements: owns the WinForms control and hands the common
    /// properties and events on to it.</summary>
    public class UIElement
    {
        Control control;
        ElementLayout layout;
        bool visible = true;
        Color backColor;

        /// <summary>The WinForms control that shows this element.</summary>
        public Control Control
        {
            get
            {
                if (control == null)
                {
                    control = CreateControl();
                    control.Click += (s, e) => OnControlClick(e as MouseEventArgs);
                    control.KeyDown += (s, e) => KeyDown?.Invoke(this, e);
                    control.KeyUp += (s, e) => KeyUp?.Invoke(this, e);
                    control.KeyPress += (s, e) => KeyPress?.Invoke(this, e);
                    control.GotFocus += (s, e) => GotFocus?.Invoke(this, e);
                    control.LostFocus += (s, e) => LostFocus?.Invoke(this, e);
                }
                return control;
            }
        }

        protected virtual Control CreateControl() => new Label();

        protected virtual void OnControlClick(MouseEventArgs e) => Click?.Invoke(this, new UIMouseEventArgs(e?.X ?? 0, e?.Y ?? 0));

        /// <summary>The panel that holds this element, set by its Children collection.</summary>
        internal Controls.UIElementControl Host { get; set; }

        public event UIMouseEventHandler Click;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler GotFocus;
        public event EventHandler LostFocus;

        public ElementLayout Layout { get => layout; set { layout = value; Host?.PlaceElement(this); } }
        public string Name { get => Control.Name; set => Control.Name = value; }
        public virtual string Text { get => Control.Text; set => Control.Text = value; }
        public bool Visible { get => visible; set { visible = value; Control.Visible = value; } }
        public bool Enabled { get => Control.Enabled; set => Control.Enabled = value; }
        public int TabIndex { get => Control.TabIndex; set => Control.TabIndex = value; }
        public bool TabStop { get => Control.TabStop; set => Control.TabStop = value; }
        public Font Font { get => Control.Font; set => Control.Font = value; }
        public Color ForeColor { get => Control.ForeColor; set => Control.ForeColor = value; }

        /// <summary>Opaque colours reach the control; transparent ones are only kept.</summary>
        public Color BackColor { get => backColor; set { backColor = value; if (value.A == 255) Control.BackColor = value; } }

        public bool Focus() => Control.Focus();

        // Styling, kept only.
        public Color BorderColor { get; set; }
        public int BorderThickness { get; set; }
        public int RoundedCornerRadius { get; set; }
        public bool AutoEllipsis { get; set; }
        public bool IsFocusable { get; set; }
        public GradientColor BackgroundGradient { get; set; }
        public ImageLayout BackgroundImageLayout { get; set; }
        public Alignment TextAlignment { get; set; }
        public Alignment ImageAlignment { get; set; }
        public TextImageRelation TextImageRelation { get; set; }
        public int TextImageSpacing { get; set; }
        public ElementBackground PressedBackground { get; } = new ElementBackground();
        public ElementBackground FocusedBackground { get; } = new ElementBackground();
        public ElementBackground DisabledBackground { get; } = new ElementBackground();
    }

    public class UILabel : UIElement
    {
        public Image Image { get; set; }
        public bool AutoSize { get; set; }
    }

    public class UIButton : UILabel
    {
        protected override Control CreateControl() => new Button();
    }

    public class UIPanel : UIElement
    {
        protected override Control CreateControl() => new Panel();
        public ScrollBars ScrollBarsVisibility { get; set; }
    }

    public class UIImage : UIElement
    {
        PictureBox Box => (PictureBox)Control;
        protected override Control CreateControl() => new PictureBox { SizeMode = PictureBoxSizeMode.Zoom };
        public Image Image { get => Box.Image; set => Box.Image = value; }
        public ImageSizeMode ImageSizeMode { get; set; }
    }

    public class UITextBox : UIElement
    {
        TextBox Box => (TextBox)Control;
        protected override Control CreateControl() => new TextBox();
        public char PasswordChar { get => Box.PasswordChar; set => Box.PasswordChar = value; }
        public bool ReadOnly { get => Box.ReadOnly; set => Box.ReadOnly = value; }
        public bool Multiline { get => Box.Multiline; set => Box.Multiline = value; }
        public int MaxLength { get => Box.MaxLength; set => Box.MaxLength = value; }
        public UITextBoxCharacterCasing CharacterCasing { get => (UITextBoxCharacterCasing)Box.CharacterCasing; set => Box.CharacterCasing = (System.Windows.Forms.CharacterCasing)value; }
        public void Select(int start, int length) => Box.Select(start, length);
        public Collection<UITextBoxButton> Buttons { get; } = new Collection<UITextBoxButton>();
        public string DefaultText { get; set; }
        public Font DefaultTextFont { get; set; }
        public UITextBoxDefaultTextVisibleMode DefaultTextVisibleMode { get; set; }
    }

    /// <summary>A small button inside a text box; kept in its Buttons list, not shown.</summary>
    public class UITextBoxButton : UIElement
    {
        public TextBoxAction Action { get; set; }
        public StateIcon StateIcon { get; set; }
        public UITextBoxButtonVisibleMode VisibleMode { get; set; }
        public HAlignment HorizontalAlignment { get; set; }
        public Size Size { get; set; }
    }

    public class UICheckBox : UIElement
    {
        CheckBox Box => (CheckBox)Control;
        protected override Control CreateControl()
        {
            var box = new CheckBox();
            box.CheckedChanged += (s, e) => CheckedChanged?.Invoke(this, e);
            return box;
        }
        public event EventHandler CheckedChanged;
        public bool Checked { get => Box.Checked; set => Box.Checked = value; }
        public CheckState CheckState { get => (CheckState)Box.CheckState; set => Box.CheckState = (System.Windows.Forms.CheckState)value; }
        public Image IndeterminatedCheckBoxImage { get; set; }
    }

    /// <summary>Radio buttons exclude each other by Group name within their panel.</summary>
    public class UIRadioButton : UIElement
    {
        RadioButton Box => (RadioButton)Control;
        protected override Control CreateControl()
        {
            var box = new RadioButton { AutoCheck = false };
            box.CheckedChanged += (s, e) => CheckedChanged?.Invoke(this, e);
            return box;
        }
        protected override void OnControlClick(MouseEventArgs e)
        {
            Checked = true;
            base.OnControlClick(e);
        }
        public event EventHandler CheckedChanged;
        public string Group { get; set; }
        public bool Checked
        {
            get => Box.Checked;
            set
            {
                if (value && Host != null)
                    foreach (var other in Host.Elements.OfType<UIRadioButton>().Where(r => r != this && r.Group == Group))
                        other.Checked = false;
                Box.Checked = value;
            }
        }
    }

    public class UIListView : UIElement
    {
        ListBox Box => (ListBox)Control;
        protected override Control CreateControl()
        {
            var box = new ListBox { IntegralHeight = false };
            box.SelectedIndexChanged += (s, e) => SelectedIndexChanged?.Invoke(this, new SelectedIndexChangedEventArgs());
            return box;
        }
        public event SelectedIndexChangedEventHandler SelectedIndexChanged;
        public string[] StringData
        {
            get => Box.Items.Cast<object>().Select(o => o.ToString()).ToArray();
            set { Box.Items.Clear(); Box.Items.AddRange(value); }
        }
        public int SelectedIndex { get => Box.SelectedIndex; set => Box.SelectedIndex = value; }
        public Color SelectedBackColor { get; set; }
        public Font SelectedFont { get; set; }
        public int ItemLineThickness { get; set; }
    }

    public class UIComboBox : UIElement
    {
        ComboBox Box => (ComboBox)Control;
        protected override Control CreateControl() => new ComboBox();
        int indice = -1;   // an index chosen before the items are given is kept for them
        public string[] StringData
        {
            get => Box.Items.Cast<object>().Select(o => o.ToString()).ToArray();
            set { Box.Items.Clear(); Box.Items.AddRange(value); if (indice < value.Length) Box.SelectedIndex = indice; }
        }
        public int SelectedIndex
        {
            get => Box.Items.Count == 0 ? indice : Box.SelectedIndex;
            set { indice = value; if (value < Box.Items.Count) Box.SelectedIndex = value; }
        }
        public UIComboBoxStyle DropDownStyle { get; set; }   // DropDown, as the WinForms combo box is
    }

    public class UINumericUpDown : UIElement
    {
        /// <summary>Lets UpdateValue and Value take in what was typed.</summary>
        class UpDown : NumericUpDown { public void TakeText() => ValidateEditText(); }

        UpDown Box => (UpDown)Control;
        protected override Control CreateControl() => new UpDown();
        /// <summary>With AutoUpdateValue, reading Value first takes in what was typed.</summary>
        public decimal Value { get { if (AutoUpdateValue) Box.TakeText(); return Box.Value; } set => Box.Value = value; }
        public decimal Minimum { get => Box.Minimum; set => Box.Minimum = value; }
        public decimal Maximum { get => Box.Maximum; set => Box.Maximum = value; }
        public int DecimalPlaces { get => Box.DecimalPlaces; set => Box.DecimalPlaces = value; }
        public void UpdateValue() => Box.TakeText();
        public bool AutoUpdateValue { get; set; }
        public string NoneText { get; set; }
        public UpDownAlignment UpDownAlign { get; set; }
    }

    public class UIDateTimeRoller : UIElement
    {
        DateTimePicker Box => (DateTimePicker)Control;
        protected override Control CreateControl() => new DateTimePicker { Format = DateTimePickerFormat.Short };
        public DateTime Value { get => Box.Value; set => Box.Value = value; }
        public DateTime MinDate { get => Box.MinDate; set => Box.MinDate = value; }
        public DateTime MaxDate { get => Box.MaxDate; set => Box.MaxDate = value; }
        public Font TitleFont { get; set; }
    }
}

namespace Resco.UIElements.Controls
{
    /// <summary>A WinForms panel that holds elements and places their controls by their layouts.</summary>
    public class UIElementControl : Panel
    {
        internal Collection<UIElement> Elements { get; } = new Collection<UIElement>();
        int suspended;

        public UIElementControl() { AutoScroll = true; }

        internal void Adopt(UIElement element)
        {
            element.Host = this;
            Elements.Add(element);
            Controls.Add(element.Control);
            element.Control.BringToFront();   // later elements are drawn over earlier ones
            PlaceElement(element);
        }

        internal void PlaceElement(UIElement element)
        {
            if (suspended > 0 || element.Layout == null) return;
            Rectangle box = element.Layout.Place(ClientSize);
            box.Offset(AutoScrollPosition);
            element.Control.Bounds = box;
        }

        public void SuspendElementLayout() { suspended++; }

        public void ResumeElementLayout(bool performLayout)
        {
            if (suspended > 0) suspended--;
            foreach (UIElement element in Elements) PlaceElement(element);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            foreach (UIElement element in Elements) PlaceElement(element);
        }
    }

    public class UIElementPanelControl : UIElementControl
    {
        public UIElementPanelControl() { Children = new ChildCollection(this); }

        public ChildCollection Children { get; }
        public Color BorderColor { get; set; }
        public ScrollBarsMode ScrollBarsMode { get; set; }
        public ScrollBars ScrollBarsVisibility { get; set; }
        public new ImageLayout BackgroundImageLayout { get; set; }

        public class ChildCollection : Collection<UIElement>
        {
            readonly UIElementControl owner;
            internal ChildCollection(UIElementControl owner) { this.owner = owner; }
            protected override void InsertItem(int index, UIElement item)
            {
                base.InsertItem(index, item);
                owner.Adopt(item);
            }
        }
    }

    public class UITextBoxControl : UIElementControl { }
}
