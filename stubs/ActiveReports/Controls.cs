// Stand-in for DataDynamics ActiveReports report controls (Label, TextBox, Picture, Shape, Line, Barcode),
// written from the program's calls. Positions and sizes are in inches; fonts and alignment come from the
// CSS-like Style string. Each control draws itself onto a Document.Page through a Painter.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using DataDynamics.ActiveReports.Document;

namespace DataDynamics.ActiveReports
{
    public enum BorderLineStyle { None, Solid }
    public enum SizeModes { Clip, Stretch, Zoom }
    public enum SummaryType { None, GrandTotal }
    public enum SummaryRunning { None, All }

    public class PaddingEx
    {
        public int Left, Top, Right, Bottom;
        public PaddingEx(int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
    }

    public class Border
    {
        public BorderLineStyle LeftStyle { get; set; }
        public BorderLineStyle TopStyle { get; set; }
        public BorderLineStyle RightStyle { get; set; }
        public BorderLineStyle BottomStyle { get; set; }
        public Color Color { get; set; } = Color.Black;
    }

    public abstract class ARControl : ISupportInitialize
    {
        public string Name { get; set; }
        public virtual float Left { get; set; }
        public virtual float Top { get; set; }
        public virtual float Width { get; set; }
        public virtual float Height { get; set; }
        public bool Visible { get; set; } = true;
        public string DataField { get; set; }
        public object Tag { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        internal virtual void Bind(object value) { }
        internal virtual float NeededHeight() { return Height; }
        internal abstract void Render(Page page, float x, float y);
    }

    /// <summary>Parsed control style ("font-size: 9.75pt; text-align: center; ...").</summary>
    internal sealed class ArStyle
    {
        public string Family = "Arial"; public float Size = 10f; public FontStyle FontStyle;
        public StringAlignment H = StringAlignment.Near, V = StringAlignment.Near;
        public Color Color = Color.Black, Back = Color.Empty;
        static readonly Dictionary<string, ArStyle> cache = new Dictionary<string, ArStyle>();

        public static ArStyle Parse(string css)
        {
            css = css ?? ""; ArStyle s;
            lock (cache) if (cache.TryGetValue(css, out s)) return s;
            s = new ArStyle();
            foreach (var part in css.Split(';'))
            {
                var kv = part.Split(new[] { ':' }, 2);
                if (kv.Length < 2) continue;
                string k = kv[0].Trim().ToLowerInvariant(), v = kv[1].Trim().ToLowerInvariant();
                switch (k)
                {
                    case "font-family": s.Family = kv[1].Trim().Trim('\'', '"'); break;
                    case "font-size": float.TryParse(v.Replace("pt", ""), NumberStyles.Float, CultureInfo.InvariantCulture, out s.Size); break;
                    case "font-weight": if (v == "bold") s.FontStyle |= FontStyle.Bold; break;
                    case "font-style": if (v == "italic") s.FontStyle |= FontStyle.Italic; break;
                    case "text-decoration": if (v.Contains("underline")) s.FontStyle |= FontStyle.Underline; break;
                    case "text-align": s.H = v == "center" ? StringAlignment.Center : v == "right" ? StringAlignment.Far : StringAlignment.Near; break;
                    case "vertical-align": s.V = v == "middle" ? StringAlignment.Center : v == "bottom" ? StringAlignment.Far : StringAlignment.Near; break;
                    case "color": s.Color = ToColor(v, s.Color); break;
                    case "background-color": s.Back = ToColor(v, s.Back); break;
                }
            }
            if (s.Size <= 0) s.Size = 10f;
            lock (cache) cache[css] = s;
            return s;
        }

        static Color ToColor(string v, Color dflt) { try { return ColorTranslator.FromHtml(v); } catch { return dflt; } }

        public Font Font(float pixelsPerInch) { return new Font(Family, Math.Max(0.5f, Size * pixelsPerInch / 72f), FontStyle, GraphicsUnit.Pixel); }

        public StringFormat Format()
        {
            return new StringFormat { Alignment = H, LineAlignment = V, Trimming = StringTrimming.Word };
        }
    }

    /// <summary>Common base of Label and TextBox: text, style, border, padding, data binding.</summary>
    public abstract class TextControl : ARControl
    {
        public string Text { get; set; }
        public string Style { get; set; }
        public Border Border { get; } = new Border();
        public PaddingEx Padding { get; set; } = new PaddingEx(0, 0, 0, 0);
        public string HyperLink { get; set; }
        public bool RightToLeft { get; set; }
        public string OutputFormat { get; set; }
        public object Value { get; set; }
        internal virtual bool Grows { get { return false; } }
        static readonly Graphics measure = Graphics.FromImage(new Bitmap(1, 1));

        internal override void Bind(object value)
        {
            Value = value;
            if (value == null || value is DBNull) Text = "";
            else if (!string.IsNullOrEmpty(OutputFormat) && value is IFormattable f) Text = f.ToString(OutputFormat, CultureInfo.CurrentCulture);
            else Text = value.ToString();
        }

        internal override float NeededHeight()
        {
            if (!Grows || string.IsNullOrEmpty(Text)) return Height;
            var st = ArStyle.Parse(Style);
            float w = Math.Max(0.01f, Width - (Padding.Left + Padding.Right) / 72f);
            lock (measure)
                using (var f = st.Font(96f)) using (var sf = st.Format())
                {
                    var sz = measure.MeasureString(Text, f, new SizeF(w * 96f, 1e6f), sf);
                    return Math.Max(Height, sz.Height / 96f + (Padding.Top + Padding.Bottom) / 72f + 0.01f);
                }
        }

        internal override void Render(Page page, float x, float y)
        {
            string text = Text; var st = ArStyle.Parse(Style); var pad = Padding;
            var b = new[] { Border.LeftStyle, Border.TopStyle, Border.RightStyle, Border.BottomStyle }; var bc = Border.Color;
            float w = Width, h = Height;
            page.Add(p =>
            {
                var r = p.R(x, y, w, h);
                if (st.Back != Color.Empty) using (var br = new SolidBrush(st.Back)) p.G.FillRectangle(br, r);
                if (!string.IsNullOrEmpty(text))
                {
                    var tr = RectangleF.FromLTRB(r.Left + p.Pt(pad.Left), r.Top + p.Pt(pad.Top), r.Right - p.Pt(pad.Right), r.Bottom - p.Pt(pad.Bottom));
                    var clip = p.G.Save(); p.G.IntersectClip(r);
                    using (var f = st.Font(p.K)) using (var sf = st.Format()) using (var br = new SolidBrush(st.Color))
                        p.G.DrawString(text, f, br, tr, sf);
                    p.G.Restore(clip);
                }
                using (var pen = new Pen(bc, Math.Max(1f, p.Pt(0.75f))))
                {
                    if (b[0] != BorderLineStyle.None) p.G.DrawLine(pen, r.Left, r.Top, r.Left, r.Bottom);
                    if (b[1] != BorderLineStyle.None) p.G.DrawLine(pen, r.Left, r.Top, r.Right, r.Top);
                    if (b[2] != BorderLineStyle.None) p.G.DrawLine(pen, r.Right, r.Top, r.Right, r.Bottom);
                    if (b[3] != BorderLineStyle.None) p.G.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Bottom);
                }
            });
        }
    }

    public class Label : TextControl { }

    public class TextBox : TextControl
    {
        public SummaryType SummaryType { get; set; }
        public SummaryRunning SummaryRunning { get; set; }
        public bool CanGrow { get; set; } = true;
        internal override bool Grows { get { return CanGrow; } }
    }

    public class Picture : ARControl
    {
        Stream imageData;
        public Image Image { get; set; }
        public Stream ImageData
        {
            get { return imageData; }
            set { imageData = value; if (value != null) Image = System.Drawing.Image.FromStream(value); }
        }
        public Color LineColor { get; set; } = Color.Black;
        public float LineWeight { get; set; } = 1f;
        public SizeModes SizeMode { get; set; }

        internal override void Render(Page page, float x, float y)
        {
            var img = Image; var mode = SizeMode; var lc = LineColor; float lw = LineWeight, w = Width, h = Height;
            page.Add(p =>
            {
                var r = p.R(x, y, w, h);
                if (img != null)
                {
                    var st = p.G.Save(); p.G.SetClip(r);
                    if (mode == SizeModes.Stretch) p.G.DrawImage(img, r);
                    else if (mode == SizeModes.Zoom)
                    {
                        float s = Math.Min(r.Width / img.Width, r.Height / img.Height);
                        p.G.DrawImage(img, r.X + (r.Width - img.Width * s) / 2, r.Y + (r.Height - img.Height * s) / 2, img.Width * s, img.Height * s);
                    }
                    else p.G.DrawImage(img, r.X, r.Y, img.Width / img.HorizontalResolution * p.K, img.Height / img.VerticalResolution * p.K);
                    p.G.Restore(st);
                }
                if (lw > 0) using (var pen = new Pen(lc, p.Pt(lw))) p.G.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
            });
        }
    }

    public class Shape : ARControl
    {
        public float LineWeight { get; set; } = 1f;
        public float RoundingRadius { get; set; }
        public Color LineColor { get; set; } = Color.Black;

        internal override void Render(Page page, float x, float y)
        {
            float lw = LineWeight, w = Width, h = Height; var lc = LineColor;
            page.Add(p => { var r = p.R(x, y, w, h); using (var pen = new Pen(lc, Math.Max(1f, p.Pt(lw)))) p.G.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height); });
        }
    }

    public class Line : ARControl
    {
        public float X1 { get; set; }
        public float Y1 { get; set; }
        public float X2 { get; set; }
        public float Y2 { get; set; }
        public float LineWeight { get; set; } = 1f;
        public Color LineColor { get; set; } = Color.Black;

        internal override void Render(Page page, float x, float y)
        {
            // X1..Y2 are section coordinates, as Left/Top are; x, y already hold the offset of Left/Top.
            float x1 = X1 - Left, y1 = Y1 - Top, x2 = X2 - Left, y2 = Y2 - Top, lw = LineWeight; var lc = LineColor;
            page.Add(p =>
            {
                var a = p.R(x + x1, y + y1, 0, 0); var b = p.R(x + x2, y + y2, 0, 0);
                using (var pen = new Pen(lc, Math.Max(1f, p.Pt(lw)))) p.G.DrawLine(pen, a.X, a.Y, b.X, b.Y);
            });
        }
    }

    /// <summary>Code 39 barcode (digits and '-') with its text printed underneath.</summary>
    public class Barcode : ARControl
    {
        public string Text { get; set; }
        public Font Font { get; set; } = new Font("Courier New", 8f);
        static readonly Dictionary<char, int> code39 = new Dictionary<char, int> {
            {'0',0x034},{'1',0x121},{'2',0x061},{'3',0x160},{'4',0x031},{'5',0x130},{'6',0x070},{'7',0x025},
            {'8',0x124},{'9',0x064},{'-',0x085},{'*',0x094} };

        internal override void Render(Page page, float x, float y)
        {
            string text = Text ?? ""; var font = Font; float w = Width, h = Height;
            page.Add(p =>
            {
                var r = p.R(x, y, w, h);
                var bars = new List<bool>();   // true = wide element; bars and spaces alternate, starting with a bar
                foreach (char c in "*" + text + "*")
                {
                    int code; if (!code39.TryGetValue(c, out code)) continue;
                    for (int i = 8; i >= 0; i--) bars.Add((code >> i & 1) == 1);
                    bars.Add(false);
                }
                float units = 0; foreach (var wide in bars) units += wide ? 3 : 1;
                float fh = font.SizeInPoints * p.K / 72f, unit = r.Width / Math.Max(1, units), bx = r.X;
                for (int i = 0; i < bars.Count; i++)
                {
                    float bw = unit * (bars[i] ? 3 : 1);
                    if (i % 10 % 2 == 0) p.G.FillRectangle(Brushes.Black, bx, r.Y, bw, Math.Max(1, r.Height - fh * 1.2f));
                    bx += bw;
                }
                using (var f = new Font(font.FontFamily, fh, font.Style, GraphicsUnit.Pixel))
                using (var sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Far })
                    p.G.DrawString(text, f, Brushes.Black, r, sf);
            });
        }
    }
}
