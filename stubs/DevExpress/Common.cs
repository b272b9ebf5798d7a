// Stand-in for DevExpress WinForms (Utils, LookAndFeel, Skins), written from the program's calls.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        HorzAlignment h; VertAlignment v;
        internal event EventHandler Changed;
        public HorzAlignment HAlignment { get { return h; } set { h = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public VertAlignment VAlignment { get { return v; } set { v = value; Changed?.Invoke(this, EventArgs.Empty); } }
        internal ContentAlignment ToContent()
        {
            int col = h == HorzAlignment.Center ? 1 : h == HorzAlignment.Far ? 2 : 0;
            int row = v == VertAlignment.Top ? 0 : v == VertAlignment.Bottom ? 2 : 1;
            return (ContentAlignment)(1 << (row * 4 + col));
        }
    }

    // Colours and font an owner control applies when they are set.
    public class AppearanceObject
    {
        Font font; Color fore, back, back2;
        public event EventHandler Changed;
        public AppearanceObject() { TextOptions.Changed += (s, e) => Raise(); }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Font Font { get { return font; } set { font = value; Raise(); } }
        public Color ForeColor { get { return fore; } set { fore = value; Raise(); } }
        public Color BackColor { get { return back; } set { back = value; Raise(); } }
        public Color BackColor2 { get { return back2; } set { back2 = value; Raise(); } }
        void Raise() { Changed?.Invoke(this, EventArgs.Empty); }
        internal void ApplyTo(System.Windows.Forms.Control c)
        {
            if (font != null) c.Font = font;
            if (!fore.IsEmpty) c.ForeColor = fore;
            if (!back.IsEmpty) c.BackColor = back;
        }
    }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }
        internal string Format(object v)
        {
            if (v == null || v is DBNull) return "";
            return FormatType != FormatType.None && FormatString != "" && v is IFormattable f ? f.ToString(FormatString, null) : v.ToString();
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

    // Skins only change looks: the settings are kept and not drawn.
    public class UserLookAndFeel
    {
        public string SkinName { get; set; } = "";
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager { public static void EnableFormSkins() { } }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins { public static void Register() { } }
}

// Namespaces the program imports without using a type from them.
namespace DevExpress.XtraPrinting { internal static class NamespaceMarker { } }
namespace DevExpress.XtraReports.UI { internal static class NamespaceMarker { } }
namespace DevExpress.XtraRichEdit { internal static class NamespaceMarker { } }
namespace DevExpress.XtraCharts.Native { internal static class NamespaceMarker { } }
