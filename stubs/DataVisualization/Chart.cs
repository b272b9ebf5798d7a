// Stand-in for MS Chart (System.Windows.Forms.DataVisualization.Charting), written from the program's calls: Mono ships
// that assembly with methods that throw NotImplementedException. Draws pie series with value labels and a legend.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Pie }
    public enum ChartElementType { Nothing, DataPoint }

    public interface INamedElement { string Name { get; } }

    public class ChartNamedElementCollection<T> : Collection<T> where T : class, INamedElement
    {
        internal Action Changed;
        public T this[string name] { get { return this.FirstOrDefault(x => x.Name == name); } }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed?.Invoke(); }
    }

    public class ChartArea : INamedElement { public string Name { get; set; } }
    public class Legend : INamedElement { public string Name { get; set; } }

    public class DataPointCustomProperties
    {
        public string AxisLabel { get; set; } = "";
        public bool IsValueShownAsLabel { get; set; }
    }

    public class DataPoint : DataPointCustomProperties
    {
        public double[] YValues { get; set; } = { 0 };
        public void SetValueXY(object xValue, params object[] yValue)
        {
            AxisLabel = Convert.ToString(xValue);
            YValues = yValue.Select(Convert.ToDouble).ToArray();
        }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        internal Action Changed;
        protected override void InsertItem(int index, DataPoint item) { base.InsertItem(index, item); Changed?.Invoke(); }
    }

    public class Series : DataPointCustomProperties, INamedElement
    {
        public Series() { Points.Changed = () => Changed?.Invoke(); }
        internal Action Changed;
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public SeriesChartType ChartType { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class HitTestResult
    {
        public ChartElementType ChartElementType { get; internal set; }
        public int PointIndex { get; internal set; } = -1;
    }

    public class Chart : Control, ISupportInitialize
    {
        static readonly Color[] Palette = { Color.FromArgb(65, 140, 240), Color.FromArgb(252, 180, 65), Color.FromArgb(224, 64, 10),
            Color.FromArgb(5, 100, 146), Color.FromArgb(191, 191, 191), Color.FromArgb(26, 59, 105) };
        readonly List<Tuple<RectangleF, float, float>> slices = new List<Tuple<RectangleF, float, float>>();

        public Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            Series.Changed = () => { foreach (var s in Series) s.Changed = Invalidate; Invalidate(); };
        }
        public ChartNamedElementCollection<ChartArea> ChartAreas { get; } = new ChartNamedElementCollection<ChartArea>();
        public ChartNamedElementCollection<Legend> Legends { get; } = new ChartNamedElementCollection<Legend>();
        public ChartNamedElementCollection<Series> Series { get; } = new ChartNamedElementCollection<Series>();
        public object DataSource { get; set; }

        /// <summary>The slice of the first series under the point, as its index.</summary>
        public HitTestResult HitTest(int x, int y)
        {
            var r = new HitTestResult();
            for (int i = 0; i < slices.Count; i++)
            {
                RectangleF box = slices[i].Item1;
                double dx = x - (box.X + box.Width / 2), dy = y - (box.Y + box.Height / 2);
                if (dx * dx + dy * dy > box.Width * box.Width / 4) continue;
                double a = (Math.Atan2(dy, dx) * 180 / Math.PI + 450) % 360;
                double start = (slices[i].Item2 + 450) % 360;
                if ((a - start + 360) % 360 <= slices[i].Item3) { r.ChartElementType = ChartElementType.DataPoint; r.PointIndex = i; break; }
            }
            return r;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            slices.Clear();
            Series s = Series.FirstOrDefault(x => x.Points.Count > 0);
            if (s == null) return;
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            int legendW = Legends.Count > 0 ? 110 : 0, d = Math.Max(Math.Min(Width - legendW, Height) - 40, 10);
            var box = new RectangleF((Width - legendW - d) / 2f, (Height - d) / 2f, d, d);
            double total = s.Points.Sum(p => Math.Abs(p.YValues[0]));
            float start = -90;
            for (int i = 0; i < s.Points.Count; i++)
            {
                DataPoint p = s.Points[i];
                float sweep = total > 0 ? (float)(Math.Abs(p.YValues[0]) / total * 360) : 0;
                slices.Add(Tuple.Create(box, start, sweep));
                using (var b = new SolidBrush(Palette[i % Palette.Length])) g.FillPie(b, box.X, box.Y, box.Width, box.Height, start, sweep);
                if ((p.IsValueShownAsLabel || s.IsValueShownAsLabel) && sweep > 0)
                {
                    double mid = (start + sweep / 2) * Math.PI / 180, r = d / 3.0;
                    string text = p.YValues[0].ToString("G");
                    SizeF sz = g.MeasureString(text, Font);
                    g.DrawString(text, Font, Brushes.Black, (float)(box.X + d / 2 + r * Math.Cos(mid) - sz.Width / 2), (float)(box.Y + d / 2 + r * Math.Sin(mid) - sz.Height / 2));
                }
                start += sweep;
                if (legendW > 0)
                {
                    int y = 10 + i * 18, x = Width - legendW + 5;
                    using (var b = new SolidBrush(Palette[i % Palette.Length])) g.FillRectangle(b, x, y + 2, 10, 10);
                    g.DrawString(p.AxisLabel, Font, Brushes.Black, x + 14, y);
                }
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { Invalidate(); }
    }
}
