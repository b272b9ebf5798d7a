/*
 * Shows the details of one approval step in a dialog and lets the current user approve it, reject
 * it or revoke an approval. The caller must set idPheDuyet before the form is shown. On load the
 * form reads the step through clsPheDuyet, fills the value labels, and keeps the table name,
 * record id and order number in fields. LoadButton then uses those fields to decide which of the
 * three buttons are enabled. Each button asks for confirmation, calls the matching clsPheDuyet
 * action with the stored fields, sets eventReturn and closes with DialogResult.OK, so the caller
 * reads eventReturn after the dialog returns.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BELDEREX.Base;
namespace SyneRel.PheDuyet
{
    public partial class frmThongTinPheDuyet : System.Windows.Forms.Form
    {
        /// <summary>
        /// Must be set by the caller before the form loads; the Load handler treats 0 as a missing
        /// step and closes the form.
        /// </summary>
        public int idPheDuyet = 0; // ID PheDuyet truyền vào
        /// <summary>
        /// Filled in Load from TenBangThongTin; LoadButton compares it with fixed table names to
        /// pick extra revoke checks, and the action handlers pass it back to clsPheDuyet.
        /// </summary>
        public string tenBangThongTin = ""; // tên bảng thông tin
        public string idThongTin = ""; // id thông tin phê duyệt
        /// <summary>
        /// 1-based position of this step in the list returned by DanhSachDuyet; LoadButton reads
        /// row thuTuDuyet - 1 for this step, thuTuDuyet - 2 for the previous step and thuTuDuyet
        /// for the next.
        /// </summary>
        public int thuTuDuyet = 0; // thứ tự duyệt
        /// <summary>
        /// Set in LoadButton to the row count of the approval list and used by the reject handler
        /// as its loop count; it stays 0 when the user has no approval right.
        /// </summary>
        public int soLanDuyet = 0; // Số lần duyệt duyệt
        public int eventReturn = 0; // 0: Nothing; 1: Phe Duyet, 2: Không duyệt; 3: Hủy duyệt.

        #region Khoi tao & Load form
        public frmThongTinPheDuyet()
        {
            InitializeComponent();
        }
        private void frmThongTinPheDuyet_Load(object sender, EventArgs e)
        {
            // The return after Close keeps the rest of Load from reading any data for a missing
            // step.
            if (idPheDuyet == 0)
            {
                Alert al = new Alert();
                al.ShowWarning("Thông tin không tồn tại");
                this.Close();
                return;
            }
            clsPheDuyet pheDuyet = new clsPheDuyet();
            DataTable dtPheDuyet = pheDuyet.ThongTinDuyet(idPheDuyet);
            // An empty result means no step matched the id, so the same warning and early close
            // apply.
            if (dtPheDuyet.Rows.Count == 0)
            {
                Alert al = new Alert();
                al.ShowWarning("Thông tin không tồn tại");
                this.Close();
                return;
            }
            this.lblCongViec.Text = dtPheDuyet.Rows[0]["TenCongViec"].ToString();
            this.lblNguoiTrinh.Text = dtPheDuyet.Rows[0]["TenNhanVienGui"].ToString();
            this.lblThoiGianTrinh.Text = dtPheDuyet.Rows[0]["ThoiGianGui"].ToString();
            // ThuTuDuyet feeds both this label and the numeric field below; Convert.ToInt32 on its
            // string throws if the column is empty or is not a number.
            this.lblLanDuyet.Text = dtPheDuyet.Rows[0]["ThuTuDuyet"].ToString();
            this.lblNguoiDuyet.Text = dtPheDuyet.Rows[0]["TenNhanVienDuyet"].ToString();
            this.lblThoiGianDuyet.Text = dtPheDuyet.Rows[0]["ThoiGianDuyet"].ToString();
            this.lblGhiChu.Text = dtPheDuyet.Rows[0]["GhiChuDuyet"].ToString();
            this.tenBangThongTin = dtPheDuyet.Rows[0]["TenBangThongTin"].ToString();
            this.idThongTin = dtPheDuyet.Rows[0]["ID_ThongTin"].ToString();
            this.thuTuDuyet = Convert.ToInt32(dtPheDuyet.Rows[0]["ThuTuDuyet"].ToString());
            // LoadButton depends on tenBangThongTin, idThongTin and thuTuDuyet, so it must run
            // after they are assigned.
            LoadButton();
        }
        #endregion
        /// <summary>
        /// Sets the buttons from the step's state. All three are disabled when the user has no
        /// right. Approve and reject are enabled when this step is unsigned and any previous step
        /// is signed. Revoke is enabled only when this step is signed, and can then be turned off
        /// again by checks on the last step or by a signed next step.
        /// </summary>
        private void LoadButton()
        {
            clsPheDuyet pheDuyet = new clsPheDuyet();
            DataTable dtPheDuyet = pheDuyet.ThongTinDuyet(idPheDuyet);
            // Check co phai nhan vien duyet cua lan duyet nay hay ko; nếu ko hoặc đã được duyệt disable hết
            Boolean kiemTra = new clsPheDuyet().KiemTraQuyenDuyet(idPheDuyet, GlobalModuls.Global.glbUName);
            // KiemTraQuyenDuyet checks the step against the logged-in user name; a false result
            // locks every action.
            if (kiemTra == false)
            {
                btnPheDuyet.Enabled = false;
                btnKhongDuyet.Enabled = false;
                btnHuyDuyet.Enabled = false;
            }else //Hien thi tinh huong Phe Duyet- Khong Duyet - Huy Duyet
            {
                   // kiem tra Danh sach Duyet chua duyet
                    DataTable dtPheDuyetNguoiDuyet = new clsPheDuyet().DanhSachDuyet(tenBangThongTin, idThongTin);
                    soLanDuyet = dtPheDuyetNguoiDuyet.Rows.Count;
                    // Example: with thuTuDuyet = 3 the code reads row index 1, the second step,
                    // and an empty NhanVienDuyet there locks every button. For thuTuDuyet = 1 the
                    // short-circuit && skips the row read.
                    if (thuTuDuyet > 1 && dtPheDuyetNguoiDuyet.Rows[thuTuDuyet - 2]["NhanVienDuyet"].ToString() == "") // nhan vien duyet truoc chua duyet thi khoa het
                    {
                        btnPheDuyet.Enabled = false;
                        btnKhongDuyet.Enabled = false;
                        btnHuyDuyet.Enabled = false;
                    }
                    else
                    {
                        // Phe Duyet/ Ko duyet
                        string nhanVienDuyetTruocDo = dtPheDuyetNguoiDuyet.Rows[thuTuDuyet - 1]["NhanVienDuyet"].ToString();
                        // Row thuTuDuyet - 1 is this step; when it has no recorded approver the
                        // step is still open, so approve and reject are offered and revoke is not.
                        if (dtPheDuyetNguoiDuyet.Rows[thuTuDuyet - 1]["NhanVienDuyet"].ToString() == "")
                        {
                            btnPheDuyet.Enabled = true;
                            btnKhongDuyet.Enabled = true;
                            btnHuyDuyet.Enabled = false;
                        }
                        else // Hủy duyệt
                        {
                            btnPheDuyet.Enabled = false;
                            btnKhongDuyet.Enabled = false;
                            btnHuyDuyet.Enabled = true;
                            // Nếu là Đơn hàng hoặc tờ trình và đã bị duyệt tự động thì Hủy duyệt tờ trình sẽ Disable
                            if (thuTuDuyet == dtPheDuyetNguoiDuyet.Rows.Count)
                            {
                                if ((tenBangThongTin == "ToTrinh") || (tenBangThongTin == "ToTrinhMua_Tbi"))
                                {
                                    DataTable dtDuyetTuDong = pheDuyet.CheckHuyDuyetDonHangChoToTrinh(Convert.ToInt32(idThongTin));
                                    if (dtDuyetTuDong.Rows.Count > 0)
                                    {
                                        btnHuyDuyet.Enabled = false;
                                    }
                                }
                                if (tenBangThongTin == "DonHang")
                                {
                                    DataTable dtHuyDuyetDonHang = pheDuyet.CheckHuyDuyetChoDonHang(Convert.ToInt32(idThongTin));
                                    if (dtHuyDuyetDonHang.Rows.Count > 0)
                                    {
                                        btnHuyDuyet.Enabled = false;
                                    }
                                }

                                if (tenBangThongTin == "PhieuXuat")
                                {
                                    clsKho_PhieuXuat objPhieuXuat = new clsKho_PhieuXuat();
                                    DataTable dtPhieuXuat = objPhieuXuat.PhieuXuat_SelectOne(Convert.ToInt32(idThongTin));
                                    if (dtPhieuXuat.Rows.Count > 0)
                                    {
                                        // For export slips of these listed type ids, revoke is
                                        // disabled without a query; other types go on to
                                        // CheckHuyDuyetPhieuXuat.
                                        if ((Convert.ToInt32(dtPhieuXuat.Rows[0]["iddmLoaiPhieuXuat"]) == 313) || (Convert.ToInt32(dtPhieuXuat.Rows[0]["iddmLoaiPhieuXuat"]) == 312) || (Convert.ToInt32(dtPhieuXuat.Rows[0]["iddmLoaiPhieuXuat"]) == 38) || (Convert.ToInt32(dtPhieuXuat.Rows[0]["iddmLoaiPhieuXuat"]) == 39) || (Convert.ToInt32(dtPhieuXuat.Rows[0]["iddmLoaiPhieuXuat"]) == 230))
                                        {
                                            btnHuyDuyet.Enabled = false;
                                        }
                                        else
                                        {
                                            DataTable dtHuyDuyetPhieuXuat = pheDuyet.CheckHuyDuyetPhieuXuat(Convert.ToInt32(idThongTin));
                                            if (dtHuyDuyetPhieuXuat.Rows.Count > 0)
                                            {
                                                btnHuyDuyet.Enabled = false;
                                            }
                                        }
                                    }
                                }

                                if (tenBangThongTin == "ToTrinhThanhLySauDeNghi")
                                {
                                    DataTable dtDuyetTuDong = pheDuyet.CheckHuyDuyetToTrinhThanhLy(Convert.ToInt32(idThongTin));
                                    if (dtDuyetTuDong.Rows.Count > 0)
                                    {
                                        btnHuyDuyet.Enabled = false;
                                    }
                                }

                                // Import slips can never be revoked at the final step.
                                if (tenBangThongTin == "PhieuNhap")
                                {
                                    btnHuyDuyet.Enabled = false;
                                }

                            }
                            // For any step before the last, a signed next step blocks revoking
                            // this one; with 4 steps and thuTuDuyet = 2, row index 2 (step 3) is
                            // checked.
                            if (thuTuDuyet < dtPheDuyetNguoiDuyet.Rows.Count)
                            {
                                if (dtPheDuyetNguoiDuyet.Rows[thuTuDuyet]["NhanVienDuyet"].ToString() != "")
                                {
                                    btnHuyDuyet.Enabled = false;
                                }
                            }
                        }
                    }
            }
        }
        #region Xu ly su kien control
        private void btnPheDuyet_Click(object sender, EventArgs e)
        {
            // Choosing Cancel leaves the form open and eventReturn unchanged.
            if (System.Windows.Forms.MessageBox.Show("Thực hiện phê duyệt", "", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
            { 
                clsPheDuyet pheDuyet = new clsPheDuyet();
                pheDuyet.Duyet(tenBangThongTin, idThongTin, thuTuDuyet, GlobalModuls.Global.glbUName);
                this.eventReturn = 1;
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }
        private void btnKhongDuyet_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("Không duyệt nội dung trình ký?", "", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
            {
                clsPheDuyet pheDuyet = new clsPheDuyet();
                // KhongDuyet receives only the record id and the table name, and is called
                // soLanDuyet times, once for each row LoadButton counted.
                for (int i = 1; i <= this.soLanDuyet; i++)
                {
                    pheDuyet.KhongDuyet(this.idThongTin, this.tenBangThongTin);
                }
                this.eventReturn = 2;
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }
        private void btnHuyDuyet_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("Thực hiện hủy duyệt ", "", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
            { 
                clsPheDuyet pheDuyet = new clsPheDuyet();
                // Unlike reject, revoke targets this one step by its order number and passes the
                // current user name.
                pheDuyet.HuyDuyet(tenBangThongTin, idThongTin, thuTuDuyet, GlobalModuls.Global.glbUName);
                this.eventReturn = 3;
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }
        #endregion
    }
}
