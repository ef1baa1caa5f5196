// Stand-in for DevExpress: DevExpress.Utils enums and AppearanceObject. An appearance keeps the colours and font
// the designers set; when it belongs to a control, Font, ForeColor and BackColor go straight onto that control.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum Locations { Default, Top, Bottom, Left, Right }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum ToolTipIconType { None, Information, Warning, Error }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
    }

    public class AppearanceObject
    {
        private readonly Control target;
        private Font font;
        private Color foreColor, backColor;

        public AppearanceObject() { }
        public AppearanceObject(Control target) { this.target = target; }

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Image Image { get; set; }
        public int FontSizeDelta { get; set; }
        public FontStyle FontStyleDelta { get; set; }
        public LinearGradientMode GradientMode { get; set; }

        public Font Font
        {
            get { return font; }
            set { font = value; if (target != null && value != null) target.Font = value; }
        }

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; if (target != null && !value.IsEmpty) target.ForeColor = value; }
        }

        public Color BackColor
        {
            get { return backColor; }
            set
            {
                backColor = value;
                if (target == null || value.IsEmpty) return;
                // Some controls (TextBox) refuse a transparent background; they keep their own.
                try { target.BackColor = value; } catch (ArgumentException) { }
            }
        }
    }

    /// <summary>Image reference by name (the images themselves are not part of the stand-in).</summary>
    public class DxImageUri
    {
        public string Uri { get; set; }
    }
}

namespace DevExpress.Utils.Drawing
{
    public enum TextOrientation { Default, Horizontal, VerticalRight2LeftTopDown }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>Marks an owner of popup menus (the ribbon); the stand-in shows no such menus.</summary>
    public interface IDXMenuManager { }
}
