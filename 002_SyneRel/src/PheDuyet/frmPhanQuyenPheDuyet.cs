using System;
using System.Data;
using System.Windows.Forms;
using BELDEREX.Base.Utils;

namespace SyneRel.PheDuyet
{
    /// <summary>
    /// "Phân quyền phê duyệt": the approval steps of a document type in a branch (empty branch = all
    /// branches) and the logins allowed to approve each step.
    /// </summary>
    public partial class frmPhanQuyenPheDuyet : Form
    {
        public frmPhanQuyenPheDuyet()
        {
            InitializeComponent();
        }

        private void frmPhanQuyenPheDuyet_Load(object sender, EventArgs e)
        {
            DataTable dtChiNhanh = new FENRIDOR.clsDM_CHINHANH().SelectAll();
            DataRow r = dtChiNhanh.NewRow();
            r["sMaChiNhanh"] = "";
            r["sTenChiNhanh"] = "(Tất cả chi nhánh)";
            dtChiNhanh.Rows.InsertAt(r, 0);
            cboChiNhanh.DisplayMember = "sTenChiNhanh";
            cboChiNhanh.ValueMember = "sMaChiNhanh";
            cboChiNhanh.DataSource = dtChiNhanh;

            DataTable dtNhanVien = new FENRIDOR.clsTAIKHOANDANGNHAP().SelectAll();
            dtNhanVien.Columns.Add("Ten", typeof(string), "sTenDangNhap + ' - ' + sTenDayDu");
            cboNhanVien.DisplayMember = "Ten";
            cboNhanVien.ValueMember = "sTenDangNhap";
            cboNhanVien.DataSource = dtNhanVien;
            cboNhanVien.SelectedIndex = -1;

            cboBangThongTin.DisplayMember = "TenBangThongTin";
            cboBangThongTin.ValueMember = "BangThongTin";
            cboBangThongTin.DataSource = new clsPD_ThietLap().BangThongTin();
            cboBangThongTin.SelectedIndexChanged += cbo_SelectedIndexChanged;
            cboChiNhanh.SelectedIndexChanged += cbo_SelectedIndexChanged;
            LoadBuoc();
        }

        private int idBuoc { get { return fgBuoc.Row >= fgBuoc.Rows.Fixed ? fgBuoc.GetIntValue(fgBuoc.Row, "ID") : 0; } }

        private void LoadBuoc()
        {
            if (cboBangThongTin.SelectedValue == null || cboChiNhanh.SelectedValue == null) return;
            int row = fgBuoc.Row;
            fgBuoc.SetDataSource(new clsPD_ThietLap().DanhSach(cboBangThongTin.SelectedValue.ToString(), cboChiNhanh.SelectedValue.ToString(), 0, 0, 0, 0));
            if (fgBuoc.Rows.Count > fgBuoc.Rows.Fixed)
                fgBuoc.Row = Math.Min(Math.Max(row, fgBuoc.Rows.Fixed), fgBuoc.Rows.Count - 1);
            LoadNguoiDuyet();
        }

        private void LoadNguoiDuyet()
        {
            fgNguoiDuyet.SetDataSource(new clsPD_ThietLap().QuyenDuyet_DanhSach(idBuoc));
            if (idBuoc == 0) return;
            numThuTu.Value = fgBuoc.GetIntValue(fgBuoc.Row, "ThuTuDuyet");
            txtChucVu.Text = fgBuoc.GetDataDisplay(fgBuoc.Row, "ChucVu");
        }

        private void cbo_SelectedIndexChanged(object sender, EventArgs e) { LoadBuoc(); }

        private void fgBuoc_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            if (e.OldRange.r1 != e.NewRange.r1) LoadNguoiDuyet();
        }

        private bool Chay(Action action)
        {
            try { action(); return true; }
            catch (Exception ex) { BaseMessages.ShowErrorMessage(ex.GetBaseException().Message); return false; }
        }

        private void btnThemBuoc_Click(object sender, EventArgs e)
        {
            if (txtChucVu.Text.Trim() == "") { BaseMessages.ShowWarningMessage("Hãy nhập chức vụ duyệt"); return; }
            if (Chay(() => new clsPD_ThietLap().PD_ThietLap_Insert(cboBangThongTin.SelectedValue.ToString(), cboChiNhanh.SelectedValue.ToString(),
                0, 0, 0, (int)numThuTu.Value, txtChucVu.Text.Trim(), 0)))
                LoadBuoc();
        }

        private void btnSuaBuoc_Click(object sender, EventArgs e)
        {
            if (idBuoc == 0) { BaseMessages.ShowWarningMessage("Hãy chọn bước duyệt"); return; }
            if (txtChucVu.Text.Trim() == "") { BaseMessages.ShowWarningMessage("Hãy nhập chức vụ duyệt"); return; }
            if (Chay(() => new clsPD_ThietLap().PD_ThietLap_CapNhat((int)numThuTu.Value, txtChucVu.Text.Trim(), idBuoc)))
                LoadBuoc();
        }

        private void btnXoaBuoc_Click(object sender, EventArgs e)
        {
            if (idBuoc == 0) { BaseMessages.ShowWarningMessage("Hãy chọn bước duyệt"); return; }
            if (BaseMessages.ShowDeleteQuestionMessage() != DialogResult.Yes) return;
            if (Chay(() => new clsPD_ThietLap().PD_ThietLap_Delete(idBuoc)))
                LoadBuoc();
        }

        private void btnThemNguoiDuyet_Click(object sender, EventArgs e)
        {
            if (idBuoc == 0) { BaseMessages.ShowWarningMessage("Hãy chọn bước duyệt"); return; }
            if (cboNhanVien.SelectedValue == null) { BaseMessages.ShowWarningMessage("Hãy chọn người duyệt"); return; }
            if (Chay(() => new clsPD_ThietLap().PD_QuyenDuyet_Insert(idBuoc, cboNhanVien.SelectedValue.ToString())))
                LoadBuoc();
        }

        private void btnXoaNguoiDuyet_Click(object sender, EventArgs e)
        {
            if (fgNguoiDuyet.Row < fgNguoiDuyet.Rows.Fixed) { BaseMessages.ShowWarningMessage("Hãy chọn người duyệt"); return; }
            if (BaseMessages.ShowDeleteQuestionMessage() != DialogResult.Yes) return;
            if (Chay(() => new clsPD_ThietLap().PD_QuyenDuyet_Delete(fgNguoiDuyet.GetIntValue(fgNguoiDuyet.Row, "ID"))))
                LoadBuoc();
        }
    }
}
