/*
 * Shows equipment rental totals on two tabs, one grid per branch and one per supplier. On Load,
 * each grid is filled from its own clsBaoCaoThietBi query and then given an automatic summary row.
 * Double-clicking a row in the branch grid opens that branch's detail form, passing its
 * MaChiNhanh.
 */
namespace SyneRel.BaoCao.ThietBi
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using DevExpress.XtraTab;
    using BELDEREX.Base.Controls;
    using SyneRel.Classes;
    using SyneRel.Classes.BaoCao;

    public class frmBaoCao_ThueMuonThietBi : Form
    {
        private ucFlexGrid fgTheoChiNhanh;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private ucFlexGrid fgNhaCungCap;
        private IContainer components = null;

        public frmBaoCao_ThueMuonThietBi()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void fgTheoChiNhanh_DoubleClick(object sender, EventArgs e)
        {
            // Row is negative when no row is current, so the user is asked to pick a branch first.
            if (this.fgTheoChiNhanh.Row < 0)
            {
                MessageBox.Show("Hãy chọn chi nhánh cần xem");
            }
            else
            {
                string cnhanh = this.fgTheoChiNhanh.GetData(this.fgTheoChiNhanh.Row, "MaChiNhanh").ToString();
                // ShowDialog is modal, so this form waits until the detail form closes.
                new frmBaoCao_ThueMuonTheoChiNhanh { maChiNhanh = cnhanh }.ShowDialog();
            }
        }

        private void frmBaoCao_ThueMuonThietBi_Load(object sender, EventArgs e)
        {
            clsBaoCaoThietBi blobb = new clsBaoCaoThietBi();
            DataTable dt = blobb.BaoCao_ThueMuonThietBi();
            this.fgTheoChiNhanh.SetDataSource(dt, true);
            // The summary row is added after binding, because it is computed from the rows already
            // in the grid.
            this.fgTheoChiNhanh.AddSummaryRowAuto();
            DataTable dt2 = blobb.BaoCao_ThueMuonThietBi_TheoNhaCungCap();
            this.fgNhaCungCap.SetDataSource(dt2, true);
            this.fgNhaCungCap.AddSummaryRowAuto();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(frmBaoCao_ThueMuonThietBi));
            this.fgTheoChiNhanh = new ucFlexGrid();
            this.xtraTabControl1 = new XtraTabControl();
            this.xtraTabPage1 = new XtraTabPage();
            this.xtraTabPage2 = new XtraTabPage();
            this.fgNhaCungCap = new ucFlexGrid();
            ((System.ComponentModel.ISupportInitialize)(this.fgTheoChiNhanh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fgNhaCungCap)).BeginInit();
            base.SuspendLayout();
            this.fgTheoChiNhanh.AllowFiltering = true;
            this.fgTheoChiNhanh.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.fgTheoChiNhanh.ColumnInfo = resources.GetString("fgTheoChiNhanh.ColumnInfo");
            this.fgTheoChiNhanh.Dock = DockStyle.Fill;
            this.fgTheoChiNhanh.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.fgTheoChiNhanh.Font = new Font("Tahoma", 8.25f);
            this.fgTheoChiNhanh.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.fgTheoChiNhanh.Location = new Point(0, 0);
            this.fgTheoChiNhanh.Name = "fgTheoChiNhanh";
            this.fgTheoChiNhanh.Rows.Count = 1;
            this.fgTheoChiNhanh.Rows.DefaultSize = 20;
            this.fgTheoChiNhanh.Rows.MinSize = 18;
            this.fgTheoChiNhanh.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.fgTheoChiNhanh.Size = new Size(0x3ff, 550);
            this.fgTheoChiNhanh.StyleInfo = resources.GetString("fgTheoChiNhanh.StyleInfo");
            this.fgTheoChiNhanh.TabIndex = 1;
            this.fgTheoChiNhanh.DoubleClick += new EventHandler(this.fgTheoChiNhanh_DoubleClick);
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.Location = new Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new Size(0x405, 0x246);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { this.xtraTabPage1, this.xtraTabPage2 });
            this.xtraTabPage1.Controls.Add(this.fgTheoChiNhanh);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new Size(0x3ff, 550);
            this.xtraTabPage1.Text = "1. Theo chi nhánh";
            this.xtraTabPage2.Controls.Add(this.fgNhaCungCap);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new Size(0x3ff, 550);
            this.xtraTabPage2.Text = "2. Theo nhà cung cấp";
            this.fgNhaCungCap.AllowFiltering = true;
            this.fgNhaCungCap.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.fgNhaCungCap.ColumnInfo = resources.GetString("fgNhaCungCap.ColumnInfo");
            this.fgNhaCungCap.Dock = DockStyle.Fill;
            this.fgNhaCungCap.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.fgNhaCungCap.Font = new Font("Tahoma", 8.25f);
            this.fgNhaCungCap.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.fgNhaCungCap.Location = new Point(0, 0);
            this.fgNhaCungCap.Name = "fgNhaCungCap";
            this.fgNhaCungCap.Rows.Count = 1;
            this.fgNhaCungCap.Rows.DefaultSize = 20;
            this.fgNhaCungCap.Rows.MinSize = 18;
            this.fgNhaCungCap.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.fgNhaCungCap.Size = new Size(0x3ff, 550);
            this.fgNhaCungCap.StyleInfo = resources.GetString("fgNhaCungCap.StyleInfo");
            this.fgNhaCungCap.TabIndex = 2;
            base.AutoScaleDimensions = new SizeF(8f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x405, 0x246);
            base.Controls.Add(this.xtraTabControl1);
            base.Name = "frmBaoCao_ThueMuonThietBi";
            this.Text = "frmBaoCao_ThueMuonThietBi";
            base.Load += new EventHandler(this.frmBaoCao_ThueMuonThietBi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.fgTheoChiNhanh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fgNhaCungCap)).EndInit();
            base.ResumeLayout(false);
        }
    }
}
