using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SyneRel.Component
{
    /// <summary>Pie chart of the overview: one slice per label, with a legend and the shares in percent.</summary>
    public class ucBieuDoTron : UserControl
    {
        public bool isShowNumber;
        private static readonly Color[] mau = { Color.SteelBlue, Color.DarkOrange, Color.SeaGreen, Color.IndianRed, Color.MediumPurple, Color.Goldenrod, Color.Teal, Color.SlateGray };
        private readonly Label lblTenBieuDo = new Label { Dock = DockStyle.Top, Height = 24, BackColor = Color.Transparent, ForeColor = Color.RoyalBlue,
            Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold), TextAlign = ContentAlignment.MiddleLeft };
        private List<double> giaTri = new List<double>();
        private List<string> nhan = new List<string>();

        public ucBieuDoTron()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.Transparent;
            Controls.Add(lblTenBieuDo);
        }

        public void SetName(string ten) { lblTenBieuDo.Text = ten; }

        public void ViewChart(string ten, List<double> giaTri, List<string> nhan)
        {
            this.giaTri = giaTri.ToList();
            this.nhan = nhan.ToList();
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int n = Math.Min(nhan.Count, giaTri.Count), d = Math.Min(Width - 120, Height - lblTenBieuDo.Bottom - 10);
            double tong = giaTri.Take(n).Where(v => v > 0).Sum();
            if (d < 20) return;
            Rectangle tron = new Rectangle(8, lblTenBieuDo.Bottom + 5, d, d);
            float goc = -90;
            using (Font f = new Font("Microsoft Sans Serif", 7.5F))
                for (int i = 0; i < n; i++)
                {
                    float quet = tong > 0 ? (float)(360 * Math.Max(0, giaTri[i]) / tong) : 0;
                    using (Brush b = new SolidBrush(mau[i % mau.Length]))
                    {
                        if (quet > 0) g.FillPie(b, tron, goc, quet);
                        g.FillRectangle(b, tron.Right + 8, tron.Top + i * 16 + 2, 10, 10);
                    }
                    string chu = nhan[i] + (isShowNumber && tong > 0 ? " (" + (100 * Math.Max(0, giaTri[i]) / tong).ToString("0.#") + "%)" : "");
                    g.DrawString(chu, f, Brushes.Black, new RectangleF(tron.Right + 22, tron.Top + i * 16, Width - tron.Right - 24, 14));
                    goc += quet;
                }
        }
    }
}
