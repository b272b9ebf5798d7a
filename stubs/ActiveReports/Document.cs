// Stand-in for DataDynamics ActiveReports' Document (the laid-out pages of a run report) and its PDF export,
// written from the program's calls. A Page keeps drawing steps in inches and draws them onto any Graphics
// (viewer, printer, bitmap). PdfExport writes each page as a 150 dpi JPEG image in a plain PDF file.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DataDynamics.ActiveReports.Document
{
    public enum PageOrientation { Default, Portrait, Landscape }

    /// <summary>Maps inches to the pixels of the Graphics a page is drawn on.</summary>
    internal sealed class Painter
    {
        public Graphics G; public float X0, Y0, K;   // K = pixels per inch
        public RectangleF R(float x, float y, float w, float h) { return new RectangleF(X0 + x * K, Y0 + y * K, w * K, h * K); }
        public float Pt(float points) { return points * K / 72f; }
    }

    public class Page
    {
        readonly List<Action<Painter>> steps = new List<Action<Painter>>();
        public Page(float width, float height) { Width = width; Height = height; }
        /// <summary>Paper size in inches.</summary>
        public float Width { get; }
        public float Height { get; }
        internal void Add(Action<Painter> step) { steps.Add(step); }

        /// <summary>Draws the page into bounds (in g's pixels), white paper included.</summary>
        public void Draw(Graphics g, RectangleF bounds)
        {
            var state = g.Save();
            g.PageUnit = GraphicsUnit.Pixel;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            g.FillRectangle(Brushes.White, bounds);
            g.IntersectClip(bounds);
            var p = new Painter { G = g, X0 = bounds.X, Y0 = bounds.Y, K = bounds.Width / Width };
            foreach (var s in steps) s(p);
            g.Restore(state);
        }

        /// <summary>The page as a bitmap at the given resolution.</summary>
        public Bitmap ToBitmap(float dpi)
        {
            var bmp = new Bitmap((int)Math.Ceiling(Width * dpi), (int)Math.Ceiling(Height * dpi), PixelFormat.Format24bppRgb);
            bmp.SetResolution(dpi, dpi);
            using (var g = Graphics.FromImage(bmp)) Draw(g, new RectangleF(0, 0, Width * dpi, Height * dpi));
            return bmp;
        }
    }

    public class PagesCollection : List<Page> { }

    public class Document
    {
        public PagesCollection Pages { get; } = new PagesCollection();
        public string Name { get; set; }

        /// <summary>Prints all pages, after a print dialog when asked.</summary>
        public void Print(bool showPrintDialog = true)
        {
            if (Pages.Count == 0) return;
            using (var pd = new PrintDocument { DocumentName = Name ?? "Report" })
            {
                if (showPrintDialog)
                    using (var dlg = new PrintDialog { Document = pd, UseEXDialog = true })
                        if (dlg.ShowDialog() != DialogResult.OK) return;
                int i = 0;
                pd.QueryPageSettings += (s, e) => e.PageSettings.Landscape = Pages[i].Width > Pages[i].Height;
                pd.PrintPage += (s, e) =>
                {
                    var pg = Pages[i++]; float dpi = e.Graphics.DpiX;
                    e.Graphics.PageUnit = GraphicsUnit.Pixel;
                    pg.Draw(e.Graphics, new RectangleF(-e.PageSettings.HardMarginX * dpi / 100f, -e.PageSettings.HardMarginY * dpi / 100f, pg.Width * dpi, pg.Height * dpi));
                    e.HasMorePages = i < Pages.Count;
                };
                pd.Print();
            }
        }
    }
}

namespace DataDynamics.ActiveReports.Export.Pdf
{
    using DataDynamics.ActiveReports.Document;

    public class PdfExport
    {
        public float Resolution { get; set; } = 150f;

        public void Export(Document document, string filePath)
        {
            using (var fs = File.Create(filePath)) Export(document, fs);
        }

        public void Export(Document document, Stream stream)
        {
            var offsets = new List<long>();
            var inv = CultureInfo.InvariantCulture;
            Action<string> w = t => { var b = Encoding.ASCII.GetBytes(t); stream.Write(b, 0, b.Length); };
            Action<int> obj = n => { offsets.Add(stream.Position); w(n + " 0 obj\n"); };
            long start = stream.Position;
            w("%PDF-1.4\n");
            var pages = document.Pages;
            obj(1); w("<< /Type /Catalog /Pages 2 0 R >>\nendobj\n");
            obj(2); w("<< /Type /Pages /Count " + pages.Count + " /Kids [" + string.Join(" ", pages.Select((p, i) => (3 + 3 * i) + " 0 R")) + "] >>\nendobj\n");
            var jpeg = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
            for (int i = 0; i < pages.Count; i++)
            {
                var pg = pages[i]; int n = 3 + 3 * i;
                string pw = (pg.Width * 72).ToString("0.##", inv), ph = (pg.Height * 72).ToString("0.##", inv);
                byte[] img; int iw, ih;
                using (var bmp = pg.ToBitmap(Resolution)) using (var ms = new MemoryStream())
                using (var ep = new EncoderParameters(1))
                {
                    ep.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 90L);
                    bmp.Save(ms, jpeg, ep); img = ms.ToArray(); iw = bmp.Width; ih = bmp.Height;
                }
                string content = "q " + pw + " 0 0 " + ph + " 0 0 cm /Im0 Do Q";
                obj(n); w("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + pw + " " + ph + "] /Resources << /XObject << /Im0 " + (n + 2) + " 0 R >> >> /Contents " + (n + 1) + " 0 R >>\nendobj\n");
                obj(n + 1); w("<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream\nendobj\n");
                obj(n + 2); w("<< /Type /XObject /Subtype /Image /Width " + iw + " /Height " + ih + " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length " + img.Length + " >>\nstream\n");
                stream.Write(img, 0, img.Length); w("\nendstream\nendobj\n");
            }
            long xref = stream.Position - start;
            w("xref\n0 " + (offsets.Count + 1) + "\n0000000000 65535 f \n");
            foreach (var o in offsets) w((o - start).ToString("D10") + " 00000 n \n");
            w("trailer\n<< /Size " + (offsets.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
        }
    }
}
