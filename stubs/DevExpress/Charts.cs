// Stand-in for DevExpress WinForms XtraCharts (pie charts), written from the program's calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public enum ViewType { Pie, Bar, Line }
    public enum NumericFormat { General, Number, Percent, Currency }

    public class NumericOptions { public NumericFormat Format { get; set; } public int Precision { get; set; } }
    public class PiePointOptions { public NumericOptions ValueNumericOptions { get; } = new NumericOptions(); }

    public class SeriesLabelBase : ISupportInitialize
    {
        public bool LineVisible { get; set; }
        public bool Visible { get; set; } = true;
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class PieSeriesLabel : SeriesLabelBase { public PiePointOptions PointOptions { get; set; } = new PiePointOptions(); }

    public class SeriesViewBase : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class PieSeriesView : SeriesViewBase { public bool RuntimeExploding { get; set; } }

    public class SimpleDiagram : ISupportInitialize
    {
        public object CustomPanel { get; set; }
        public bool EqualPieSize { get; set; } = true;
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SeriesPoint
    {
        public SeriesPoint(object argument, params double[] values) { Argument = argument; Values = values; }
        public object Argument { get; }
        public double[] Values { get; }
    }

    public class SeriesBase
    {
        public SeriesLabelBase Label { get; set; } = new PieSeriesLabel();
        public SeriesViewBase View { get; set; } = new PieSeriesView();
    }

    public class Series : SeriesBase, ISupportInitialize
    {
        public Series() { }
        public Series(string name, ViewType viewType) { Name = name; }
        public string Name { get; set; } = "";
        public List<SeriesPoint> Points { get; } = new List<SeriesPoint>();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SeriesCollection : List<Series>
    {
        internal Action OnChanged;
        public new void Add(Series s) { base.Add(s); OnChanged?.Invoke(); }
        public new void AddRange(IEnumerable<Series> s) { base.AddRange(s); OnChanged?.Invoke(); }
        public Series this[string name] { get { return this.FirstOrDefault(x => x.Name == name); } }
    }

    // Draws each series with points as a pie, side by side, with labels and a legend.
    public class ChartControl : Control, ISupportInitialize
    {
        static readonly Color[] Palette = { Color.FromArgb(79, 129, 189), Color.FromArgb(192, 80, 77), Color.FromArgb(155, 187, 89),
            Color.FromArgb(128, 100, 162), Color.FromArgb(75, 172, 198), Color.FromArgb(247, 150, 70) };

        public ChartControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            Series.OnChanged = Invalidate;
        }
        public object Diagram { get; set; }
        public SeriesCollection Series { get; } = new SeriesCollection();
        public SeriesBase SeriesTemplate { get; } = new SeriesBase();
        public Series[] SeriesSerializable { get { return Series.ToArray(); } set { Series.Clear(); Series.AddRange(value); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var list = Series.Where(s => s.Points.Count > 0).ToList();
            if (list.Count == 0) return;
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            var args = list.SelectMany(s => s.Points.Select(p => Convert.ToString(p.Argument))).Distinct().ToList();
            int legendW = 110, cellW = (Width - legendW) / list.Count;
            for (int k = 0; k < list.Count; k++)
            {
                Series s = list[k];
                int d = Math.Max(Math.Min(cellW, Height) - 50, 10);
                var box = new Rectangle(k * cellW + (cellW - d) / 2, (Height - d) / 2, d, d);
                double total = s.Points.Sum(p => p.Values.Length > 0 ? Math.Abs(p.Values[0]) : 0);
                float start = -90;
                bool percent = ((s.Label as PieSeriesLabel)?.PointOptions?.ValueNumericOptions.Format ?? NumericFormat.General) == NumericFormat.Percent;
                foreach (SeriesPoint p in s.Points)
                {
                    double v = p.Values.Length > 0 ? Math.Abs(p.Values[0]) : 0;
                    float sweep = total > 0 ? (float)(v / total * 360) : 0;
                    using (var b = new SolidBrush(Palette[args.IndexOf(Convert.ToString(p.Argument)) % Palette.Length]))
                        g.FillPie(b, box, start, sweep);
                    g.DrawPie(Pens.White, box, start, sweep);
                    if (s.Label.Visible && sweep > 0)
                    {
                        double mid = (start + sweep / 2) * Math.PI / 180, r = d / 2 + 14;
                        string text = percent ? (v / total).ToString("P0") : v.ToString("G");
                        SizeF sz = g.MeasureString(text, Font);
                        g.DrawString(text, Font, Brushes.Black, (float)(box.X + d / 2 + r * Math.Cos(mid) - sz.Width / 2), (float)(box.Y + d / 2 + r * Math.Sin(mid) - sz.Height / 2));
                    }
                    start += sweep;
                }
            }
            for (int i = 0; i < args.Count; i++)
            {
                int y = 10 + i * 18, x = Width - legendW + 5;
                using (var b = new SolidBrush(Palette[i % Palette.Length])) g.FillRectangle(b, x, y + 2, 10, 10);
                g.DrawString(args[i], Font, Brushes.Black, x + 14, y);
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { Invalidate(); }
    }
}
