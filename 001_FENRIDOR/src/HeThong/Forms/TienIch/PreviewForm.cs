using System;
using System.Drawing;
using System.Windows.Forms;
using DataDynamics.ActiveReports.Document;
using DataDynamics.ActiveReports.Export.Pdf;

namespace HeThong.Forms.TienIch
{
    /// <summary>
    /// Shows the pages of a run report one under the other, with print and export to PDF.
    /// </summary>
    public class PreviewForm : Form
    {
        private readonly Document document;
        private readonly FlowLayoutPanel pnlPages = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.DimGray };
        private float dpi = 96f;

        /// <summary>
        /// caller is the form that asks for the preview. It is not made the Owner, because in the
        /// program it may sit in a tab page rather than be a top-level window.
        /// </summary>
        public PreviewForm(Document document, Form caller)
        {
            this.document = document;
            this.Text = "Xem trước - " + (caller != null ? caller.Text : "");
            this.Size = new Size(1000, 760);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Font = new Font("Tahoma", 8.25F);
            ToolStrip bar = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
            bar.Items.Add("In", null, (s, e) => document.Print(true));
            bar.Items.Add("Xuất PDF", null, (s, e) => ExportPdf());
            bar.Items.Add(new ToolStripSeparator());
            bar.Items.Add("Phóng to", null, (s, e) => Zoom(1.25f));
            bar.Items.Add("Thu nhỏ", null, (s, e) => Zoom(0.8f));
            bar.Items.Add(new ToolStripSeparator());
            bar.Items.Add("Đóng", null, (s, e) => Close());
            this.Controls.Add(pnlPages);
            this.Controls.Add(bar);
        }

        /// <summary>Callers build the form before they run the report, so its pages are read when it is shown.</summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            foreach (Page page in document.Pages)
            {
                Page pg = page;
                Panel p = new Panel { BackColor = Color.White, Margin = new Padding(12), Tag = pg };
                p.Paint += (s, ev) => pg.Draw(ev.Graphics, new RectangleF(0, 0, p.Width, p.Height));
                pnlPages.Controls.Add(p);
            }
            Zoom(1f);
        }

        private void Zoom(float factor)
        {
            dpi = Math.Max(24f, Math.Min(400f, dpi * factor));
            foreach (Control c in pnlPages.Controls)
            {
                Page pg = (Page)c.Tag;
                c.Size = new Size((int)(pg.Width * dpi), (int)(pg.Height * dpi));
                c.Invalidate();
            }
        }

        private void ExportPdf()
        {
            using (SaveFileDialog dlg = new SaveFileDialog { Filter = "PDF (*.pdf)|*.pdf", FileName = (document.Name ?? "BaoCao") + ".pdf" })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                new PdfExport().Export(document, dlg.FileName);
                MessageBox.Show("Đã xuất file " + dlg.FileName, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
