using System;
using System.Data;
using System.Windows.Forms;
using BELDEREX.Base.Controls;
using GlobalModuls;
using SyneRel.Classes;
using SyneRel.Classes.CanDoi;
using SyneRel.Classes.DanhMuc;

namespace SyneRel.BangCanDoi.MaHang
{
    /// <summary>
    /// "Khai báo mã hàng": the item codes a branch produces at a position (vitri) from NgayVao to NgayRa, with the
    /// machine groups and machine kinds each needs. They are the demand that the demand table (frmCanDoiNhuCau) and the
    /// balancing runs (frmCanDoi_Main) weigh against the machines there. Deleting a code only hides it.
    /// </summary>
    public partial class frmMaHang_Main : Form
    {
        /// <summary>Asset type whose kinds a code may ask for: "Máy móc thiết bị" (setup row of dm_loaitaisan).</summary>
        private const int LoaiMayMoc = 3;
        private int idMaHang;
        private DataTable dtChungLoai, dtMaHang;

        public frmMaHang_Main()
        {
            InitializeComponent();
        }

        private void frmMaHang_Main_Load(object sender, EventArgs e)
        {
            DataTable dtCN = new clsHeThong_Append().GetDanhSach_ChiNhanh();
            cbbChiNhanh.Properties.DataSource = dtCN.Copy();
            DataRow row = dtCN.NewRow();
            row[0] = "";
            row[1] = "Tất cả";
            dtCN.Rows.InsertAt(row, 0);
            cbbLocCN.Properties.DataSource = dtCN;
            cbbLocCN.EditValue = "";
            cbbKhachHang.Properties.DataSource = new clsDM_KhachHang().DM_KhachHang_DanhSach();
            cbbDongHang.Properties.DataSource = new clsDM_DongHang().DongHang_DanhSach();
            fgNhomMay.LoadDataMap("ID_NhomMay", new clsNhomMayCN().DanhSachNhomMayCN(), "ID_NhomMay", "TenNhomMay", false);
            dtChungLoai = new clsDM_ChungLoaiTS().DanhSachTheoNhom(LoaiMayMoc, 0);
            fgNhomTS.LoadDataMap("ID_ChungLoaiTS", dtChungLoai, "ID_ChungLoaiTS", "TenTaiSan", false);
            DateTime now = Global.NgayLV().Date;
            dtpLocTu.Value = new DateTime(now.Year, now.Month, 1);
            dtpLocDen.Value = dtpLocTu.Value.AddMonths(3).AddDays(-1);
            btnThem_Click(null, null);
            LoadDanhSach();
        }

        private void LoadDanhSach()
        {
            string ma = txtLocMaHang.Text.Trim();
            dtMaHang = new clsMaHang().MaHang_DanhSach(Convert.ToString(cbbLocCN.EditValue), 0, 0, ma == "" ? null : ma, dtpLocTu.Value.Date, dtpLocDen.Value.Date);
            fg.SetDataSource(dtMaHang, true);
        }

        private void cbbChiNhanh_EditValueChanged(object sender, EventArgs e)
        {
            cbbViTri.EditValue = null;
            cbbViTri.Properties.DataSource = new clsMaHang().DS_ViTri_TheoCN(Convert.ToString(cbbChiNhanh.EditValue));
        }

        private void fg_Click(object sender, EventArgs e)
        {
            int r = fg.Row;
            if (r < fg.Rows.Fixed) return;
            DataRow[] rows = dtMaHang.Select("ID_MaHang = " + fg.GetIntValue(r, "ID_MaHang"));
            if (rows.Length == 0) return;
            idMaHang = Convert.ToInt32(rows[0]["ID_MaHang"]);
            cbbChiNhanh.EditValue = rows[0]["MaChiNhanh"];
            cbbViTri.EditValue = rows[0]["ID_ViTri"];
            cbbKhachHang.EditValue = rows[0]["ID_KhachHang"] == DBNull.Value ? null : rows[0]["ID_KhachHang"];
            cbbDongHang.EditValue = rows[0]["ID_DongHang"] == DBNull.Value ? null : rows[0]["ID_DongHang"];
            txtTenMaHang.Text = rows[0]["TenMaHang"].ToString();
            dtpNgayVao.Value = Convert.ToDateTime(rows[0]["NgayVao"]);
            dtpNgayRa.Value = Convert.ToDateTime(rows[0]["NgayRa"]);
            clsMaHang db = new clsMaHang();
            fgNhomMay.SetDataSource(db.MaHang_NhomMayCN_DS(idMaHang), true);
            fgNhomTS.SetDataSource(db.MaHang_NhomTS_SelectMaHangByID(idMaHang), true);
        }

        private void btnThem_Click(object sender, EventArgs e)
        {
            idMaHang = 0;
            cbbChiNhanh.EditValue = Global.glbMaChiNhanh;
            cbbKhachHang.EditValue = cbbDongHang.EditValue = null;
            txtTenMaHang.Text = "";
            dtpNgayVao.Value = dtpNgayRa.Value = Global.NgayLV().Date;
            fgNhomMay.Rows.Count = fgNhomMay.Rows.Fixed;
            fgNhomTS.Rows.Count = fgNhomTS.Rows.Fixed;
        }

        private ucFlexGrid GridCT() { return tabCT.SelectedIndex == 0 ? fgNhomMay : fgNhomTS; }

        private static bool Empty(object v) { return v == null || v == DBNull.Value || v.ToString() == ""; }

        private static int Id(object v) { return Empty(v) ? 0 : Convert.ToInt32(v); }

        private static double SoLuong(ucFlexGrid g, int row) { return Convert.ToDouble(g.GetDecimalValue(row, "SoLuong")); }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            string loi = Empty(cbbChiNhanh.EditValue) ? "Chưa chọn chi nhánh!"
                : Empty(cbbViTri.EditValue) ? "Chưa chọn vị trí!"
                : txtTenMaHang.Text.Trim() == "" ? "Chưa nhập tên mã hàng!"
                : dtpNgayRa.Value.Date < dtpNgayVao.Value.Date ? "Ngày ra phải sau ngày vào!" : null;
            if (loi != null)
            {
                MessageBox.Show(loi, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            clsMaHang db = new clsMaHang();
            string ma = cbbChiNhanh.EditValue.ToString();
            int viTri = Id(cbbViTri.EditValue), khach = Id(cbbKhachHang.EditValue), dong = Id(cbbDongHang.EditValue);
            if (idMaHang == 0)
                idMaHang = Convert.ToInt32(db.CanDoi_MaHang_Them(ma, viTri, khach, txtTenMaHang.Text.Trim(), dtpNgayVao.Value.Date, dtpNgayRa.Value.Date, 1, dong,
                    true, Global.glbUName, DateTime.Now).Rows[0][0]);
            else
                db.pr_CanDoi_MaHang_UpdateByIDMaHang(idMaHang, ma, viTri, khach, txtTenMaHang.Text.Trim(), dtpNgayVao.Value.Date, dtpNgayRa.Value.Date, 1, dong,
                    true, Global.glbUName, DateTime.Now);
            db.MaHang_NhomMayCN_Delete(idMaHang);
            for (int i = fgNhomMay.Rows.Fixed; i < fgNhomMay.Rows.Count; i++)
                if (Id(fgNhomMay.GetData(i, "ID_NhomMay")) > 0 && SoLuong(fgNhomMay, i) > 0)
                    db.MaHang_NhomMayCN_Insert(idMaHang, Id(fgNhomMay.GetData(i, "ID_NhomMay")), SoLuong(fgNhomMay, i), fgNhomMay.GetDataDisplay(i, "MucDich"));
            db.MaHang_NhomTS_DeleteMaHangByID(idMaHang);
            for (int i = fgNhomTS.Rows.Fixed; i < fgNhomTS.Rows.Count; i++)
            {
                int cl = Id(fgNhomTS.GetData(i, "ID_ChungLoaiTS"));
                if (cl == 0 || SoLuong(fgNhomTS, i) <= 0) continue;
                DataRow[] k = dtChungLoai.Select("ID_ChungLoaiTS = " + cl);
                db.CanDoi_MaHang_NhomTS_Insert(idMaHang, k.Length > 0 ? Id(k[0]["ID_NhomTaiSan"]) : 0, cl, SoLuong(fgNhomTS, i), fgNhomTS.GetDataDisplay(i, "MucDich"));
            }
            new Alert().ShowSuccess("Lưu mã hàng thành công!");
            LoadDanhSach();
        }

        private void btnXoa_Click(object sender, EventArgs e)
        {
            if (idMaHang == 0)
            {
                MessageBox.Show("Chưa chọn mã hàng cần xóa!", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Xóa mã hàng " + txtTenMaHang.Text + "?", "Cảnh báo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            new clsMaHang().MaHang_UpdateTonTaiMaHangByID_MaHang(idMaHang);
            new Alert().ShowSuccess("Xóa mã hàng thành công!");
            btnThem_Click(null, null);
            LoadDanhSach();
        }
    }
}
