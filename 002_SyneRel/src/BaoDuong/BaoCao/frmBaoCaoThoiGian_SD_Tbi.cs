/*
 * Shows a report of equipment counts by service-time band for the chosen asset type, as a
 * per-branch grid (fg) and a per-asset-group grid (fg_nhom) stacked in the same place, with only
 * one visible at a time. The green and red year thresholds come from stored configuration values
 * and are passed to both report queries. They also build the band captions in the header, and each
 * drill-down form gets them as its year range. Changing the asset type reloads both grids. The
 * load button validates the thresholds, saves them for three hard-coded user names, then reloads
 * both grids and rebuilds the captions.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SyneRel.BaoCao.ThietBi;
using SyneRel.BaoCao.SoLieuTaiSanChung;
using SyneRel.Classes.BaoCao;
using BELDEREX.Base;

namespace SyneRel.BaoDuong.BaoCao
{
    public partial class frmBaoCaoThoiGian_SD_Tbi : Form
    {
        public frmBaoCaoThoiGian_SD_Tbi()
        {
            InitializeComponent();
        }

        private void frmBaoCaoThoiGian_SD_Tbi_Load(object sender, EventArgs e)
        {
            // The thresholds must be filled in before the asset type is set, because that
            // assignment reaches cbbLoaiTaiSan_EditValueChanged, which converts both text boxes to
            // integers to load the grids.
            HienThi_TextBox();
            clsDM_LoaiTaiSan NSD = new clsDM_LoaiTaiSan();
            DataTable dtNSD = NSD.SelectAll();
            cbbLoaiTaiSan.Properties.DataSource = dtNSD;
            // Picks ID 3 as the starting selection; XuLyHienThi then runs once both grids hold
            // data.
            cbbLoaiTaiSan.EditValue = 3;
            XuLyHienThi();
        }
        private void Load_fg()
        {
            clsBaoCaoThietBi _qlBaoCaoThietBi = new clsBaoCaoThietBi();
            // Converts the threshold text with Convert.ToInt32, so non-numeric text throws here;
            // btnLoad_Click checks the text before it gets this far.
            DataTable dt = _qlBaoCaoThietBi.BaoCaoThoiGian_SD_Tbi(Convert.ToInt32(cbbLoaiTaiSan.EditValue),
                Convert.ToInt32(txtBaoXanh.Text), Convert.ToInt32(txtBaoDo.Text));
            fg.SetDataSource(dt, true);
            fg.AddSummaryRowAuto();
        }
        private void Load_fg_nhom()
        {
            clsBaoCaoThietBi _qlBaoCaoThietBi = new clsBaoCaoThietBi();
            DataTable dt = _qlBaoCaoThietBi.BaoCaoThoiGian_SD_Tbi_TheoNhomTS(Convert.ToInt32(cbbLoaiTaiSan.EditValue),
                Convert.ToInt32(txtBaoXanh.Text), Convert.ToInt32(txtBaoDo.Text));
            fg_nhom.SetDataSource(dt, true);
            fg_nhom.AddSummaryRowAuto();
            // Runs after the summary row is added, passing the Tong_SL and ChenhLech columns to
            // FlexGrid_RemoveZero.
            ComponentAppend.FlexGrid_RemoveZero(fg_nhom, "Tong_SL", "ChenhLech");
        }
        private void HienThi_TextBox()
        {
            // Only these three user names see the threshold boxes and labels; the same list
            // decides who may save them in UpDate_GiaTri.
            if (GlobalModuls.Global.glbUName == "user01" || GlobalModuls.Global.glbUName == "user02" || GlobalModuls.Global.glbUName == "user03")
            {
                txtBaoXanh.Visible = txtBaoDo.Visible = lblXanh.Visible = lblDo.Visible = true;
            }
            else
            {
                txtBaoXanh.Visible = txtBaoDo.Visible = lblXanh.Visible = lblDo.Visible = false;
            }
            clsBaoCaoThietBi qlBaoCaoThietBi = new clsBaoCaoThietBi();

            DataTable dt = qlBaoCaoThietBi.LayGiaTriLuong("GioiHanNam_LuongXanh");
            // If a configuration key has no row, the box keeps the text it already had.
            if (dt.Rows.Count > 0)
            {
                txtBaoXanh.Text = dt.Rows[0]["GiaTri"].ToString();
            }
            DataTable dtDo = qlBaoCaoThietBi.LayGiaTriLuong("GioiHanNam_LuongDo");
            if (dtDo.Rows.Count > 0)
            {
                txtBaoDo.Text = dtDo.Rows[0]["GiaTri"].ToString();
            }
        }
        private void fg_Click(object sender, EventArgs e)
        {

        }


        private void cbbLoaiTaiSan_EditValueChanged(object sender, EventArgs e)
        {
            Load_fg();
            Load_fg_nhom();
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            int giaTri;
            // Both boxes must parse as integers; the parsed value is not used, only the success of
            // each parse.
            if (!int.TryParse(txtBaoXanh.Text, out giaTri) || !int.TryParse(txtBaoDo.Text, out giaTri))
            {
                MessageBox.Show("Giá trị không hợp lệ.");
                return;
            }
            // Saves before reloading, so the grids and captions use the values just entered.
            UpDate_GiaTri();
            Load_fg();
            Load_fg_nhom();
            XuLyHienThi();
        }

        private void UpDate_GiaTri()
        {
            // For other users nothing is saved, but the reload in btnLoad_Click still uses
            // whatever is in the text boxes.
            if (GlobalModuls.Global.glbUName == "user01" || GlobalModuls.Global.glbUName == "user02" || GlobalModuls.Global.glbUName == "user03")
            {
                clsCauHinh CH = new clsCauHinh();
                CH.sMaCauHinh = "GioiHanNam_LuongDo";
                // SelectOne loads the record for the key set just above, so only the value changes
                // and the loaded name is written back. The red key is written first, then the
                // green key.
                CH.SelectOne();
                CH.sGiaTri = txtBaoDo.Text;
                CH.sTenCauHinh = CH.sTenCauHinh.Value;
                CH.Update();

                CH.sMaCauHinh = "GioiHanNam_LuongXanh";
                CH.SelectOne();
                CH.sGiaTri = txtBaoXanh.Text;
                CH.sTenCauHinh = CH.sTenCauHinh.Value;
                CH.Update();
            }
        }

        /// <summary>
        /// Gọi sau khi load 
        /// </summary>
        private void XuLyHienThi()
        {
            // Rebuilds the merged header captions from the thresholds. With green 5 and red 10,
            // the captions are " TGSD < 5 Năm", "5-10 Năm" and " TGSD >= 10 Năm".
            ComponentAppend.Merge(fg, 0, 0, "Tbi_NhoHon", "Tbi_NhoHon", " TGSD < " + txtBaoXanh.Text + " Năm");
            ComponentAppend.Merge(fg, 0, 0, "Tbi_Tuden", "Tbi_Tuden", txtBaoXanh.Text + "-" + txtBaoDo.Text + " Năm");
            ComponentAppend.Merge(fg, 0, 0, "Tbi_LonHon", "Tbi_LonHon", " TGSD >= " + txtBaoDo.Text + " Năm");

            ComponentAppend.Merge(fg_nhom, 0, 0, "Tbi_NhoHon", "Tbi_NhoHon", " TGSD < " + txtBaoXanh.Text + " Năm");
            ComponentAppend.Merge(fg_nhom, 0, 0, "Tbi_Tuden", "Tbi_Tuden", txtBaoXanh.Text + "-" + txtBaoDo.Text + " Năm");
            ComponentAppend.Merge(fg_nhom, 0, 0, "Tbi_LonHon", "Tbi_LonHon", " TGSD >= " + txtBaoDo.Text + " Năm");
        }

        private void txtBaoVang_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void txtBaoDo_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void fg_DoubleClick(object sender, EventArgs e)
        {
            // Ignores double-clicks that land on no row.
            if (fg.Row < 0)
            {
                return;
            }
            // A click on the branch-name column opens no detail.
            if (fg.Cols[fg.Col].Name == "TenChiNhanh")
            {
                return;
            }
            frmBaoCaoThoiGian_SD_Tbi_ChiTiet frm = new frmBaoCaoThoiGian_SD_Tbi_ChiTiet();
            frm.machinhanh = fg.GetDataDisplay(fg.Row, "MaChiNhanh");
            frm.idLoaiTS = Convert.ToInt32(cbbLoaiTaiSan.EditValue);
            // The detail form gets the green threshold as its start year and the red threshold as
            // its end year.
            frm.tunam = Convert.ToInt32(txtBaoXanh.Text);
            frm.dennam = Convert.ToInt32(txtBaoDo.Text);
            // Column names are distinct, so at most one of these checks sets DanhDau. A column not
            // listed here leaves DanhDau unset.
            if (fg.Cols[fg.Col].Name == "Tong_SL")
            {
                frm.DanhDau = "Tong";
            }
            if (fg.Cols[fg.Col].Name == "Tbi_NhoHon")
            {
                frm.DanhDau = "NhoHon";
            }
            if (fg.Cols[fg.Col].Name == "Tbi_Tuden")
            {
                frm.DanhDau = "TuDen";
            }
            if (fg.Cols[fg.Col].Name == "Tbi_LonHon")
            {
                frm.DanhDau = "LonHon";
            }
            if (fg.Cols[fg.Col].Name == "ChenhLech")
            {
                frm.DanhDau = "ChuaXacDinh";
            }
            frm.Show();
        }

        private void btnTaoMoi_Click(object sender, EventArgs e)
        {
            // Only switches visibility; fg is not reloaded here, since the asset-type change and
            // the load button already keep it current.
            fg.Visible = true;
            fg_nhom.Visible = false;
        }

        private void btnXem_Nhom_Click(object sender, EventArgs e)
        {
            fg.Visible = false;
            fg_nhom.Visible = true;
            // Reloads the group grid each time it is shown.
            Load_fg_nhom();
        }

        private void fg_nhom_DoubleClick(object sender, EventArgs e)
        {
            if (fg_nhom.Row < 0)
            {
                return;
            }
            if (fg_nhom.Cols[fg_nhom.Col].Name == "TenNhomTS")
            {
                return;
            }
            frmBaoCaoThoiGian_SD_Tbi_ChiTiet frm = new frmBaoCaoThoiGian_SD_Tbi_ChiTiet();
            frm.idLoaiTS = Convert.ToInt32(cbbLoaiTaiSan.EditValue);
            // A blank branch code together with the group ID from the clicked row marks a
            // drill-down by asset group rather than by branch.
            frm.machinhanh = "";
            frm.tunam = Convert.ToInt32(txtBaoXanh.Text);
            frm.dennam = Convert.ToInt32(txtBaoDo.Text);
            frm.idNhomTS = fg_nhom.GetIntValue(fg_nhom.Row, "ID_NhomTaiSan");
            if (fg_nhom.Cols[fg_nhom.Col].Name == "Tong_SL")
            {
                frm.DanhDau = "Tong";
            }
            if (fg_nhom.Cols[fg_nhom.Col].Name == "Tbi_NhoHon")
            {
                frm.DanhDau = "NhoHon";
            }
            if (fg_nhom.Cols[fg_nhom.Col].Name == "Tbi_Tuden")
            {
                frm.DanhDau = "TuDen";
            }
            if (fg_nhom.Cols[fg_nhom.Col].Name == "Tbi_LonHon")
            {
                frm.DanhDau = "LonHon";
            }
            if (fg_nhom.Cols[fg_nhom.Col].Name == "ChenhLech")
            {
                frm.DanhDau = "ChuaXacDinh";
            }
            frm.Show();
        }
    }
}
