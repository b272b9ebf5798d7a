/*
 * Shows the asset cards attached to one goods-receipt detail line in a grid that can't be edited,
 * and lets the user add new cards, choose existing ones or delete flagged ones. The caller sets
 * the public id fields before showing the form, and this form passes them on to the child dialogs.
 * After each child dialog closes, Load_fg reloads the grid and decides from the receipt's status,
 * its creator and the card count whether the three action buttons stay enabled. Closing the form
 * always sets DialogResult to OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using C1.Win.C1FlexGrid;

using SyneRel.Classes;

namespace SyneRel.QuanLyKho.NhapKho
{
    public class frmDanhSachTheTaiSan_NhapKho : System.Windows.Forms.Form
    {
        private Container components = null;
        private BELDEREX.Base.Controls.ucButton btnChon;
        private BELDEREX.Base.Controls.ucFlexGrid fg;
        private BELDEREX.Base.Controls.ucButton btnThemTheMoi;
        private BELDEREX.Base.Controls.ucButton btnXoa;
        public int idLoaiNhapKho = 0;
        public int idPhieuNhap_chitiet;
        public int idkho;
        public int iDchungloai;
        public int idphieunhap;
        /// <summary>
        /// Number of cards this detail line needs; Load_fg locks the buttons once the grid holds
        /// this many rows.
        /// </summary>
        public int SLthietbi;
        public clsKho_PhieuNhap_ChiTiet phieuNhapCT = new clsKho_PhieuNhap_ChiTiet();

        public int idNhaCC;
        public string sTenTaiSan;

        public frmDanhSachTheTaiSan_NhapKho()
        {
            InitializeComponent();
            // Fits the header row's height to the column captions that InitializeComponent loads
            // from resources.
            this.fg.AutoSizeRow(0);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmDanhSachTheTaiSan_NhapKho));
            this.btnChon = new BELDEREX.Base.Controls.ucButton();
            this.fg = new BELDEREX.Base.Controls.ucFlexGrid();
            this.btnThemTheMoi = new BELDEREX.Base.Controls.ucButton();
            this.btnXoa = new BELDEREX.Base.Controls.ucButton();
            ((ISupportInitialize)(this.fg)).BeginInit();
            this.SuspendLayout();
            // 
            // btnChon
            // 
            this.btnChon.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnChon.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnChon.Appearance.Options.UseFont = true;
            this.btnChon.Image = SyneRel.Properties.Resources.ico_Add;
            this.btnChon.Location = new Point(898, 607);
            this.btnChon.Margin = new Padding(4);
            this.btnChon.Name = "btnChon";
            this.btnChon.Size = new Size(172, 31);
            this.btnChon.TabIndex = 684;
            this.btnChon.Text = "Chọn thẻ tải sản cũ";
            this.btnChon.Visible = false;
            this.btnChon.Click += new EventHandler(this.btnChon_Click);
            // 
            // fg
            // 
            this.fg.AllowFiltering = true;
            this.fg.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.fg.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.fg.ColumnInfo = resources.GetString("fg.ColumnInfo");
            this.fg.FocusRect = FocusRectEnum.Heavy;
            this.fg.Font = new Font("Tahoma", 8.25F);
            this.fg.KeyActionTab = KeyActionEnum.MoveAcross;
            this.fg.Location = new Point(0, 4);
            this.fg.Margin = new Padding(4);
            this.fg.Name = "fg";
            this.fg.Rows.Count = 1;
            this.fg.Rows.DefaultSize = 20;
            this.fg.Rows.MinSize = 18;
            this.fg.SelectionMode = SelectionModeEnum.ListBox;
            this.fg.Size = new Size(1206, 595);
            this.fg.StyleInfo = resources.GetString("fg.StyleInfo");
            this.fg.TabIndex = 683;
            this.fg.BeforeEdit += new RowColEventHandler(this.fg_BeforeEdit);
            // 
            // btnThemTheMoi
            // 
            this.btnThemTheMoi.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnThemTheMoi.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnThemTheMoi.Appearance.Options.UseFont = true;
            this.btnThemTheMoi.Image = SyneRel.Properties.Resources.ico_Add;
            this.btnThemTheMoi.Location = new Point(4, 606);
            this.btnThemTheMoi.Margin = new Padding(4);
            this.btnThemTheMoi.Name = "btnThemTheMoi";
            this.btnThemTheMoi.Size = new Size(172, 31);
            this.btnThemTheMoi.TabIndex = 685;
            this.btnThemTheMoi.Text = "Thêm thẻ tài sản";
            this.btnThemTheMoi.Click += new EventHandler(this.btnThemTheMoi_Click);
            // 
            // btnXoa
            // 
            this.btnXoa.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnXoa.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnXoa.Appearance.Options.UseFont = true;
            this.btnXoa.Image = SyneRel.Properties.Resources.ico_Delete;
            this.btnXoa.Location = new Point(180, 606);
            this.btnXoa.Margin = new Padding(4);
            this.btnXoa.Name = "btnXoa";
            this.btnXoa.Size = new Size(133, 31);
            this.btnXoa.TabIndex = 686;
            this.btnXoa.Text = "&Xóa";
            this.btnXoa.Click += new EventHandler(this.btnXoa_Click);
            // 
            // frmDanhSachTheTaiSan_NhapKho
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1208, 640);
            this.Controls.Add(this.btnXoa);
            this.Controls.Add(this.btnThemTheMoi);
            this.Controls.Add(this.btnChon);
            this.Controls.Add(this.fg);
            this.Margin = new Padding(4);
            this.Name = "frmDanhSachTheTaiSan_NhapKho";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Danh sách thẻ tài sản";
            this.FormClosing += new FormClosingEventHandler(this.frmDanhSachTheTaiSan_NhapKho_FormClosing);
            this.Load += new EventHandler(this.frmDanhSachTheTaiSan_NhapKho_Load);
            ((ISupportInitialize)(this.fg)).EndInit();
            this.ResumeLayout(false);
        }


        private void frmDanhSachTheTaiSan_NhapKho_Load(object sender, System.EventArgs e)
        {
            // The asset name is appended directly to the designer title with no separator.
            this.Text=this.Text + sTenTaiSan;
            Load_fg();
        }

        private void btnChon_Click(object sender, System.EventArgs e)
        {
            frmChonTaiSanCu frm = new frmChonTaiSanCu();
            
            frm.idLoaiNhapKho = this.idLoaiNhapKho;
            
            frm.idPhieuNhap_chitiet = this.idPhieuNhap_chitiet;
            frm.idkho = this.idkho;
            frm.SLthietbi = this.SLthietbi;
            frm.iDchungloai = this.iDchungloai;
            frm.ShowDialog();

            // Reloads after the dialog so chosen cards appear and the button state is worked out
            // again against the new row count.
            Load_fg();
        }

        private void Load_fg()
        {
            clsKho_PhieuNhap_TaiSan b = new clsKho_PhieuNhap_TaiSan();
            DataTable dt = b.DanhSachTheTaiSan(idPhieuNhap_chitiet);
            fg.SetDataSource(dt, true);


            SyneRel.Classes.clsKho_PhieuNhap cl = new clsKho_PhieuNhap();
            DataTable dtPN = cl.PhieuNhap_Select_One(this.idphieunhap);

            // If the receipt is not found, the buttons keep whatever state they
            // already had.
            if (dtPN.Rows.Count > 0)
            {
                int j = dt.Rows.Count;


                // Convert.ToInt32 throws if the status column holds DBNull.
                int idTrang_Thai = Convert.ToInt32(dtPN.Rows[0]["iddmTrangThai"]);
                string NguoiTao = dtPN.Rows[0]["NguoiTao"].ToString();

                // Any one condition locks all three buttons: a status above 55, a receipt created
                // by a different user, or a full card count; for example, SLthietbi 3 with 3 rows
                // gives j >= 3 and disables them.
                if (idTrang_Thai > 55 || NguoiTao != GlobalModuls.Global.glbUName || j >= SLthietbi)
                {
                    btnChon.Enabled = false;
                    btnThemTheMoi.Enabled = false;
                    btnXoa.Enabled = false;
                }
                else
                {
                    btnChon.Enabled = true;
                    btnThemTheMoi.Enabled = true;
                    btnXoa.Enabled = true;

                }
            }
        }

        private void btnXoa_Click(object sender, System.EventArgs e)
        {
            clsKho_PhieuNhap_TaiSan b = new clsKho_PhieuNhap_TaiSan();

            ComponentAppend.HideSelectedRows(fg);
            // Starts at Rows.Fixed to skip the header row and deletes each row whose IsDelete
            // column is true, hiding it in place rather than reloading the grid.
            for (int i = fg.Rows.Fixed; i < fg.Rows.Count; i++)
            {
                if (fg.GetBoolValue(i, "IsDelete"))
                {
                    int idChitiet = fg.GetIntValue(i, "idChiTietPhieuNhap");
                    int idTaiSan = fg.GetIntValue(i, "idTheTaiSan");
                    b.Xoa(idChitiet, idTaiSan);
                    fg.Rows[i].Visible=false;
                }
            }

            Alert alert = new Alert();
            alert.ShowWarning("Xóa thành công!!!");
        }

        private void btnThemTheMoi_Click(object sender, System.EventArgs e)
        {
            frmThemTheTaiSan frm = new frmThemTheTaiSan();
            frm.idchungloai = this.iDchungloai;
            frm.idkho=this.idkho;
            frm.idphieunhap_chitiet=this.idPhieuNhap_chitiet;
            frm.idLoaiPhieuNhapKho=this.idLoaiNhapKho;
            frm.idDonVi = idNhaCC;
            frm.SL_ThietBi = SLthietbi;
            frm.ShowDialog();

            Load_fg();
        }

        private void fg_BeforeEdit(object sender, RowColEventArgs e)
        {
            // Cancels every cell edit, so the user can change the grid's data only through the
            // buttons.
            e.Cancel = true;
        }

        private void frmDanhSachTheTaiSan_NhapKho_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Setting the result here means the caller's ShowDialog returns OK however the form is
            // closed.
            this.DialogResult = DialogResult.OK;
        }
    }
}
