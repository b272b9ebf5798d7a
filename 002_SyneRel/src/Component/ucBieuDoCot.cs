using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SyneRel.Component
{
    /// <summary>Column chart of the overview: one column per label, its height by value, the unit over the axis.</summary>
    public class ucBieuDoCot : UserControl
    {
        public bool isShowNumber;
        private readonly Label lblTenBieuDo = new Label { Dock = DockStyle.Top, Height = 24, BackColor = Color.Transparent, ForeColor = Color.RoyalBlue,
            Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold), TextAlign = ContentAlignment.MiddleLeft };
        private string donVi = "";
        private List<string> nhan = new List<string>();
        private List<int> giaTri = new List<int>();

        public ucBieuDoCot()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.Transparent;
            Controls.Add(lblTenBieuDo);
        }

        public void SetName(string ten) { lblTenBieuDo.Text = ten; }

        public void ViewChart2(string donVi, List<string> nhan, List<int> giaTri)
        {
            this.donVi = donVi;
            this.nhan = nhan.ToList();
            this.giaTri = giaTri.ToList();
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle vung = new Rectangle(10, lblTenBieuDo.Bottom + 18, Width - 20, Height - lblTenBieuDo.Bottom - 48);
            if (vung.Width < 10 || vung.Height < 10) return;
            using (Font f = new Font("Microsoft Sans Serif", 7.5F))
            {
                g.DrawString(donVi, f, Brushes.Gray, vung.Left, vung.Top - 16);
                g.DrawLine(Pens.Gray, vung.Left, vung.Bottom, vung.Right, vung.Bottom);
                int n = Math.Min(nhan.Count, giaTri.Count), max = Math.Max(1, giaTri.Take(n).DefaultIfEmpty(0).Max());
                float o = (float)vung.Width / Math.Max(1, n);
                for (int i = 0; i < n; i++)
                {
                    float cao = (float)vung.Height * Math.Max(0, giaTri[i]) / max, x = vung.Left + i * o + o * 0.15f;
                    g.FillRectangle(Brushes.SteelBlue, x, vung.Bottom - cao, o * 0.7f, cao);
                    if (isShowNumber) g.DrawString(giaTri[i].ToString("#,0"), f, Brushes.Black, x, vung.Bottom - cao - 13);
                    g.DrawString(nhan[i], f, Brushes.Black, new RectangleF(vung.Left + i * o, vung.Bottom + 2, o, 26),
                        new StringFormat { Alignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter });
                }
            }
        }
    }
}
