using System;
using System.Data;
using System.Windows.Forms;
using BELDEREX.Base.Controls;
using SyneRel.Classes;
using SyneRel.DanhMuc;

namespace SyneRel.DanhSachTaiSan
{
    /// <summary>
    /// Assets of the branch chosen above that have no kind yet: tick them, choose the type, group and kind,
    /// then Gán chủng loại gives them that kind (they then leave this list).
    /// </summary>
    public class frmThemTSVaoCLTS : frmDanhMucChung_Base
    {
        private ucSearchLookupEdit cbbChiNhanh, cbbLoaiTaiSan, cbbNhomTaiSan, cbbChungLoai;
        private ucButton btnGan;

        public frmThemTSVaoCLTS()
        {
            Text = "Gán chủng loại tài sản";
            bThemDong = bXoa = false;
            cbbChiNhanh = ThemLocChiNhanh();
            cbbLoaiTaiSan = TaoLoc("cbbLoaiTaiSan", "Loại TS", "TenLoai", "ID_LoaiTaiSan", 120);
            cbbNhomTaiSan = TaoLoc("cbbNhomTaiSan", "Nhóm TS", "TenNhomTS", "ID_NhomTaiSan", 160);
            cbbChungLoai = TaoLoc("cbbChungLoai", "Chủng loại", "TenTaiSan", "ID_ChungLoaiTS", 200);
            cbbLoaiTaiSan.Properties.DataSource = new clsDM_LoaiTaiSan().DanhSach();
            cbbLoaiTaiSan.EditValueChanged += (s, e) =>
            {
                cbbNhomTaiSan.EditValue = null;
                cbbNhomTaiSan.Properties.DataSource = new clsDM_NhomTaiSan().DanhSachTheoLoai(Id(cbbLoaiTaiSan));
            };
            cbbNhomTaiSan.EditValueChanged += (s, e) =>
            {
                cbbChungLoai.EditValue = null;
                cbbChungLoai.Properties.DataSource = Id(cbbNhomTaiSan) == 0 ? null
                    : new clsDM_ChungLoaiTS().DanhSachTheoNhom(Id(cbbLoaiTaiSan), Id(cbbNhomTaiSan));
            };
            ThemCot("Chon", "Chọn", 45, typeof(bool));
            ThemCot("ID_TaiSan", "ID", 0, typeof(int), false).Visible = false;
            ThemCot("SoThe_TaiSan", "Số thẻ", 110, null, false);
            ThemCot("MaSoKeToan", "Mã số kế toán", 110, null, false);
            ThemCot("SoMay", "Số máy", 120, null, false);
            ThemCot("SoKhung", "Số khung", 120, null, false);
            ThemCot("NamSanXuat", "Năm SX", 60, typeof(int), false);
            btnGan = NewButton("btnGan", "&Gán chủng loại", SyneRel.Properties.Resources.ico_Save, 2, btnGan_Click);
            btnGan.Width = 120;
            pnNut.Controls.Add(btnGan);
            Load += (s, e) => { btnCapNhat.Visible = false; fg.AllowEditing = true; };
        }

        private ucSearchLookupEdit TaoLoc(string name, string label, string display, string value, int width)
        {
            ucSearchLookupEdit cbb = ThemBoLoc(label, new ucSearchLookupEdit { Name = name }, width);
            cbb.Properties.DisplayMember = display;
            cbb.Properties.ValueMember = value;
            return cbb;
        }

        private static int Id(ucSearchLookupEdit cbb)
        {
            return cbb.EditValue == null || cbb.EditValue is DBNull ? 0 : Convert.ToInt32(cbb.EditValue);
        }

        protected override DataTable LayDanhSach() { return new clsTaiSan().ChuaCo_CLTS_TheoChiNhanh(Convert.ToString(cbbChiNhanh.EditValue)); }

        private void btnGan_Click(object sender, EventArgs e)
        {
            fg.FinishEditing();
            int idChungLoai = Id(cbbChungLoai), dem = 0;
            if (idChungLoai == 0)
            {
                MessageBox.Show("Mời chọn chủng loại tài sản cần gán!");
                return;
            }
            for (int i = fg.Rows.Fixed; i < fg.Rows.Count; i++)
            {
                if (!fg.GetBoolValue(i, "Chon")) continue;
                new clsDM_ChungLoaiTS().CapNhatIDChungLoai(fg.GetIntValue(i, "ID_TaiSan"), idChungLoai);
                dem++;
            }
            if (dem == 0)
            {
                MessageBox.Show("Mời chọn tài sản cần gán chủng loại!");
                return;
            }
            LoadDanhSach();
            new Alert().ShowSuccess("Đã gán chủng loại \"" + cbbChungLoai.Text + "\" cho " + dem + " tài sản.");
        }
    }
}
