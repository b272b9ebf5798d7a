/*
 * Shows a per-machine usage-time report in a filterable grid, either for one asset group or for
 * one branch. The caller sets the public fields before showing the form. Load puts the group or
 * branch name in the title and then calls Load_fg. Load_fg fetches the matching report table,
 * binds it, adds grand and subtotal rows, and colours some rows red. The Reload button calls
 * Load_fg again with the same fields.
 */
namespace SyneRel.BaoCao.SoLieuTaiSanChung
{
    using C1.Win.C1FlexGrid;
    using C1.Win.C1FlexGrid.Util.BaseControls;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlTypes;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using SyneRel.Classes;
    using SyneRel.Classes.BaoCao;
    using BELDEREX.Base.Controls;
    using BELDEREX.Base.Utils;

    public class frmBaoCaoThoiGian_SD_Tbi_ChiTiet : Form
    {
        private ucButton btnLoad;
        private ucFlexGrid fg;
        /// <summary>
        /// Set by the caller before the form is shown, since Load and Load_fg read them; idNhomTS
        /// greater than zero selects per-group mode, otherwise machinhanh picks the branch.
        /// </summary>
        public int idLoaiTS;
        public int idNhomTS;
        private Label label10;
        private Label label5;
        private Label label8;
        public string machinhanh;
        private FlexGridFilterManager m_oFilter;
        public string DanhDau;
        public int tunam;
        public int dennam;
        private TextBox txtSoMay;
        private TextBox txtTenTS;
        private TextBox txtTheTaiSan;
        private IContainer components = null;

        public frmBaoCaoThoiGian_SD_Tbi_ChiTiet()
        {
            this.InitializeComponent();
            // The three text boxes are registered as filter controls on fg; each one's Tag, set in
            // InitializeComponent, holds a data column name such as SoMay.
            this.m_oFilter = new FlexGridFilterManager(this.fg);
            this.m_oFilter.AddFilterControl(this.txtSoMay);
            this.m_oFilter.AddFilterControl(this.txtTheTaiSan);
            this.m_oFilter.AddFilterControl(this.txtTenTS);
            this.fg.AutoSizeRow(0);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Re-queries using the same public fields, so it reloads the same report rather than a new
        /// selection.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            this.Load_fg();
        }

        private void fg_AfterEdit(object sender, RowColEventArgs e)
        {
        }

        private void frmBaoCaoThoiGian_SD_Tbi_ChiTiet_Load(object sender, EventArgs e)
        {
            DataTable dt;
            // The same idNhomTS test is used in Load_fg, so the title and the data always describe
            // the same mode.
            if (this.idNhomTS > 0)
            {
                clsDM_NhomTaiSan nts = new clsDM_NhomTaiSan();
                nts.iID_NhomTaiSan = this.idNhomTS;
                nts.SelectOne();
                base.Text = base.Text + "Thời gian sử dụng nhóm máy: " + nts.sTenNhomTS.Value;
            }
            else
            {
                dt = new clsHeThong_Append().Select_WMaChiNhanh(this.machinhanh);
                // Reads the first row without checking, so the lookup must return at least one row
                // for machinhanh.
                base.Text = base.Text + "Thời gian sử dụng chi nhánh: " + dt.Rows[0]["TenChiNhanh"].ToString();
            }
            this.Load_fg();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(frmBaoCaoThoiGian_SD_Tbi_ChiTiet));
            this.btnLoad = new ucButton();
            this.fg = new ucFlexGrid();
            this.label5 = new Label();
            this.txtTenTS = new TextBox();
            this.label10 = new Label();
            this.txtTheTaiSan = new TextBox();
            this.label8 = new Label();
            this.txtSoMay = new TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).BeginInit();
            base.SuspendLayout();
            this.btnLoad.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnLoad.Appearance.Options.UseFont = true;
            this.btnLoad.Image = Properties.Resources.ico_Update;
            this.btnLoad.Location = new Point(0x1b6, 0x1c);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new Size(0x80, 0x21);
            this.btnLoad.TabIndex = 0x2a6;
            this.btnLoad.Text = "Tải dữ liệu";
            this.btnLoad.Click += new EventHandler(this.btnLoad_Click);
            this.fg.AllowFiltering = true;
            this.fg.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.fg.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.fg.ColumnInfo = resources.GetString("fg.ColumnInfo");
            this.fg.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.fg.Font = new Font("Tahoma", 8.25f);
            this.fg.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.fg.Location = new Point(3, 0x4b);
            this.fg.Name = "fg";
            this.fg.Rows.Count = 1;
            this.fg.Rows.DefaultSize = 20;
            this.fg.Rows.MinSize = 18;
            this.fg.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.fg.Size = new Size(0x51b, 0x202);
            this.fg.StyleInfo = resources.GetString("fg.StyleInfo");
            this.fg.TabIndex = 0x2a7;
            this.fg.AfterEdit += new RowColEventHandler(this.fg_AfterEdit);
            this.label5.BackColor = Color.FromArgb(0, 0xb1, 0xec);
            this.label5.BorderStyle = BorderStyle.FixedSingle;
            this.label5.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label5.ForeColor = Color.White;
            this.label5.Location = new Point(0x8f, 9);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x94, 0x1b);
            this.label5.TabIndex = 0x2ac;
            this.label5.Text = "Tên tài sản";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            this.txtTenTS.BackColor = Color.White;
            this.txtTenTS.BorderStyle = BorderStyle.FixedSingle;
            this.txtTenTS.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtTenTS.ForeColor = Color.Black;
            this.txtTenTS.Location = new Point(0x8f, 0x24);
            this.txtTenTS.Margin = new System.Windows.Forms.Padding(4);
            this.txtTenTS.Multiline = true;
            this.txtTenTS.Name = "txtTenTS";
            this.txtTenTS.Size = new Size(0x94, 0x19);
            this.txtTenTS.TabIndex = 0x2ad;
            this.txtTenTS.Tag = "TenTaiSan";
            this.label10.BackColor = Color.FromArgb(0, 0xb1, 0xec);
            this.label10.BorderStyle = BorderStyle.FixedSingle;
            this.label10.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label10.ForeColor = Color.White;
            this.label10.Location = new Point(3, 9);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new Size(0x8b, 0x1b);
            this.label10.TabIndex = 0x2aa;
            this.label10.Text = "Thẻ tài sản";
            this.label10.TextAlign = ContentAlignment.MiddleCenter;
            this.txtTheTaiSan.BackColor = Color.White;
            this.txtTheTaiSan.BorderStyle = BorderStyle.FixedSingle;
            this.txtTheTaiSan.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtTheTaiSan.ForeColor = Color.Black;
            this.txtTheTaiSan.Location = new Point(3, 0x24);
            this.txtTheTaiSan.Margin = new System.Windows.Forms.Padding(4);
            this.txtTheTaiSan.Multiline = true;
            this.txtTheTaiSan.Name = "txtTheTaiSan";
            this.txtTheTaiSan.Size = new Size(0x8b, 0x19);
            this.txtTheTaiSan.TabIndex = 0x2ab;
            this.txtTheTaiSan.Tag = "SoThe_TaiSan";
            this.label8.BackColor = Color.FromArgb(0, 0xb1, 0xec);
            this.label8.BorderStyle = BorderStyle.FixedSingle;
            this.label8.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label8.ForeColor = Color.White;
            this.label8.Location = new Point(0x124, 9);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x8b, 0x1b);
            this.label8.TabIndex = 0x2a8;
            this.label8.Text = "Số máy";
            this.label8.TextAlign = ContentAlignment.MiddleCenter;
            this.txtSoMay.BackColor = Color.White;
            this.txtSoMay.BorderStyle = BorderStyle.FixedSingle;
            this.txtSoMay.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtSoMay.ForeColor = Color.Black;
            this.txtSoMay.Location = new Point(0x124, 0x24);
            this.txtSoMay.Margin = new System.Windows.Forms.Padding(4);
            this.txtSoMay.Multiline = true;
            this.txtSoMay.Name = "txtSoMay";
            this.txtSoMay.Size = new Size(0x8b, 0x19);
            this.txtSoMay.TabIndex = 0x2a9;
            this.txtSoMay.Tag = "SoMay";
            base.AutoScaleDimensions = new SizeF(8f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x520, 0x24d);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.txtTenTS);
            base.Controls.Add(this.label10);
            base.Controls.Add(this.txtTheTaiSan);
            base.Controls.Add(this.label8);
            base.Controls.Add(this.txtSoMay);
            base.Controls.Add(this.fg);
            base.Controls.Add(this.btnLoad);
            base.Name = "frmBaoCaoThoiGian_SD_Tbi_ChiTiet";
            base.StartPosition = FormStartPosition.CenterScreen;
            base.WindowState = FormWindowState.Maximized;
            base.Load += new EventHandler(this.frmBaoCaoThoiGian_SD_Tbi_ChiTiet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.fg)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Rebinds fg on each call; the grid's previous rows are replaced by the new data source.
        /// </summary>
        private void Load_fg()
        {
            clsBaoCaoThietBi obj = new clsBaoCaoThietBi();
            if (this.idNhomTS > 0)
            {
                // The per-group query takes its arguments in a different order from the per-branch
                // one below (years before DanhDau), so check the order when editing either call.
                DataTable dt = obj.BaoCaoThoiGian_SD_Tbi_ChiTiet_TheoNhom(this.idLoaiTS, this.tunam, this.dennam, this.DanhDau, this.idNhomTS);
                this.fg.SetDataSource(dt, true);
                // In group mode, subtotals break on ChiNhanhQL; in branch mode they break on
                // TenNhomTS.
                ComponentAppend.FlexGrid_AddGrandAndSubTotalRow(this.fg, "SoThe_TaiSan", "ChiNhanhQL", 2);
            }
            else
            {
                DataTable dt2 = obj.BaoCaoThoiGian_SD_Tbi_ChiTiet(this.machinhanh, this.idLoaiTS, this.DanhDau, this.tunam, this.dennam);
                this.fg.SetDataSource(dt2, true);
                ComponentAppend.FlexGrid_AddGrandAndSubTotalRow(this.fg, "SoThe_TaiSan", "TenNhomTS", 2);
            }
            // Starts at Rows.Fixed to skip header rows; it runs after the total rows are added, so
            // those rows are tested too.
            for (int iLoop = this.fg.Rows.Fixed; iLoop < this.fg.Rows.Count; iLoop++)
            {
                // Rows whose iddmTinhTrang equals 0x9e are given the shared red style named
                // Duyet2.
                if (this.fg.GetIntValue(iLoop, "iddmTinhTrang") == 0x9e)
                {
                    CellStyle style = this.fg.Styles.Add("Duyet2");
                    style.BackColor = Color.Red;
                    this.fg.Rows[iLoop].Style = style;
                }
            }
        }
    }
}
