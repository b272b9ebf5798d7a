using System;
using System.Data;
using System.Windows.Forms;

namespace SyneRel.QuanLyKho.KiemKe
{
    /// <summary>
    /// "Kiểm kê": the asset groups of record iD with their book quantity; the counted and broken quantities
    /// and notes typed here are saved as the record's detail lines (spare parts, types 5 and 9, use the
    /// spare-part list).
    /// </summary>
    public partial class frmKiemKe_BienBanKiemKe : Form
    {
        public int iD;
        public string Machinhanh;

        public frmKiemKe_BienBanKiemKe()
        {
            InitializeComponent();
        }

        private void frmKiemKe_BienBanKiemKe_Load(object sender, EventArgs e)
        {
            clsKho_KiemKe objKK = new clsKho_KiemKe();
            objKK.iID = iD;
            DataTable dt = objKK.SelectOne();
            int idLoaiTS = objKK.iIdLoaiTS.IsNull ? 0 : objKK.iIdLoaiTS.Value;
            if (dt.Rows.Count > 0) lblBienBan.Text = "Biên bản: " + dt.Rows[0]["SoBienBan"] + " - " + dt.Rows[0]["TenBienBan"];
            fg.SetDataSource(idLoaiTS == 5 || idLoaiTS == 9 ? objKK.ChiTiet_PhuTung(iD) : objKK.ChiTiet(iD), true);
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            fg.FinishEditing();
            for (int r = fg.Rows.Fixed; r < fg.Rows.Count; r++)
            {
                clsKho_KiemKe_ChiTiet objCT = new clsKho_KiemKe_ChiTiet();
                objCT.iID = fg.GetIntValue(r, "ID");
                objCT.iID_KiemKe = iD;
                objCT.iID_NhomTS = fg.GetIntValue(r, "ID_NhomTS");
                objCT.fSoLuongTonKho = (double)fg.GetDecimalValue(r, "SoLuongTonKho");
                objCT.fSoLuongKiemKe = (double)fg.GetDecimalValue(r, "SoLuongKiemKe");
                objCT.fSoLuongHong = (double)fg.GetDecimalValue(r, "SoLuongHong");
                objCT.sGhiChu = Convert.ToString(fg.GetData(r, "GhiChu"));
                if (objCT.iID == 0) objCT.Insert(); else objCT.Update();
            }
            new Alert().ShowSuccess("Lưu kết quả kiểm kê thành công");
            Close();
        }

        private void btnHuy_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
