/*
 * Shows a repair report in a grid, one row per record returned by clsBaoCaoSuaChua for the four
 * public fields, which the caller sets before the form loads. Both the form's Load event and the
 * button run the same load routine, so every load queries again with the fields' current values.
 */
#pragma warning disable 108,114
namespace SyneRel.SuaChua.BaoCao
{
    #region using

    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using C1.Win.C1FlexGrid;
    using System.Data.OleDb;
    using DevExpress.XtraGrid.Columns;
    using BELDEREX.Base.Controls;
    using SyneRel.Classes.BaoCao;
    using DevExpress.XtraReports.UI;
    #endregion
    public class frmSC_BaoCao_ChiTietMay : Form
    {
        public String Machinhanh;
        public int idChungLoaiTS;
        public DateTime tuNgay;
        public DateTime denNgay;
        private ucButton btnTaiDuLieu;
        private ucFlexGrid fg;
        private IContainer components = null;
        public frmSC_BaoCao_ChiTietMay()
        {
            InitializeComponent();

            // Row 0 is the only row at this point, sized to fit the column captions taken from the
            // resources.
            this.fg.AutoSizeRow(0);
        }

        private void frmSC_BaoCao_ChiTietMay_Load(object sender, System.EventArgs e)
        {
            Load_fg();
        }
        void Load_fg()
        {
            clsBaoCaoSuaChua baoCao = new clsBaoCaoSuaChua();
            DataTable _tbl = baoCao.BaoCaoThucHienSuaChua_ChiTiet(Machinhanh, idChungLoaiTS, tuNgay, denNgay);
            fg.SetDataSource(_tbl, true);
            CellStyle style = fg.Styles.Add("BOLD");
            style.BackColor = Color.Yellow;
            // Starting at Rows.Fixed skips the header rows. A row turns yellow when its
            // TH_ThoiGianBatDau cell displays as empty.
            for (int i = fg.Rows.Fixed; i < fg.Rows.Count; i++)
            {
                if (fg.GetDataDisplay(i, "TH_ThoiGianBatDau") == "")
                {
                    fg.Rows[i].Style = style;
                }
            }


            // The summary row is added after the loop, so the highlighting never tests it.
            fg.AddSummaryRowAuto();
         }

        private void btnTaiDuLieu_Click(object sender, EventArgs e)
        {
            Load_fg();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSC_BaoCao_ChiTietMay));
            this.btnTaiDuLieu = new ucButton();
            this.fg = new ucFlexGrid();
            ((ISupportInitialize)(this.fg)).BeginInit();
            this.SuspendLayout();
            // 
            // btnTaiDuLieu
            // 
            this.btnTaiDuLieu.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnTaiDuLieu.Appearance.Options.UseFont = true;
            this.btnTaiDuLieu.Image = ((Image)(resources.GetObject("btnTaiDuLieu.Image")));
            this.btnTaiDuLieu.Location = new Point(7, 5);
            this.btnTaiDuLieu.Margin = new Padding(4);
            this.btnTaiDuLieu.Name = "btnTaiDuLieu";
            this.btnTaiDuLieu.Size = new Size(107, 24);
            this.btnTaiDuLieu.TabIndex = 700;
            this.btnTaiDuLieu.Text = "&Tải dữ liệu";
            this.btnTaiDuLieu.Click += new EventHandler(this.btnTaiDuLieu_Click);
            // 
            // fg
            // 
            this.fg.AllowFiltering = true;
            this.fg.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.fg.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.fg.ColumnInfo = resources.GetString("fg.ColumnInfo");
            this.fg.FocusRect = FocusRectEnum.Heavy;
            this.fg.Font = new Font("Tahoma", 8.25F);
            this.fg.KeyActionTab = KeyActionEnum.MoveAcross;
            this.fg.Location = new Point(-1, 34);
            this.fg.Name = "fg";
            this.fg.Rows.Count = 1;
            this.fg.Rows.DefaultSize = 20;
            this.fg.Rows.MinSize = 18;
            this.fg.SelectionMode = SelectionModeEnum.Row;
            this.fg.Size = new Size(980, 625);
            this.fg.StyleInfo = resources.GetString("fg.StyleInfo");
            this.fg.TabIndex = 699;
            // 
            // frmSC_BaoCao_ChiTietMay
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(979, 662);
            this.Controls.Add(this.btnTaiDuLieu);
            this.Controls.Add(this.fg);
            this.Name = "frmSC_BaoCao_ChiTietMay";
            this.Text = "Chi tiết sửa chữa";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.frmSC_BaoCao_ChiTietMay_Load);
            ((ISupportInitialize)(this.fg)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
