using System;
using System.Data;
using System.Windows.Forms;
using BELDEREX.Base.Controls;
using GlobalModuls;
using SyneRel.DanhMuc;

namespace SyneRel.SuaChua
{
    /// <summary>
    /// Catalogue frame (frmDanhMucChung_Base) with the filters the repair and maintenance screens share: the branches the
    /// user may see, an asset type, a period (this month at first), and printing through the preview window.
    /// </summary>
    public class frmSuaChua_Base : frmDanhMucChung_Base
    {
        protected ucSearchLookupEdit cbbChiNhanh, cbbLoaiTS;
        protected DateTimePicker dtpTuNgay, dtpDenNgay;

        /// <summary>Branches the user may see; with tatCa an empty "Tất cả" row first and chosen, else the first branch.</summary>
        protected void ThemLocChiNhanhPQ(bool tatCa)
        {
            cbbChiNhanh = ThemBoLoc("Chi nhánh", new ucSearchLookupEdit { Name = "cbbChiNhanh" }, 160);
            cbbChiNhanh.Properties.DisplayMember = "TenChiNhanh";
            cbbChiNhanh.Properties.ValueMember = "MaChiNhanh";
            cbbChiNhanh.SetDanhSachChiNhanhDuocPhanQuyen();
            DataTable dt = (DataTable)cbbChiNhanh.Properties.DataSource;
            if (!tatCa) { dt.Rows.RemoveAt(0); cbbChiNhanh.EditValue = dt.Rows.Count > 0 ? dt.Rows[0][0] : null; }
        }

        protected void ThemLocLoaiTS(int idLoai, DataTable ds = null)
        {
            cbbLoaiTS = ThemBoLoc("Loại tài sản", new ucSearchLookupEdit { Name = "cbbLoaiTS" }, 150);
            cbbLoaiTS.Properties.DisplayMember = "TenLoai";
            cbbLoaiTS.Properties.ValueMember = "ID_LoaiTaiSan";
            cbbLoaiTS.Properties.DataSource = ds ?? new clsDM_LoaiTaiSan().DanhSach();
            cbbLoaiTS.EditValue = idLoai;
        }

        protected void ThemLocThoiGian()
        {
            DateTime dau = new DateTime(Global.NgayLV().Year, Global.NgayLV().Month, 1);
            dtpTuNgay = ThemBoLoc("Từ ngày", NewDate("dtpTuNgay", dau), 95);
            dtpDenNgay = ThemBoLoc("Đến ngày", NewDate("dtpDenNgay", dau.AddMonths(1).AddDays(-1)), 95);
        }

        protected static DateTimePicker NewDate(string name, DateTime value)
        {
            return new DateTimePicker { Name = name, Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy", Value = value };
        }

        protected string MaChiNhanh { get { return Convert.ToString(cbbChiNhanh.EditValue); } }
        protected int IdLoaiTS { get { return Convert.ToInt32(cbbLoaiTS.EditValue ?? 0); } }
        protected DateTime TuNgay { get { return dtpTuNgay.Value.Date; } }
        protected DateTime DenNgay { get { return dtpDenNgay.Value.Date; } }

        /// <summary>The grid stays editable without Cập nhật (only columns made editable take input) and has no Cập nhật/Xóa.</summary>
        protected void LuonSua()
        {
            bThemDong = bXoa = false;
            Load += (s, e) => { fg.AllowEditing = true; btnCapNhat.Visible = btnXoa.Visible = false; };
        }

        private FlowLayoutPanel pnNutThem;

        /// <summary>A button of the screen in the bottom bar, right of the frame's own buttons.</summary>
        protected ucButton ThemNut(string name, string text, EventHandler click)
        {
            if (pnNutThem == null)
            {
                pnNutThem = new FlowLayoutPanel { Name = "pnNutThem", Dock = DockStyle.Right, AutoSize = true, WrapContents = false };
                pnNut.Controls.Add(pnNutThem);
            }
            ucButton b = NewButton(name, text, Properties.Resources.ico_Update, 0, click);
            b.AutoSize = true;
            b.MinimumSize = new System.Drawing.Size(92, 22);
            b.Margin = new Padding(2, 3, 2, 0);
            pnNutThem.Controls.Add(b);
            return b;
        }

        protected static void CanhBao(string text)
        {
            MessageBox.Show(text, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        protected bool ChuaChon(ucFlexGrid g, string text)
        {
            if (g.Row >= g.Rows.Fixed && g.Row < g.Rows.Count) return false;
            CanhBao(text);
            return true;
        }

        protected void XemIn(DataDynamics.ActiveReports.ActiveReport rpt)
        {
            TienIch.PreviewForm fr = new TienIch.PreviewForm(rpt.Document, this);
            rpt.Run(true);
            fr.Show();
        }
    }
}
