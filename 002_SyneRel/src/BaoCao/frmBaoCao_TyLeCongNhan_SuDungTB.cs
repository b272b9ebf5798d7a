/*
 * Loads a one-day equipment report for a selected branch into two grids. On load the date is set
 * to the working day minus one (stepping back again past Sunday) and the branch combo is filled
 * with nothing selected. Changing the date, picking a branch or clicking Refresh all call
 * LoadFgBC, which runs one stored procedure returning two tables. The first table fills fgBC as a
 * grouped grid with subtotals and a ratio, and the second, together with fgBC's summary row,
 * builds the fixed rows of fgThongKe. A control's Tag set to 0 marks programmatic changes that its
 * event handler must ignore.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BELDEREX.Base.Utils;

namespace SyneRel.BaoCao
{
    public partial class frmBaoCao_TyLeCongNhan_SuDungTB : Form
    {
        public frmBaoCao_TyLeCongNhan_SuDungTB()
        {
            InitializeComponent();
        }

        private void frmBaoCao_TyLeCongNhan_SuDungTB_Load(object sender, EventArgs e)
        {
            dtpNgay.Tag = 0;
            // Example: if the working day is a Monday, minus one gives Sunday, which is moved back
            // to Saturday.
            DateTime tmpDate = GlobalModuls.Global.NgayLV().AddDays(-1);
            if (tmpDate.DayOfWeek == DayOfWeek.Sunday)
                tmpDate = tmpDate.AddDays(-1);
            dtpNgay.Value = tmpDate;
            dtpNgay.Tag = 1;

            // Runs after the date is set; the combo ends with no selection, so no report loads
            // until the user picks a branch.
            Load_cmbDonVi();
        }

        private void Load_cmbDonVi()
        {
            cmbChiNhanh.Tag = 0;
            // The separator must match the '|' used in the AddItem strings below.
            cmbChiNhanh.AddItemSeparator = '|';

            cmbChiNhanh.ClearItems();

            FENRIDOR.clsDM_CHINHANH cls = new FENRIDOR.clsDM_CHINHANH();
            System.Data.DataTable dt1 = cls.SelectAll();
            // Keeps only rows whose four flag columns have these values, ordered by STT.
            dt1.DefaultView.RowFilter = "TinhTrangSuDung = 1 AND TinhTrangTonTai = 1 AND ChiNhanh_Ngoai = 0 AND ChiNhanh_May = 1";
            dt1.DefaultView.Sort = "STT ASC";
            dt1 = dt1.DefaultView.ToTable();
            // The "Tất cả" entry with code "0" is added only when at least 10 branches remain;
            // LoadFgBC collapses group rows when this code is selected.
            if (dt1.Rows.Count >= 10)
            {
                cmbChiNhanh.AddItem(string.Format("{0}|{1}", "0", "Tất cả"));
            }
            foreach (DataRow dr in dt1.Rows)
            {
                cmbChiNhanh.AddItem(string.Format("{0}|{1}", dr["MaChiNhanh"]
                                                    , dr["TenChiNhanh"]));
            }
            cmbChiNhanh.ColumnWidth = 0;
            // With no selection, LoadFgBC returns early until the user chooses a branch.
            cmbChiNhanh.SelectedIndex = -1;

            cmbChiNhanh.Tag = 1;
        }

        private void dtpNgay_ValueChanged(object sender, EventArgs e)
        {
            if (dtpNgay.Tag.ToString() == "0")
                return;

            LoadFgBC();
        }        

        private void cmbChiNhanh_RowChange(object sender, EventArgs e)
        {
            if (cmbChiNhanh.Tag.ToString() == "0")
                return;

            cmbChiNhanh.CloseCombo();
            LoadFgBC();
        }

        private void LoadFgBC()
        {
            if (cmbChiNhanh.SelectedIndex == -1)
                return;

            var fg = fgBC;
            
            // The wait form stays open through both grid loads and is closed at the end of this
            // method.
            BELDEREX.Base.Forms.WaitForm.ShowSplashScreen();
            fg.Tag = 0;
            fg.BeginUpdate();

            string code = GlobalModuls.Global.GetCode(cmbChiNhanh);
            #region Load fgBC
            System.Data.SqlClient.SqlConnection sqlConn = new System.Data.SqlClient.SqlConnection();
            sqlConn.ConnectionString = GlobalModuls.Global.glbConnectToDatabase_SYNEREL;
            sqlConn.Open();

            System.Data.SqlClient.SqlCommand sql = new System.Data.SqlClient.SqlCommand();
            sql.Connection = sqlConn;
            sql.CommandType = System.Data.CommandType.StoredProcedure;
            sql.CommandText = "pr_Reports_ThongKeCongNhan_SuDungThietBi";

            sql.Parameters.AddWithValue("@MaChiNhanh", GlobalModuls.Global.GetCode(cmbChiNhanh));
            sql.Parameters.AddWithValue("@Ngay", DateTime.Parse(dtpNgay.Value.ToString()));

            System.Data.SqlClient.SqlDataAdapter sqlAdapter = new System.Data.SqlClient.SqlDataAdapter(sql);
            DataSet ds = new DataSet();
            // The procedure must return two tables: detail rows for fgBC in Tables[0], and a
            // single row of counts for fgThongKe in Tables[1].
            sqlAdapter.Fill(ds);
            sqlConn.Close();
            sqlConn.Dispose();

            fg.SetDataSource(ds.Tables[0]);
            fg.Tree.Column = fg.Cols["TenPhongBan"].Index;
            // Groups rows on TenDonVi and adds sum rows for DiLam, May2, May3, May4 and Tong;
            // AddSummaryRowAuto then adds the row that fgThongKe reads as SummaryRow.
            fg.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Sum, 0, fg.Cols["TenDonVi"].Index, fg.Cols["DiLam"].Index, "{0}");
            fg.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Sum, 0, fg.Cols["TenDonVi"].Index, fg.Cols["May2"].Index, "{0}");
            fg.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Sum, 0, fg.Cols["TenDonVi"].Index, fg.Cols["May3"].Index, "{0}");
            fg.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Sum, 0, fg.Cols["TenDonVi"].Index, fg.Cols["May4"].Index, "{0}");
            fg.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Sum, 0, fg.Cols["TenDonVi"].Index, fg.Cols["Tong"].Index, "{0}");
            fg.AddSummaryRowAuto();
            
            // For each node row, TyLe = Tong / DiLam rounded to 3 places, e.g. Tong 45 and DiLam
            // 40 give 1.125; nodes with DiLam 0 keep TyLe empty and are not collapsed.
            int i = fg.Rows.Fixed;
            while (i < fg.Rows.Count)
            {
                if (fg.Rows[i].IsNode)
                {
                    decimal dilam = fg.GetDecimalValue(i, "DiLam");
                    if (dilam != 0)
                    {
                        decimal tong = fg.GetDecimalValue(i, "Tong");
                        fg[i, "TyLe"] = Math.Round(tong / dilam, 3, MidpointRounding.AwayFromZero);
                        if (code == "0" && i != fg.SummaryRow.Index)
                            fg.Rows[i].Node.Collapsed = true;
                    }
                }
                i++;
            }            

            fg.EndUpdate();
            fg.Tag = 1;
            #endregion

            #region Load fgThongKe
            fg = fgThongKe;
            fg.Tag = 0;
            fg.BeginUpdate();            
            // Drops the rows of the previous load, keeping only the fixed header rows.
            fg.Rows.Count = fg.Rows.Fixed;

            C1.Win.C1FlexGrid.CellStyle csBold = fg.Styles.Add("csBold");
            csBold.Font = new Font(fg.Font.FontFamily, fg.Font.Size, FontStyle.Bold);

            DataTable dtThongKe = ds.Tables[1];
            C1.Win.C1FlexGrid.Row r;

            r = fg.Rows.Add();
            // Weighted total read from fgBC's summary row, so it must follow the fgBC load: DiLam
            // 100, May2 10, May3 5, May4 2 give 100 + 10 + 10 + 6 = 126.
            int TongMayTheoLD = fgBC.SummaryRow["DiLam"].ConvertToInt()
                                + fgBC.SummaryRow["May2"].ConvertToInt()
                                + fgBC.SummaryRow["May3"].ConvertToInt() * 2
                                + fgBC.SummaryRow["May4"].ConvertToInt() * 3;
            r["NoiDung"] = "Tổng thiết bị may theo LĐ trên chuyền";
            r["SoLuong"] = TongMayTheoLD;

            r = fg.Rows.Add();
            r["NoiDung"] = "May mẫu";
            r["SoLuong"] = dtThongKe.Rows[0]["MayMau"];

            r = fg.Rows.Add();
            r["NoiDung"] = "Máy phòng công nghệ chế thử";
            r["SoLuong"] = dtThongKe.Rows[0]["KTC"];

            r = fg.Rows.Add();
            r["NoiDung"] = "Máy học hàng, chỉnh máy trước khi vào chuyền";
            r["SoLuong"] = dtThongKe.Rows[0]["HocHang"];

            r = fg.Rows.Add();
            r["NoiDung"] = "Phụ trợ";
            r["SoLuong"] = dtThongKe.Rows[0]["PhuTro"];

            // Sum of the weighted total and the four counts shown in the rows above it.
            int tongPhongKT = TongMayTheoLD + dtThongKe.Rows[0]["MayMau"].ConvertToInt() + dtThongKe.Rows[0]["KTC"].ConvertToInt() + dtThongKe.Rows[0]["HocHang"].ConvertToInt() + dtThongKe.Rows[0]["PhuTro"].ConvertToInt();

            r = fg.Rows.Add();
            r["NoiDung"] = "Tổng";
            r["SoLuong"] = tongPhongKT;
            r.Style = csBold;

            r = fg.Rows.Add();
            r["NoiDung"] = "Hiện có";
            r["SoLuong"] = dtThongKe.Rows[0]["HienCo"];
            r.Style = csBold;

            r = fg.Rows.Add();
            r["NoiDung"] = "Thừa thiếu";
            // HienCo minus the total: HienCo 150 against a total of 140 shows 10, and a shortfall
            // shows as a negative number.
            r["SoLuong"] = dtThongKe.Rows[0]["HienCo"].ConvertToInt() - tongPhongKT;
            r.Style = csBold;

            fg.EndUpdate();
            fg.Tag = 1;
            #endregion

            BELDEREX.Base.Forms.WaitForm.CloseForm();
        }

        private void cmdRefresh_Click(object sender, EventArgs e)
        {
            // Reloads both grids with the current date and branch.
            LoadFgBC();
        }
    }
}
