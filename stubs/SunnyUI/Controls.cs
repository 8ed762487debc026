// Stand-in for the Sunny.UI control library (not served by any registry here): only the types and
// members PerRadDoseManageSys uses, each derived from the nearest Windows Forms control.
using System;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace Sunny.UI
{
    public enum UIStyle { Custom, Blue }

    public enum UIDropDownStyle { DropDown, DropDownList }

    /// <summary>A page: a form that can be hosted inside another window.</summary>
    public class UIPage : Form
    {
        public bool AllowShowTitle { get; set; }
        public bool ShowTitle { get; set; }
        public int PageIndex { get; set; }
    }

    public class UIComboBox : ComboBox
    {
        public new UIDropDownStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? UIDropDownStyle.DropDownList : UIDropDownStyle.DropDown; }
            set { base.DropDownStyle = value == UIDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }
        public Color FillColor { get { return BackColor; } set { BackColor = value; } }
        public ContentAlignment TextAlignment { get; set; }
        public string Watermark { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UITextBox : TextBox
    {
        public enum UIEditType { String, Integer, Double }
        public bool ShowText { get; set; }
        public ContentAlignment TextAlignment
        {
            get { return TextAlign == HorizontalAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft; }
            set { TextAlign = value == ContentAlignment.MiddleCenter ? HorizontalAlignment.Center : HorizontalAlignment.Left; }
        }
        public UIEditType Type { get; set; }
        public string Watermark { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UIButton : Button
    {
        public Font TipsFont { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UILabel : Label
    {
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UIPanel : Panel
    {
        public ContentAlignment TextAlignment { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    /// <summary>A panel with a title bar across its top padding.</summary>
    public class UITitlePanel : UIPanel
    {
        public UITitlePanel()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }
        public bool ShowText { get; set; }
        public UIStyle Style { get; set; }
        public Color TitleColor { get; set; } = Color.FromArgb(80, 160, 255);

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int height = Math.Max(Padding.Top, 20);
            Rectangle title = new Rectangle(0, 0, Width, height);
            using (Brush back = new SolidBrush(TitleColor))
            {
                e.Graphics.FillRectangle(back, title);
            }
            TextRenderer.DrawText(e.Graphics, Text, Font, title, Color.White,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            using (Pen border = new Pen(TitleColor))
            {
                e.Graphics.DrawRectangle(border, 0, 0, Width - 1, Height - 1);
            }
        }
    }

    public class UISplitContainer : SplitContainer
    {
        public Rectangle ZoomScaleRect { get; set; }
    }

    /// <summary>A horizontal divider line.</summary>
    public class UILine : Control
    {
        public Rectangle ZoomScaleRect { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawLine(Pens.SteelBlue, 0, Height / 2, Width, Height / 2);
        }
    }

    public class UIDataGridView : DataGridView
    {
        public Color ScrollBarRectColor { get; set; }
        public int SelectedIndex { get; set; }
        public UIStyle Style { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    /// <summary>A date and time picker whose Text is its Value as yyyy-MM-dd HH:mm:ss.</summary>
    public class UIDatetimePicker : DateTimePicker
    {
        public const string TextFormat = "yyyy-MM-dd HH:mm:ss";

        public UIDatetimePicker()
        {
            Format = DateTimePickerFormat.Custom;
            CustomFormat = TextFormat;
        }

        public Color FillColor { get; set; }
        public int MaxLength { get; set; }
        public int SymbolDropDown { get; set; }
        public int SymbolNormal { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public string Watermark { get; set; }
        public Rectangle ZoomScaleRect { get; set; }

        public override string Text
        {
            get { return Value.ToString(TextFormat, CultureInfo.InvariantCulture); }
            set { Value = DateTime.ParseExact(value, TextFormat, CultureInfo.InvariantCulture); }
        }
    }

    /// <summary>An on/off switch: a click toggles Active and raises ValueChanged.</summary>
    public class UISwitch : CheckBox
    {
        public enum UISwitchShape { Round, Square }
        public delegate void OnValueChanged(object sender, bool value);
        public event OnValueChanged ValueChanged;

        public UISwitch()
        {
            Appearance = Appearance.Button;
            TextAlign = ContentAlignment.MiddleCenter;
            UpdateText();
        }

        public bool Active
        {
            get { return Checked; }
            set { Checked = value; }
        }
        public ToolStripStatusLabelBorderSides RectSides { get; set; }
        public UISwitchShape SwitchShape { get; set; }
        public Rectangle ZoomScaleRect { get; set; }

        public override string Text
        {
            get { return base.Text; }
            set { UpdateText(); }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            UpdateText();
            ValueChanged?.Invoke(this, Checked);
        }

        private void UpdateText()
        {
            base.Text = Checked ? "ON" : "OFF";
            BackColor = Checked ? Color.FromArgb(80, 160, 255) : Color.LightGray;
        }
    }

    /// <summary>Switches the user-interface culture that the date pickers' texts follow.</summary>
    public static class UILocalizeHelper
    {
        public static void SetCH()
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CN");
        }

        public static void SetEN()
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
        }
    }
}
