using System;

namespace SyneRel
{
    partial class frmMain
    {
        #region Event
        private void phiếuNhậpĐơnVịNgoàiHoànTrảThiếtBịToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new QuanLyKho.NhapKho.frmNhapKhoMain();
            frm.idLoaiPhieuNhap = 43;

            ucTabForms.OpenForm(frm, "Nhập đơn vị ngoài hoàn trả thiết bị");
        }

        private void nhậpMMTBSauSửaChữaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new QuanLyKho.NhapKho.frmNhapKhoMain();
            frm.idLoaiPhieuNhap = 309;

            ucTabForms.OpenForm(frm, "Nhập MMTB sau sửa chữa");
        }

        private void nhậpMMTBSauBảoHànhToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new QuanLyKho.NhapKho.frmNhapKhoMain();
            frm.idLoaiPhieuNhap = 319;

            ucTabForms.OpenForm(frm, "Nhập MMTB sau bảo hành");
        }

        private void nhậpLinhKiệnĐiSửaChữabảoHànhToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new QuanLyKho.NhapKho.frmNhapKhoMain();
            frm.idLoaiPhieuNhap = 320;

            ucTabForms.OpenForm(frm, "Nhập linh kiện đi sửa chữa/bảo hành");
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            var frm = new QuanLyKho.XuatKho.frmXuatKhoMain();
            frm.idLoaiPhieuXuat = 317;

            ucTabForms.OpenForm(frm, "Phiếu xuất hoàn trả nội bộ");
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            var frm = new QuanLyKho.XuatKho.frmXuatKhoMain();
            frm.idLoaiPhieuXuat = 36;

            ucTabForms.OpenForm(frm, "Phiếu xuất cho mượn nội bộ");
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            var frm = new QuanLyKho.XuatKho.frmXuatKhoMain();
            frm.idLoaiPhieuXuat = 281;

            ucTabForms.OpenForm(frm, "Phiếu xuất chuyển đơn vị quản lý");
        }

        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            var frm = new QuanLyKho.XuatKho.frmXuatKhoMain();
            frm.idLoaiPhieuXuat = 313;

            ucTabForms.OpenForm(frm, "Phiếu xuất trả mượn đơn vị ngoài");
        }

        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            var frm = new QuanLyKho.XuatKho.frmXuatKhoMain();
            frm.idLoaiPhieuXuat = 39;

            ucTabForms.OpenForm(frm, "Phiếu xuất trả thuê đơn vị ngoài");
        }

        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            var frm = new QuanLyKho.XuatKho.frmXuatKhoMain();
            frm.idLoaiPhieuXuat = 230;

            ucTabForms.OpenForm(frm, "Phiếu xuất cho đơn vị ngoài mượn");
        }

        private void xuấtTrảNhàCungCấpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new QuanLyKho.XuatKho.frmXuatKhoMain();
            frm.idLoaiPhieuXuat = 312;

            ucTabForms.OpenForm(frm, "Phiếu xuất trả nhà cung cấp");
        }

        private void xuấtMMTBĐiSửaChữabảoHànhToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new QuanLyKho.XuatKho.frmXuatKhoMain();
            frm.idLoaiPhieuXuat = 170;

            ucTabForms.OpenForm(frm, "Phiếu xuất MMTB đi sửa chữa/bảo hành");
        }

        private void xuấtLinhKiệnĐiSửaChữabảoHànhToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new QuanLyKho.XuatKho.frmXuatKhoMain();
            frm.idLoaiPhieuXuat = 314;

            ucTabForms.OpenForm(frm, "Phiếu xuất linh kiện đi sửa chữa/ bảo hành");
        }

        private void toolStripMenuItem15_Click(object sender, EventArgs e)
        {
            var frm = new QuanLyKho.XuatKho.frmXuatKhoMain();
            frm.idLoaiPhieuXuat = 1;

            ucTabForms.OpenForm(frm, "Phiếu xuất sử dụng  phụ tùng(vtk) ");
        }

        private void toolStripMenuItem16_Click(object sender, EventArgs e)
        {
            var frm = new QuanLyKho.XuatKho.frmXuatKhoMain();
            frm.idLoaiPhieuXuat = 315;

            ucTabForms.OpenForm(frm, "Phiếu xuất phụ tùng(VTK) đi tiêu hủy / thanh lý ");
        }

        private void xuấtThanhLýToolStripMenuItem_Click(object sender, EventArgs e)
        {       
            var frm = new QuanLyKho.XuatKho.frmXuatKhoMain();
            frm.idLoaiPhieuXuat = 38;

            ucTabForms.OpenForm(frm, "Phiếu xuất thanh lý");
        }

        #endregion
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
