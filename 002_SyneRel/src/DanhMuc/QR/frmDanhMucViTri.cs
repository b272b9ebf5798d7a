/*
 * A location list screen: the user picks a branch, sees its locations in the grid, filters them by
 * name, adds, edits or deletes a location through dialogs, and prints QR labels for rows ticked in
 * the "Chon" column. The branch lookup is filled in Load, and Load_fg re-queries clsViTri by the
 * branch's EditValue and rebinds the grid after a branch change, a reload click, the add dialog, a
 * saved edit and a delete. Both print handlers gather the ticked rows into ThongTinViTri items,
 * run rptQRcode_ViTri in batches, move every page into one document and show it in a preview
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using BELDEREX.Base;
using HeThong;
using BELDEREX.Base.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using SyneRel.Classes;
using SyneRel.DanhSachTaiSan;
using SyneRel.QuanLyKho.QR;

namespace SyneRel.DanhMuc.QR
{
    public partial class frmDanhMucViTri : FormBaseQUASANIX
    {
        #region Fields
        /// <summary>
        /// Links the name text box to the grid so typing in it filters the grid's rows.
        /// </summary>
        private FlexGridFilterManager m_oFilter;
        #endregion

        #region Contructors
        public frmDanhMucViTri()
        {
            InitializeComponent();
            // Created after InitializeComponent, because fg and txtTenViTri must already exist.
            m_oFilter = new FlexGridFilterManager(fg);
            m_oFilter.AddFilterControl(txtTenViTri);
            //Kiểm tra chức năng
            ComponentAppend.KiemTraChucNang(btnThemMoi, 345);
            ComponentAppend.KiemTraChucNang(btnCapNhat, 345);
            ComponentAppend.KiemTraChucNang(btnXoa, 346);
        }
        #endregion

        private void frmDanhMucViTri_Load(object sender, EventArgs e)
        {
            clsDM_ChiNhanh_Append objChiNhanh = new clsDM_ChiNhanh_Append();
            // The table must carry TenChiNhanh and MaChiNhanh, the display and value members set
            // on the lookup.
            DataTable dt = objChiNhanh.DanhSach();
            cbbChiNhanh.Properties.DataSource = dt;
        }

        private void cbbChiNhanh_EditValueChanged(object sender, EventArgs e)
        {
            Load_fg();
        }

        private void Load_fg()
        {
            clsViTri objVitri = new clsViTri();
            // With no branch chosen, Convert.ToString turns a null EditValue into an empty string
            // instead of throwing.
            DataTable dt = objVitri.DanhSachViTri_TheoChinhanh(Convert.ToString(cbbChiNhanh.EditValue));
            fg.SetDataSource(dt, true);
        }

        private void btnTaiDuLieu_Click(object sender, EventArgs e)
        {
            Load_fg();
        }

        private void btnBoChon_Click(object sender, EventArgs e)
        {
            // Starts at Rows.Fixed so the header rows are never touched.
            for (int i = fg.Rows.Fixed; i < fg.Rows.Count; i++)
            {
                if (fg.GetBoolValue(i, "Chon"))
                {
                    fg[i, "Chon"] = false;
                }
            }
        }

        private void btnChonAll_Click(object sender, EventArgs e)
        {
            for (int i = fg.Rows.Fixed; i < fg.Rows.Count; i++)
            {
                fg[i, "Chon"] = true;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            List<ThongTinViTri> lstVitri = new List<ThongTinViTri>();
            for (int i = fg.Rows.Fixed; i < fg.Rows.Count; i++)
            {
                ThongTinViTri item = new ThongTinViTri();
                // Rows that are not ticked are skipped; a ticked row with a blank ID or name still
                // goes in, with that field left at its default.
                if (fg.GetBoolValue(i, "Chon") == true)
                {
                    if (fg.GetDataDisplay(i, "ID") != "")
                    {
                        item.idvitri = fg.GetIntValue(i, "ID");
                    }

                    if (fg.GetDataDisplay(i, "TenViTri") != "")
                    {
                        item.tenvitri = fg.GetData(i, "TenViTri").ToString();
                    }
                    lstVitri.Add(item);
                }
            }

            if (lstVitri.Count > 0)
            {
                int page = 1;
                int elementOnPage = 0;
                rptQRcode_ViTri ObjRptText = new rptQRcode_ViTri();
                do
                {
                    // Batches of six: for 14 ticked rows, pages 1, 2 and 3 take 6, 6 and 2 items,
                    // and the loop stops once a batch holds fewer than six.
                    List<ThongTinViTri> lstVitriTam = lstVitri.Skip((page - 1) * 6).Take(6).ToList();
                    rptQRcode_ViTri ObjRptQR = new rptQRcode_ViTri();
                    ObjRptQR.listViTri = lstVitriTam;
                    ObjRptQR.TenChiNhanh = cbbChiNhanh.Text;
                    ObjRptQR.Run();
                    for (int i = 0; i < ObjRptQR.Document.Pages.Count; i++)
                    {
                        // ObjRptText is never run itself; it only collects the pages of each batch
                        // report so they preview as one document.
                        ObjRptText.Document.Pages.Add(ObjRptQR.Document.Pages[i]);
                    }
                    elementOnPage = lstVitriTam.Count();
                    page = page + 1;
                } while (elementOnPage == 6);
                TienIch.PreviewForm Frm = new TienIch.PreviewForm(ObjRptText.Document, this);
                Frm.ShowDialog();
            }
            else
            {
                // Reached when no row is ticked.
                MessageBox.Show("Hãy chọn tài sản muốn cập nhật!!!");
                return;
            }
        }

        private void fg_MouseClick(object sender, MouseEventArgs e)
        {
            
        }

        private void btnThemMoi_Click(object sender, EventArgs e)
        {
            frmViTriTaiSan_ThemMoi frmThemMoi = new DanhSachTaiSan.frmViTriTaiSan_ThemMoi();
            frmThemMoi.machinhanh = Convert.ToString(cbbChiNhanh.EditValue);
            frmThemMoi.ShowDialog();
            Load_fg();
        }

        private void btnCapNhat_Click(object sender, EventArgs e)
        {
            // A negative Row means the grid has no current row.
            if (fg.Row < 0)
            {
                MessageBox.Show("Mời chọn vị trí cần chỉnh sửa");
                return;
            }
            int result;
            result = fg.GetIntValue(fg.Row, "ID");
            frmViTriTaiSan_CapNhat frm = new DanhSachTaiSan.frmViTriTaiSan_CapNhat();
            frm.idvitri = Convert.ToInt32(result);
            // The grid reloads only when the edit dialog returns OK, so a cancelled edit keeps the
            // current view.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                Load_fg();
                Alert alert = new Alert();
                alert.ShowSuccess("Đã lưu thay đổi thành công.");
            }
        }
        private void btnXoa_Click(object sender, EventArgs e)
        {
            if (fg.Row < 0)
            {
                MessageBox.Show("Mời chọn vị trí cần xóa");
                return;
            }
            // Deletion happens only after the user answers Yes.
            if (MessageBox.Show("Bạn có chắc chắn muốn xoá??", "Cảnh báo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                int result;
                // Deletes the current row by its ID; ticks in "Chon" play no part here.
                result = fg.GetIntValue(fg.Row, "ID");

                clsViTri obj = new clsViTri();
                obj.ViTri_Xoa(result);
                Alert alert = new Alert();
                alert.ShowSuccess("Đã xoá thay đổi thành công.");
                // The grid is reloaded after the success message, so the deleted row disappears
                // from the view.
                Load_fg();
            }
        }

        private void btnIn2_Click(object sender, EventArgs e)
        {
            List<ThongTinViTri> lstVitri = new List<ThongTinViTri>();
            for (int i = fg.Rows.Fixed; i < fg.Rows.Count; i++)
            {
                ThongTinViTri item = new ThongTinViTri();
                if (fg.GetBoolValue(i, "Chon") == true)
                {
                    if (fg.GetDataDisplay(i, "ID") != "")
                    {
                        item.idvitri = fg.GetIntValue(i, "ID");
                    }

                    if (fg.GetDataDisplay(i, "TenViTri") != "")
                    {
                        item.tenvitri = fg.GetData(i, "TenViTri").ToString();
                    }
                    lstVitri.Add(item);
                }
            }

            if (lstVitri.Count > 0)
            {
                int page = 1;
                int elementOnPage = 0;
                rptQRcode_ViTri ObjRptText = new rptQRcode_ViTri();
                do
                {
                    // One location per batch: for 3 ticked rows, batches 1 to 3 each take one
                    // item, the fourth takes none and ends the loop.
                    List<ThongTinViTri> lstVitriTam = lstVitri.Skip(page - 1).Take(1).ToList();
                    rptQRcode_ViTri ObjRptQR = new rptQRcode_ViTri();
                    ObjRptQR.listViTri = lstVitriTam;
                    ObjRptQR.TenChiNhanh = cbbChiNhanh.Text;
                    ObjRptQR.Run();
                    // The empty final batch is still run, but its pages are not added to the
                    // preview document.
                    if (lstVitriTam.Count != 0)
                    {
                        for (int i = 0; i < ObjRptQR.Document.Pages.Count; i++)
                        {
                            ObjRptText.Document.Pages.Add(ObjRptQR.Document.Pages[i]);
                        }
                    }
                    elementOnPage = lstVitriTam.Count();
                    page = page + 1;
                } while (elementOnPage == 1);
                TienIch.PreviewForm Frm = new TienIch.PreviewForm(ObjRptText.Document, this);
                Frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("Hãy chọn tài sản muốn cập nhật!!!");
                return;
            }
        }
    }
}
