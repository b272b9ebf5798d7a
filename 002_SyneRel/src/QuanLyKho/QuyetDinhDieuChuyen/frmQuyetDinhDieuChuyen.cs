using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GlobalModuls;
using SyneRel.Classes;

namespace SyneRel.QuanLyKho.QuyetDinhDieuChuyen
{
    /// <summary>
    /// "Đề nghị điều động": the transfer decisions sent by a branch with their assets; a new decision is made
    /// from the branch's assets ticked below (one detail line per asset kind), and a decision prints as
    /// rptDieuChuyen_QuyetDinh.
    /// </summary>
    public partial class frmQuyetDinhDieuChuyen : Form
    {
        public frmQuyetDinhDieuChuyen()
        {
            InitializeComponent();
        }

        private void frmQuyetDinhDieuChuyen_Load(object sender, EventArgs e)
        {
            dtpNgayLap.Value = Global.NgayLV();
            cbbChiNhanhNhan.Properties.DataSource = new clsHeThong_Append().GetDanhSach_ChiNhanh();
            cbbChiNhanh.Properties.DataSource = new clsHeThong_Append().ChiNhanhDuocPhanQuyen(Global.glbUName);
        }

        private void cbbChiNhanh_EditValueChanged(object sender, EventArgs e)
        {
            Load_fg();
            if (cbbChiNhanh.EditValue != null)
                fgTaiSan.SetDataSource(new clsKho_KiemKe().DanhSachTaiSan_TheoChiNhanh(cbbChiNhanh.EditValue.ToString(), 0), true);
        }

        private void Load_fg()
        {
            if (cbbChiNhanh.EditValue == null) return;
            fg.SetDataSource(new clsKho_QuyetDinhDieuChuyen().DanhSach(cbbChiNhanh.EditValue.ToString(), 0, Global.glbUName, 0), true);
            Functions.Fg_ClearAll(fgChiTiet);
        }

        private void fg_Click(object sender, EventArgs e)
        {
            if (fg.Row < fg.Rows.Fixed) return;
            fgChiTiet.SetDataSource(new clsKho_QuyetDinhDieuChuyen().DanhSachTheTaiSanDieuChuyen(fg.GetIntValue(fg.Row, "ID")), true);
        }

        private void btnTaiDuLieu_Click(object sender, EventArgs e)
        {
            Load_fg();
        }

        private void btnThem_Click(object sender, EventArgs e)
        {
            fgTaiSan.FinishEditing();
            if (cbbChiNhanh.EditValue == null || cbbChiNhanh.Text == "")
            {
                MessageBox.Show("Thiếu thông tin: Chi nhánh gửi", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (txtSoQuyetDinh.Text.Trim() == "")
            {
                MessageBox.Show("Thiếu thông tin: Số quyết định", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtSoQuyetDinh.Focus();
                return;
            }
            if (cbbChiNhanhNhan.EditValue == null || cbbChiNhanhNhan.EditValue.ToString() == cbbChiNhanh.EditValue.ToString())
            {
                MessageBox.Show("Hãy chọn chi nhánh nhận khác chi nhánh gửi", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            List<LuaChon_TaiSanChiNhanh> lstChon = new List<LuaChon_TaiSanChiNhanh>();
            for (int r = fgTaiSan.Rows.Fixed; r < fgTaiSan.Rows.Count; r++)
                if (fgTaiSan.GetBoolValue(r, "Chon"))
                    lstChon.Add(new LuaChon_TaiSanChiNhanh(fgTaiSan.GetIntValue(r, "ID_TaiSan"), fgTaiSan.GetIntValue(r, "ID_ChungLoaiTS"), fgTaiSan.GetDataDisplay(r, "TenTaiSan"),
                        fgTaiSan.GetDataDisplay(r, "TenHangSX"), fgTaiSan.GetDataDisplay(r, "KyHieu"), fgTaiSan.GetDataDisplay(r, "DonViTinh"), fgTaiSan.GetDataDisplay(r, "SoMay"), fgTaiSan.GetDataDisplay(r, "SoThe_TaiSan")));
            if (lstChon.Count == 0)
            {
                MessageBox.Show("Hãy chọn tài sản điều chuyển", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DataTable dt = new clsKho_QuyetDinhDieuChuyen().ThemMoi(txtSoQuyetDinh.Text.Trim(), txtTieuDe.Text, dtpNgayLap.Value, 0, cbbChiNhanh.EditValue.ToString(), 0,
                cbbChiNhanhNhan.EditValue.ToString(), Global.glbUName, DateTime.Now, 0, 0, true);
            int idQuyetDinh = Convert.ToInt32(dt.Rows[0][0]);
            foreach (var nhom in lstChon.GroupBy(x => x.iD_ChungLoaiTS))
            {
                clsKho_QuyetDinhDieuChuyen_ChiTiet objCT = new clsKho_QuyetDinhDieuChuyen_ChiTiet();
                objCT.iID_QuyetDinh = idQuyetDinh;
                objCT.iID_ChungLoaiTS = nhom.Key;
                objCT.fSoLuong = nhom.Count();
                objCT.Insert();
                foreach (LuaChon_TaiSanChiNhanh ts in nhom)
                {
                    clsKho_QuyetDinhDieuChuyen_TaiSan objTS = new clsKho_QuyetDinhDieuChuyen_TaiSan();
                    objTS.iIdChiTietQuyetDinh = objCT.iID;
                    objTS.iIdTheTaiSan = ts.iDTaiSan;
                    objTS.ThemMoi();
                }
            }
            new Alert().ShowSuccess("Đã thêm quyết định điều chuyển");
            txtSoQuyetDinh.Text = txtTieuDe.Text = "";
            cbbChiNhanh_EditValueChanged(null, null);
        }

        private void btnXoa_Click(object sender, EventArgs e)
        {
            if (fg.Row < fg.Rows.Fixed)
            {
                MessageBox.Show("Hãy chọn quyết định muốn xoá");
                return;
            }
            if (MessageBox.Show("Bạn có chắc chắn muốn xoá??", "Cảnh báo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
            new clsKho_QuyetDinhDieuChuyen().UpdateTonTai(fg.GetIntValue(fg.Row, "ID"), false);
            Load_fg();
        }

        private void btnIn_Click(object sender, EventArgs e)
        {
            if (fg.Row < fg.Rows.Fixed)
            {
                MessageBox.Show("Hãy chọn quyết định muốn in");
                return;
            }
            rptDieuChuyen_QuyetDinh rpt = new rptDieuChuyen_QuyetDinh(fg.GetIntValue(fg.Row, "ID"));
            SyneRel.TienIch.PreviewForm preView = new SyneRel.TienIch.PreviewForm(rpt.Document, this);
            rpt.Run(true);
            preView.Show();
        }
    }
}
