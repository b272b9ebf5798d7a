using System.Data;

namespace SyneRel.DanhMuc
{
    /// <summary>Repair contents offered on repair requests: order, task and description. Delete marks a content unused.</summary>
    public class frmDM_NoiDungSuaChua : frmDanhMucChung_Base
    {
        public frmDM_NoiDungSuaChua()
        {
            Text = "Nội dung sửa chữa";
            ThemCot("ID", "ID", 0, typeof(long), false).Visible = false;
            ThemCot("ThuTuHienThi", "STT", 50, typeof(int));
            ThemCot("TenCongViec", "Nội dung công việc", 300);
            ThemCot("MoTa", "Mô tả", 300);
            sCotTen = "TenCongViec";
            CotBatBuoc = new[] { "TenCongViec" };
        }

        protected override DataTable LayDanhSach() { return new clsSC_DanhMucNoiDung_Append().GetAll(true); }

        protected override void LuuDong(int row)
        {
            clsSC_DanhMucNoiDung_Append nd = new clsSC_DanhMucNoiDung_Append();
            if (DongMoi(row))
                nd.SC_DanhMucNoiDung_Insert(Chuoi(row, "TenCongViec"), Chuoi(row, "MoTa"), true, fg.GetIntValue(row, "ThuTuHienThi"));
            else
                nd.SC_DanhMucNoiDung_Update(long.Parse(Chuoi(row, "ID")), Chuoi(row, "TenCongViec"), Chuoi(row, "MoTa"), true,
                    fg.GetIntValue(row, "ThuTuHienThi"));
        }

        protected override void XoaDong(int row) { new clsSC_DanhMucNoiDung_Append().Update_UnUsed(long.Parse(Chuoi(row, "ID"))); }
    }
}
