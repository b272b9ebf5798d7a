/*
 * Fills a dashboard form with counts and charts from report queries and keeps its tiles and charts
 * laid out across the form's width. On load it fills eight count tiles and four charts that do not
 * depend on a branch, then binds the branch lookup. Choosing a branch redraws the four remaining
 * charts for that branch. All three SizeChanged handlers share one width rule, (form width − 100)
 * / 8, so a chart is as wide as two tiles plus their 10-pixel gap and the rows line up.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SyneRel.Classes;
using SyneRel.Classes.BaoCao;

namespace SyneRel.Component
{
    public partial class frmDashboard2 : Form
    {
        public frmDashboard2()
        {
            InitializeComponent();
            // Turning off the default look-and-feel is what lets the Flat style and NoBorder take
            // effect, so the three panels draw with no skin frame over the form's LightSkyBlue
            // background.
            pnlSoLuong.BackColor = Color.Transparent;
            pnlSoLuong.LookAndFeel.UseDefaultLookAndFeel = false;
            pnlSoLuong.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            pnlSoLuong.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlBieuDo1.BackColor = Color.Transparent;
            pnlBieuDo1.LookAndFeel.UseDefaultLookAndFeel = false;
            pnlBieuDo1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            pnlBieuDo1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlBieuDo2.BackColor = Color.Transparent;
            pnlBieuDo2.LookAndFeel.UseDefaultLookAndFeel = false;
            pnlBieuDo2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            pnlBieuDo2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        }

        private void frmDashboard2_Load(object sender, EventArgs e)
        {
            // These five charts read no branch value, so they are drawn once here, before the
            // branch list is bound.
            BieuDo_SoLuong();
            BieuDo1_SoLuongThietBiQuanLy();
            BieuDo2_SoLuongThietBiThucTe();
            BieuDo3_TyLeSoLuongQuanLy();
            BieuDo8_TyLe_MuaThueMuon();
            clsDM_ChiNhanh_Append dm = new clsDM_ChiNhanh_Append();
            DataTable dtChiNhanh = dm.DanhSach();
            // The lookup shows TenChiNhanh and stores MaChiNhanh, so DanhSach must return both
            // columns.
            cbbChiNhanh.Properties.DataSource = dtChiNhanh;
            cbbChiNhanh.Tag = 0;
            cbbChiNhanh.Tag = 1;
            // Setting EditValue raises EditValueChanged when the value differs from the current
            // one, which draws the four branch-dependent charts; if the global code matches no
            // row, those charts are queried with that code anyway.
            cbbChiNhanh.EditValue = GlobalModuls.Global.glbMaChiNhanh;
        }

        private void pnlSoLuong_SizeChanged(object sender, EventArgs e)
        {
            int pad = 0;
            // The panel is stretched to the form's outer width, and the tile width comes from it.
            // Example: a width of 1296 gives (1296 − 100) / 8 = 149, so tiles start at 0, 159, 318
            // … 1113 and the last one ends at 1262.
            pnlSoLuong.Width = this.Width;
            int width = (pnlSoLuong.Width - 100) / 8;
            // Tiles are placed in name order, so ucSoLuong1 to ucSoLuong8 run left to right
            // whatever their order in Controls; a tile named with two digits would sort after
            // ucSoLuong1, not last.
            foreach (Control ctl in pnlSoLuong.Controls.OfType<Control>().OrderBy(c => c.Name).ToList())
            {
                // Top is set from the panel's own Top in the form, not zero, so each tile's
                // vertical offset inside the panel equals the panel's offset in the form.
                ctl.Top = pnlSoLuong.Top;
                ctl.Width = width;
                ctl.Left = pad;
                pad = pad + ctl.Width + 10;
            }
        }

        private void pnlBieuDo1_SizeChanged(object sender, EventArgs e)
        {
            // Uses the same width rule as the tile row so each chart spans two tiles. Example:
            // width 149 gives charts 149 × 2 + 10 = 308 wide, placed at 0, 319, 638 and 957 with
            // an 11-pixel step.
            pnlSoLuong.Width = this.Width;
            int width = (pnlSoLuong.Width - 100) / 8;
            int widths = width * 2 + 10;
            ucSL_QL.Width = widths;
            ucSL_QL.Left = 0;
            ucSL_TT.Width = widths;
            ucSL_TT.Left = ucSL_QL.Left + widths + 11;
            ucTyLe_QL.Width = widths;
            ucTyLe_QL.Left = ucSL_TT.Left + widths + 11;
            ucThueMuonMua.Width = widths;
            ucThueMuonMua.Left = ucTyLe_QL.Left + widths + 11;
        }

        private void pnlBieuDo2_SizeChanged(object sender, EventArgs e)
        {
            // Same sizing as the first chart row but with a 10-pixel gap, so at width 149 the
            // lefts are 0, 318, 636 and 954.
            pnlSoLuong.Width = this.Width;
            int width = (pnlSoLuong.Width - 100) / 8;
            int pad = width * 2 + 10;
            ucDauTu.Width = pad;
            ucDauTu.Left = 0;
            ucPhuTung.Width = pad;
            ucPhuTung.Left = ucDauTu.Left + pad + 10;
            ucBaoDuong.Width = pad;
            ucBaoDuong.Left = ucPhuTung.Left + pad + 10;
            ucSuaChua.Width = pad;
            ucSuaChua.Left = ucBaoDuong.Left + pad + 10;
        }

        private void BieuDo_SoLuong()
        {
            clsBaoCaoThietBi bc = new clsBaoCaoThietBi();
            // The summary table is read by position: row 0 feeds tile 1 through row 7 to tile 8,
            // so at least eight rows in that order are required, or Rows[n] throws.
            DataTable dt = bc.pr_BaoCao_SoLuong_TongQuan();
            DataRow dr1 = dt.Rows[0];
            DataRow dr2 = dt.Rows[1];
            DataRow dr3 = dt.Rows[2];
            DataRow dr4 = dt.Rows[3];
            DataRow dr5 = dt.Rows[4];
            DataRow dr6 = dt.Rows[5];
            DataRow dr7 = dt.Rows[6];
            DataRow dr8 = dt.Rows[7];

            ucSoLuong1.lblTieuDe.Text = "Thẻ tài sản";
            // DBNull or an empty value shows "0"; any other value must parse as a number and is
            // shown with culture group separators and no decimals, e.g. 1234567 becomes
            // "1,234,567" under an English culture.
            ucSoLuong1.lblSoLuong.Text = dr1["SoLuong"].ToString() != null && dr1["SoLuong"].ToString() != "" ? String.Format("{0:#,0}", (Convert.ToDouble(dr1["SoLuong"].ToString()))) : "0";
            ucSoLuong2.lblTieuDe.Text = "Phụ tùng";
            ucSoLuong2.lblSoLuong.Text = dr2["SoLuong"].ToString() != null && dr2["SoLuong"].ToString() != "" ? String.Format("{0:#,0}", (Convert.ToDouble(dr2["SoLuong"].ToString()))) : "0";
            ucSoLuong3.lblTieuDe.Text = "Công cụ dụng cụ";
            ucSoLuong3.lblSoLuong.Text = dr3["SoLuong"].ToString() != null && dr3["SoLuong"].ToString() != "" ? String.Format("{0:#,0}", (Convert.ToDouble(dr3["SoLuong"].ToString()))) : "0";
            ucSoLuong4.lblTieuDe.Text = "Đơn hàng";
            ucSoLuong4.lblSoLuong.Text = dr4["SoLuong"].ToString() != null && dr4["SoLuong"].ToString() != "" ? String.Format("{0:#,0}", (Convert.ToDouble(dr4["SoLuong"].ToString()))) : "0";
            ucSoLuong5.lblTieuDe.Text = "Phiếu nhập";
            ucSoLuong5.lblSoLuong.Text = dr5["SoLuong"].ToString() != null && dr5["SoLuong"].ToString() != "" ? String.Format("{0:#,0}", (Convert.ToDouble(dr5["SoLuong"].ToString()))) : "0";
            ucSoLuong6.lblTieuDe.Text = "Phiếu xuất";
            ucSoLuong6.lblSoLuong.Text = dr6["SoLuong"].ToString() != null && dr6["SoLuong"].ToString() != "" ? String.Format("{0:#,0}", (Convert.ToDouble(dr6["SoLuong"].ToString()))) : "0";
            ucSoLuong7.lblTieuDe.Text = "Lượt bảo dưỡng"; 
            ucSoLuong7.lblSoLuong.Text = dr7["SoLuong"].ToString() != null && dr7["SoLuong"].ToString() != "" ? String.Format("{0:#,0}", (Convert.ToDouble(dr7["SoLuong"].ToString()))) : "0";
            ucSoLuong8.lblTieuDe.Text = "Lượt sửa chữa";
            ucSoLuong8.lblSoLuong.Text = dr8["SoLuong"].ToString() != null && dr8["SoLuong"].ToString() != "" ? String.Format("{0:#,0}", (Convert.ToDouble(dr8["SoLuong"].ToString()))) : "0";
        }

        private void BieuDo1_SoLuongThietBiQuanLy()
        {
            clsBaoCao_New bc = new clsBaoCao_New();
            DataTable dt = bc.rptSoLuongTheTaiSanQuanLy();
            List<string> lstChiNhanh = new List<string>();
            List<int> lstSoLuong = new List<int>();
            // Names and counts go into two parallel lists so index i of each belongs to the same
            // row; an empty table yields an empty chart, and a blank or fractional SoLuong makes
            // Convert.ToInt32 throw.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                lstChiNhanh.Add(dt.Rows[i]["TenChiNhanh"].ToString());
                lstSoLuong.Add(Convert.ToInt32(dt.Rows[i]["SoLuong"].ToString()));
            }
            ucSL_QL.SetName("Số lượng thiết bị quản lý");
            ucSL_QL.isShowNumber = true;
            ucSL_QL.ViewChart2("Thiết bị", lstChiNhanh, lstSoLuong);
        }

        private void BieuDo2_SoLuongThietBiThucTe()
        {
            clsBaoCao_New bc = new clsBaoCao_New();
            DataTable dt = bc.rptSoLuongTheTaiSanSuDung();
            List<string> lstChiNhanh = new List<string>();
            List<int> lstSoLuong = new List<int>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                lstChiNhanh.Add(dt.Rows[i]["TenChiNhanh"].ToString());
                lstSoLuong.Add(Convert.ToInt32(dt.Rows[i]["SoLuong"].ToString()));
            }
            ucSL_TT.SetName("Số lượng thiết bị sử dụng");
            ucSL_TT.isShowNumber = true;
            ucSL_TT.ViewChart2("Thiết bị", lstChiNhanh, lstSoLuong);
        }

        private void BieuDo3_TyLeSoLuongQuanLy()
        {
            clsBaoCao_New bc = new clsBaoCao_New();
            // Reads the same report as BieuDo1 but shows each branch's share in a pie chart, which
            // takes values as doubles, so the integer counts are widened.
            DataTable dt = bc.rptSoLuongTheTaiSanQuanLy();
            List<string> lstChiNhanh = new List<string>();
            List<double> lstSoLuong = new List<double>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                lstChiNhanh.Add(dt.Rows[i]["TenChiNhanh"].ToString());
                lstSoLuong.Add(Convert.ToInt32(dt.Rows[i]["SoLuong"].ToString()));
            }
            ucTyLe_QL.SetName("Tỷ lệ thẻ tài sản quản lý giữa các chi nhánh");
            ucTyLe_QL.isShowNumber = true;
            ucTyLe_QL.ViewChart("", lstSoLuong, lstChiNhanh);
        }

        private void BieuDo4_GiaTriMuaMMTB()
        {
            clsBaoCao_New bc = new clsBaoCao_New();
            // The selected branch code, or an empty string when nothing is selected, filters the
            // yearly values.
            DataTable dt = bc.rptGiaTriMuaMMTB(Convert.ToString(cbbChiNhanh.EditValue));
            List<string> lstThang = new List<string>();
            List<int> lstGiaTri = new List<int>();
            // The chart is given empty lists first, then drawn again below with the filled lists
            // and the "Triệu" unit.
            ucDauTu.ViewChart2("", lstThang, lstGiaTri);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                lstThang.Add(dt.Rows[i]["Nam"].ToString());
                lstGiaTri.Add(Convert.ToInt32(dt.Rows[i]["GiaTri"].ToString()));
            }
            ucDauTu.SetName("Giá trị đầu tư tài sản theo năm");
            ucDauTu.isShowNumber = true;
            ucDauTu.ViewChart2("Triệu", lstThang, lstGiaTri);
        }

        private void BieuDo5_SoLuongBaoDuongTheoThang()
        {
            clsBaoCao_New bc = new clsBaoCao_New();
            // Rows are plotted in the order the report returns them, with Thang as the label.
            DataTable dt = bc.rptSoLuongBaoDuongTheoThang(Convert.ToString(cbbChiNhanh.EditValue));
            List<string> lstThang = new List<string>();
            List<int> lstSoLuong = new List<int>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                lstThang.Add(dt.Rows[i]["Thang"].ToString());
                lstSoLuong.Add(Convert.ToInt32(dt.Rows[i]["SoLuong"].ToString()));
            }
            ucBaoDuong.SetName("Số lượng bảo dưỡng theo tháng");
            ucBaoDuong.isShowNumber = true;
            ucBaoDuong.ViewChart2("Thiết bị", lstThang, lstSoLuong);
        }

        private void BieuDo6_SoLuongSuaChua()
        {
            clsBaoCao_New bc = new clsBaoCao_New();
            DataTable dt = bc.rptSoLuongSuaChuaTheoThang(Convert.ToString(cbbChiNhanh.EditValue));
            List<string> lstThang = new List<string>();
            List<int> lstSoLuong = new List<int>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                lstThang.Add(dt.Rows[i]["Thang"].ToString());
                lstSoLuong.Add(Convert.ToInt32(dt.Rows[i]["SoLuong"].ToString()));
            }
            ucSuaChua.SetName("Số lượt sửa chữa theo tháng");
            ucSuaChua.isShowNumber = true;
            ucSuaChua.ViewChart2("Thiết bị", lstThang, lstSoLuong);
        }

        private void BieuDo7_GiaTriMuaPhuTung()
        {
            clsBaoCao_New bc = new clsBaoCao_New();
            // GiaTri must be a whole number, since Convert.ToInt32 on its text rejects decimals.
            DataTable dt = bc.rptGiaTriMuaPhuTung(Convert.ToString(cbbChiNhanh.EditValue));
            List<string> lstThang = new List<string>();
            List<int> lstGiaTri = new List<int>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                lstThang.Add(dt.Rows[i]["Thang"].ToString());
                lstGiaTri.Add(Convert.ToInt32(dt.Rows[i]["GiaTri"].ToString()));
            }
            ucPhuTung.SetName("Giá trị mua phụ tùng(VTK) theo tháng");
            ucPhuTung.isShowNumber = true;
            ucPhuTung.ViewChart2("Triệu", lstThang, lstGiaTri);
        }

        private void BieuDo8_TyLe_MuaThueMuon()
        {
            clsBaoCao_New bc = new clsBaoCao_New();
            // The current year is passed both to the query and, below, to the title, so the two
            // always name the same year.
            DataTable dt = bc.rptTyLe_MuaThueMuon(DateTime.Now.Year);
            List<string> lstLoai = new List<string>();
            List<double> lstSoLuong = new List<double>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                lstLoai.Add(dt.Rows[i]["TenLoai"].ToString());
                lstSoLuong.Add(Convert.ToInt32(dt.Rows[i]["SoLuong"].ToString()));
            }
            ucThueMuonMua.SetName("Tỷ lệ Mua mới, Thuê, Mượn Năm " + DateTime.Now.Year);
            ucThueMuonMua.isShowNumber = true;
            ucThueMuonMua.ViewChart("", lstSoLuong, lstLoai);
        }


        /// <summary>
        /// Only the four per-branch charts are redrawn here; the tiles and the first chart row stay
        /// as drawn at load.
        /// </summary>
        private void cbbChiNhanh_EditValueChanged(object sender, EventArgs e)
        {
            BieuDo4_GiaTriMuaMMTB();
            BieuDo7_GiaTriMuaPhuTung();
            BieuDo5_SoLuongBaoDuongTheoThang();
            BieuDo6_SoLuongSuaChua();
        }
    }
}
