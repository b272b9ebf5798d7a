/*
 * Fills two grids with supplementary closing data for one branch, date range and asset type, and
 * lets the user create a supplementary usage issue slip from the same filters. The caller must set
 * the four public fields before the form loads, because Load queries with them right away.
 */
using System;
using System.Windows.Forms;
using BELDEREX.Base;
using BELDEREX.Base.Controls;
using DevExpress.XtraEditors;
using System.Data;
using System.Data.SqlClient;
using GlobalModuls;


namespace SyneRel.SuaChua.CapPhuTung
{
    public partial class frmCapPhuTung_ChotSoBoSung : Form 
    {
        /// <summary>
        /// Read both at load and at each button click, so values changed after load reach only the
        /// slip creation, not the grids.
        /// </summary>
        public DateTime tungay;
        public DateTime denngay;
        public String machinhanh;
        public int idLoaiTS;

        #region Khởi tạo
        public frmCapPhuTung_ChotSoBoSung()
        {
            InitializeComponent();
        }

        private void frmCapPhuTung_ChotSoBoSung_Load(object sender, EventArgs e)
        {
            Load_fg_Capphat();
            Load_fgPhuTung();
        }

        private void Load_fg_Capphat()
        {
            clsSC_CapPhatNhanh cls = new clsSC_CapPhatNhanh();
            DataTable dt = cls.ChotSoBoSung(tungay, denngay,machinhanh,idLoaiTS);
            fgCapPhat.SetDataSource(dt, true);
        }

        private void Load_fgPhuTung()
        {
            clsSC_CapPhuTung cls = new clsSC_CapPhuTung();
            // This query takes the branch first, unlike the one in Load_fg_Capphat.
            DataTable dt = cls.ChotSoBoSung(machinhanh, tungay, denngay, idLoaiTS);
            fg_PhuTung.SetDataSource(dt, true);
        }

        private void btnTaoPhieuXuat_Click(object sender, EventArgs e)
        {
            clsSC_CapPhatNhanh cls = new clsSC_CapPhatNhanh();
            cls.PhieuXuatSuDung_TuDong_BoSung(machinhanh, Global.glbUName, tungay,denngay, idLoaiTS);
            // Shown whenever the call returns without throwing; neither grid is reloaded
            // afterwards.
            new Alert().ShowSuccess("Tạo phiếu xuất sử dụng thành công");
        }

        #endregion
    }
}
