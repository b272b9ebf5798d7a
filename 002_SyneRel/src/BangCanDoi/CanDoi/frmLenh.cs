using System;
using System.Windows.Forms;
using GlobalModuls;
using SyneRel.Classes;
using SyneRel.Classes.CanDoi;

namespace SyneRel.BangCanDoi.CanDoi
{
    /// <summary>
    /// A rent / buy / borrow order (lệnh) of machines of a machine group for the demand table of frmCanDoiNhuCau:
    /// typeForm 1 adds one for group IDNhomMayCN, typeForm 2 edits order _IDLenh with the values passed in.
    /// </summary>
    public partial class frmLenh : Form
    {
        public int typeForm;
        public int IDNhomMayCN;
        public int _IDLenh, _IDNhomMayCN, _soLuong, _ID_LoaiPhieu, _ID_DVN;
        public string _MaCN_ThucHien, _MaCN_THueMuon;
        public DateTime _tuNgay, _denNgay;

        public frmLenh()
        {
            InitializeComponent();
        }

        private void frmLenh_Load(object sender, EventArgs e)
        {
            clsNhomMayCN db = new clsNhomMayCN();
            cbbNhomMay.Properties.DataSource = db.DanhSachNhomMayCN();
            cbbLoaiPhieu.Properties.DataSource = db.DSPhieuCanDoi();
            cbbCN_ThucHien.Properties.DataSource = new clsHeThong_Append().GetDanhSach_ChiNhanh();
            cbbCN_ThueMuon.Properties.DataSource = new clsHeThong_Append().GetDanhSach_ChiNhanh();
            cbbDonViNgoai.Properties.DataSource = db.DSDonViNgoai();
            if (typeForm == 2 && _IDLenh > 0)
            {
                Text = "Sửa lệnh";
                cbbNhomMay.EditValue = _IDNhomMayCN;
                cbbLoaiPhieu.EditValue = _ID_LoaiPhieu;
                cbbCN_ThucHien.EditValue = _MaCN_ThucHien;
                cbbCN_ThueMuon.EditValue = string.IsNullOrEmpty(_MaCN_THueMuon) ? null : _MaCN_THueMuon;
                if (_ID_DVN > 0) cbbDonViNgoai.EditValue = _ID_DVN;
                numSoLuong.Value = _soLuong;
                dtpTuNgay.Value = _tuNgay;
                dtpDenNgay.Value = _denNgay;
            }
            else
            {
                if (IDNhomMayCN > 0) cbbNhomMay.EditValue = IDNhomMayCN;
                cbbCN_ThucHien.EditValue = Global.glbMaChiNhanh;
                numSoLuong.Value = 1;
                dtpTuNgay.Value = dtpDenNgay.Value = Global.NgayLV().Date;
            }
        }

        private static bool Empty(object v) { return v == null || v == DBNull.Value || v.ToString() == ""; }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            string loi = typeForm == 2 && _IDLenh == 0 ? "Chưa chọn lệnh cần sửa!"
                : Empty(cbbNhomMay.EditValue) ? "Chưa chọn nhóm máy!"
                : Empty(cbbLoaiPhieu.EditValue) ? "Chưa chọn loại lệnh!"
                : Empty(cbbCN_ThucHien.EditValue) ? "Chưa chọn chi nhánh thực hiện!"
                : numSoLuong.ValueIsDbNull || Convert.ToDouble(numSoLuong.Value) <= 0 ? "Số lượng phải lớn hơn 0!"
                : dtpTuNgay.Value.Date > dtpDenNgay.Value.Date ? "Từ ngày phải trước đến ngày!" : null;
            if (loi != null)
            {
                MessageBox.Show(loi, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string maThueMuon = Empty(cbbCN_ThueMuon.EditValue) ? "" : cbbCN_ThueMuon.EditValue.ToString();
            int idDVN = Empty(cbbDonViNgoai.EditValue) ? 0 : Convert.ToInt32(cbbDonViNgoai.EditValue);
            clsNhomMayCN db = new clsNhomMayCN();
            if (typeForm == 2 && _IDLenh > 0)
                db.CapNhatLenh(_IDLenh, cbbCN_ThucHien.EditValue.ToString(), Convert.ToInt32(cbbNhomMay.EditValue), Convert.ToDouble(numSoLuong.Value), maThueMuon,
                    idDVN, dtpTuNgay.Value.Date, dtpDenNgay.Value.Date, 0, Global.glbUName, DateTime.Now, Convert.ToInt32(cbbLoaiPhieu.EditValue));
            else
                db.CanDoi_ThemLenh(cbbCN_ThucHien.EditValue.ToString(), Convert.ToInt32(cbbNhomMay.EditValue), Convert.ToDouble(numSoLuong.Value), maThueMuon,
                    idDVN, dtpTuNgay.Value.Date, dtpDenNgay.Value.Date, 0, Global.glbUName, DateTime.Now, Convert.ToInt32(cbbLoaiPhieu.EditValue));
            new Alert().ShowSuccess(typeForm == 2 ? "Sửa lệnh thành công!" : "Thêm lệnh thành công!");
            DialogResult = DialogResult.OK;
        }
    }
}
