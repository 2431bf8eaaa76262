// Stand-in for DevExpress.Utils (DevExpress is not served by any registry here): formats, appearance
// settings, tool tips. Appearance only styles a control: plain properties.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        public string Format(object value)
        {
            if (value == null || value is DBNull) return "";
            IFormattable f = value as IFormattable;
            if (FormatType != FormatType.None && f != null && !string.IsNullOrEmpty(FormatString))
                return FormatString.Contains("{") ? string.Format(FormatString, value) : f.ToString(FormatString, null);
            return Convert.ToString(value);
        }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
    }


    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBorderColor { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public Font Font { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class ToolTipController : Component
    {
        private readonly ToolTip tip = new ToolTip();
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container.Add(this); }
        public int InitialDelay { get { return tip.InitialDelay; } set { tip.InitialDelay = value; } }
        public bool Active { get { return tip.Active; } set { tip.Active = value; } }
        /// <summary>
        /// The icon type is ignored here, whereas DevExpress' ToolTipController shows the chosen
        /// icon in the hint it draws for the control.
        /// </summary>
        public void SetToolTipIconType(Control control, ToolTipIconType type) { }
        public void SetToolTip(Control control, string text) { tip.SetToolTip(control, text); }
        private Form shownOn;
        public void ShowHint(string text)
        {
            shownOn = Form.ActiveForm;
            if (shownOn != null) tip.Show(text, shownOn, shownOn.PointToClient(Cursor.Position), 5000);
        }
        public void HideHint() { if (shownOn != null) tip.Hide(shownOn); }
    }
}

namespace DevExpress.Utils.Drawing
{
    public enum ProgressAnimationMode { Default, Cycle, PingPong }
}
