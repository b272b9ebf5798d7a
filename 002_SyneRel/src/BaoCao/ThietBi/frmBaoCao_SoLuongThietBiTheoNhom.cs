/*
 * Shows a per-branch equipment report whose layout depends on the mode held in DanhDau, filling
 * grids from the report query in clsBaoCaoThietBi. The caller sets the public fields and then
 * shows the form. Load adds the branch name and mode to the title and calls Load_DuLieu, and the
 * reload button calls Load_DuLieu again with the same fields. Load_DuLieu shows one container: the
 * single grid for "QuanLy" or "ThucTe", two tabbed grids for "Xuat", or three for "Nhap". Each
 * grid gets its rows from the same query with a different kind string and then goes through the
 * subtotal helper, and any row whose SoNamSD is 11 or more gets that cell painted red.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using BELDEREX.Base.Controls;
using HeThong;

namespace SyneRel.BaoCao.ThietBi
{
    public partial class frmBaoCao_SoLuongThietBiTheoNhom : Form
    {
        /// <summary>
        /// Mode selector read by Load and Load_DuLieu. Only "QuanLy", "ThucTe", "Xuat" and "Nhap"
        /// are handled; any other value leaves the title unchanged and every grid container hidden.
        /// </summary>
        public string DanhDau;
        /// <summary>
        /// Branch code used for the title lookup and as the first filter of every report query.
        /// </summary>
        public string maChiNhanh = "";

        /// <summary>
        /// Type and group ids are passed unchanged as the second and third query filters.
        /// </summary>
        public int idLoaiTS;
        public int tunam, dennam, idNhomTS;

        public frmBaoCao_SoLuongThietBiTheoNhom()
        {
            InitializeComponent();
            // Sizes header row 0 of the single grid to fit its captions.
            fg_QLy.AutoSizeRow(0);
        }

        private void frmBaoCao_SoLuongThietBiTheoNhom_Load(object sender, EventArgs e)
        {
            Classes.clsHeThong_Append cl = new Classes.clsHeThong_Append();
            // The title lines below read Rows[0] of this result, so they rely on the lookup
            // returning at least one row for maChiNhanh.
            DataTable dt = cl.Select_WMaChiNhanh(maChiNhanh);

            // Appends to the current title rather than replacing it.
            if (DanhDau == "QuanLy")
                this.Text = this.Text + "Số lượng thiết bị chi nhánh: " + dt.Rows[0]["TenChiNhanh"].ToString() + " - Tổng số lượng quản lý";
            if (DanhDau == "Xuat")
                this.Text = this.Text + "Số lượng thiết bị chi nhánh: " + dt.Rows[0]["TenChiNhanh"].ToString() + " - Xuất";
            if (DanhDau == "Nhap")
                this.Text = this.Text + "Số lượng thiết bị chi nhánh: " + dt.Rows[0]["TenChiNhanh"].ToString() + " - Nhập";
            if (DanhDau == "ThucTe")
                this.Text = this.Text + "Số lượng thiết bị chi nhánh: " + dt.Rows[0]["TenChiNhanh"].ToString() + " - Tổng số lượng thực tế";

            // Data loads only after the title is built, and it uses the same public fields.
            Load_DuLieu();
        }

        private void Load_DuLieu()
        {
            Classes.BaoCao.clsBaoCaoThietBi cl = new Classes.BaoCao.clsBaoCaoThietBi();

            DataTable dt = new DataTable();

            // All three containers are hidden first, so a reload shows only the one for the
            // current mode, even if DanhDau changed between calls.
            fg_QLy.Visible = false;
            tab_Xuat.Visible = false;
            tab_Nhap.Visible = false;

            // "QuanLy" and "ThucTe" share one grid and differ only in the kind string sent to the
            // query.
            if (DanhDau == "QuanLy" || DanhDau == "ThucTe")
            {
                fg_QLy.Visible = true;
                if (DanhDau == "QuanLy")
                    dt = cl.BaoCao_SoLuongThietBi_ChiTiet_TheoChiNhanh_v3(maChiNhanh, idLoaiTS, idNhomTS, "QuanLy");
                if (DanhDau == "ThucTe")
                    dt = cl.BaoCao_SoLuongThietBi_ChiTiet_TheoChiNhanh_v3(maChiNhanh, idLoaiTS, idNhomTS, "ThucTe");

                fg_QLy.SetDataSource(dt, true);
                // Runs before the highlight loop, so the loop covers the rows as they stand after
                // this call, including any rows it adds.
                ComponentAppend.FlexGrid_AddGrandAndSubTotalRow(fg_QLy, "SoThe_TaiSan", "TenNhomTS", 2);

                // Starting at Rows.Fixed skips the header rows. A row with SoNamSD 10 keeps its
                // style, while a row with 11 or 12 gets a red SoNamSD cell.
                for (int i = fg_QLy.Rows.Fixed; i < fg_QLy.Rows.Count; i++)
                {
                    int SoNam = fg_QLy.GetIntValue(i, "SoNamSD");
                    if (SoNam >= 11)
                    {
                        // The "Duyet2" style is requested again for each matching row and is
                        // applied to the SoNamSD cell only, not to the whole row.
                        C1.Win.C1FlexGrid.CellStyle cs = fg_QLy.Styles.Add("Duyet2");
                        cs.BackColor = Color.Red;
                        fg_QLy.SetCellStyle(i, fg_QLy.Cols["SoNamSD"].Index, cs);
                    }
                }
            }

            // Outgoing mode fills two tabs, one for internal loans ("XuatChoMuonNoiBo") and one
            // for loans to outside units ("XuatChoMuonNgoai"), each with its own totals and
            // highlighting.
            if (DanhDau == "Xuat")
            {
                tab_Xuat.Visible = true;

                fg_ChoMuonNB.SetDataSource(cl.BaoCao_SoLuongThietBi_ChiTiet_TheoChiNhanh_v3(maChiNhanh, idLoaiTS, idNhomTS, "XuatChoMuonNoiBo"));
                ComponentAppend.FlexGrid_AddGrandAndSubTotalRow(fg_ChoMuonNB, "SoThe_TaiSan", "TenNhomTS", 2);

                fg_ChoMuonNgoai.SetDataSource(cl.BaoCao_SoLuongThietBi_ChiTiet_TheoChiNhanh_v3(maChiNhanh, idLoaiTS, idNhomTS, "XuatChoMuonNgoai"));
                ComponentAppend.FlexGrid_AddGrandAndSubTotalRow(fg_ChoMuonNgoai, "SoThe_TaiSan", "TenNhomTS", 2);

                for (int i = fg_ChoMuonNB.Rows.Fixed; i < fg_ChoMuonNB.Rows.Count; i++)
                {
                    int SoNam = fg_ChoMuonNB.GetIntValue(i, "SoNamSD");
                    if (SoNam >= 11)
                    {
                        C1.Win.C1FlexGrid.CellStyle cs = fg_ChoMuonNB.Styles.Add("Duyet2");
                        cs.BackColor = Color.Red;
                        fg_ChoMuonNB.SetCellStyle(i, fg_ChoMuonNB.Cols["SoNamSD"].Index, cs);
                    }
                }

                for (int i = fg_ChoMuonNgoai.Rows.Fixed; i < fg_ChoMuonNgoai.Rows.Count; i++)
                {
                    int SoNam = fg_ChoMuonNgoai.GetIntValue(i, "SoNamSD");
                    if (SoNam >= 11)
                    {
                        C1.Win.C1FlexGrid.CellStyle cs = fg_ChoMuonNgoai.Styles.Add("Duyet2");
                        cs.BackColor = Color.Red;
                        fg_ChoMuonNgoai.SetCellStyle(i, fg_ChoMuonNgoai.Cols["SoNamSD"].Index, cs);
                    }
                }
            }

            // Incoming mode fills three tabs from the kinds "MuonNoiBo", "MuonNgoai" and
            // "ThueNgoai", with one query per grid and the same totals helper and red highlight as
            // the other grids.
            if (DanhDau == "Nhap")
            {
                tab_Nhap.Visible = true;

                fg_MuonNB.SetDataSource(cl.BaoCao_SoLuongThietBi_ChiTiet_TheoChiNhanh_v3(maChiNhanh, idLoaiTS, idNhomTS, "MuonNoiBo"));
                ComponentAppend.FlexGrid_AddGrandAndSubTotalRow(fg_MuonNB, "SoThe_TaiSan", "TenNhomTS", 2);

                fg_MuonNgoai.SetDataSource(cl.BaoCao_SoLuongThietBi_ChiTiet_TheoChiNhanh_v3(maChiNhanh, idLoaiTS, idNhomTS, "MuonNgoai"));
                ComponentAppend.FlexGrid_AddGrandAndSubTotalRow(fg_MuonNgoai, "SoThe_TaiSan", "TenNhomTS", 2);

                fg_Thue.SetDataSource(cl.BaoCao_SoLuongThietBi_ChiTiet_TheoChiNhanh_v3(maChiNhanh, idLoaiTS, idNhomTS, "ThueNgoai"));
                ComponentAppend.FlexGrid_AddGrandAndSubTotalRow(fg_Thue, "SoThe_TaiSan", "TenNhomTS", 2);

                for (int i = fg_MuonNB.Rows.Fixed; i < fg_MuonNB.Rows.Count; i++)
                {
                    int SoNam = fg_MuonNB.GetIntValue(i, "SoNamSD");
                    if (SoNam >= 11)
                    {
                        C1.Win.C1FlexGrid.CellStyle cs = fg_MuonNB.Styles.Add("Duyet2");
                        cs.BackColor = Color.Red;
                        fg_MuonNB.SetCellStyle(i, fg_MuonNB.Cols["SoNamSD"].Index, cs);
                    }
                }

                for (int i = fg_MuonNgoai.Rows.Fixed; i < fg_MuonNgoai.Rows.Count; i++)
                {
                    int SoNam = fg_MuonNgoai.GetIntValue(i, "SoNamSD");
                    if (SoNam >= 11)
                    {
                        C1.Win.C1FlexGrid.CellStyle cs = fg_MuonNgoai.Styles.Add("Duyet2");
                        cs.BackColor = Color.Red;
                        fg_MuonNgoai.SetCellStyle(i, fg_MuonNgoai.Cols["SoNamSD"].Index, cs);
                    }
                }

                for (int i = fg_Thue.Rows.Fixed; i < fg_Thue.Rows.Count; i++)
                {
                    int SoNam = fg_Thue.GetIntValue(i, "SoNamSD");
                    if (SoNam >= 11)
                    {
                        C1.Win.C1FlexGrid.CellStyle cs = fg_Thue.Styles.Add("Duyet2");
                        cs.BackColor = Color.Red;
                        fg_Thue.SetCellStyle(i, fg_Thue.Cols["SoNamSD"].Index, cs);
                    }
                }
            }
        }

        private void btnTaiDuLieu_Click(object sender, EventArgs e)
        {
            // Reruns the queries with the current field values; the title is not rebuilt.
            Load_DuLieu();
        }

        private void cbbChiNhanh_EditValueChanged(object sender, EventArgs e)
        {
        }
    }
}
