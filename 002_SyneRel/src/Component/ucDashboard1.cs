/*
 * Runs a Windows Forms dashboard of asset figures. Three lookups (asset type, group and category)
 * set the filters for a company-wide tile, nineteen branch tiles and, for one asset type, three
 * pie charts. The filters cascade through EditValueChanged handlers. Choosing a type reloads the
 * group list and resets the group to 0. The group handler then reloads the category list, resets
 * the category to 0 and refreshes every tile through Load_Data. The Load handler starts this chain
 * by selecting type 3. For each tile, this form only copies the lookup values and a branch code
 * into it, then calls its LoadData.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Windows.Forms.DataVisualization.Charting;
using SyneRel.Classes;
using SyneRel.Classes.BaoCao;
using DevExpress.XtraCharts;
using GlobalModuls;

namespace SyneRel.Component
{
    public partial class ucDashboard1 : Form
    {
        /// <summary>
        /// Only builds the designer layout; no lookup or tile data is loaded until the Load event
        /// fires.
        /// </summary>
        public ucDashboard1()
        {
            InitializeComponent();
        }

        private void ucDashboard1_Load(object sender, EventArgs e)
        {
            // The type lookup needs its data source before a value is selected. The assignment two
            // lines down raises cbbLoaiTaiSan_EditValueChanged, which fills the group and category
            // lookups from that value and triggers the first tile load.
            clsDM_LoaiTaiSan myClass = new clsDM_LoaiTaiSan();
            DataTable dtLoaiTaiSan = myClass.SelectAll();
            cbbLoaiTaiSan.Properties.DataSource = dtLoaiTaiSan;
            // Selecting type 3 also makes the type handler draw the three pie charts, which it
            // does only for that type.
            cbbLoaiTaiSan.EditValue = 3;

            // Positions and captions are applied after the cascade started by the previous
            // assignment, so the first tile load happens while the tiles still sit at their
            // designer positions.
            SetLocation();
            TenlblChiNhanh();
        }

        /// <summary>
        /// Sets the caption shown on each tile. Together with the branch code given in Load_Data,
        /// the caption is what ties a tile to a branch, so a tile's caption here and its code there
        /// have to be changed together.
        /// </summary>
        private void TenlblChiNhanh()
        {
            ucDBALL.lblChiNhanh.Text = "TOÀN CÔNG TY";
            ucVD.lblChiNhanh.Text = "VĐ";
            UCVT.lblChiNhanh.Text = "VT";
            UCDT.lblChiNhanh.Text = "ĐT";
            UCSC1.lblChiNhanh.Text = "SC1";
            UCSC2.lblChiNhanh.Text = "SC2";
            UCSC3.lblChiNhanh.Text = "SC3";
            ucSC4.lblChiNhanh.Text = "SC4";
            UCPB1.lblChiNhanh.Text = "PB1";
            UCPB2.lblChiNhanh.Text = "PB2";
            UCPB3.lblChiNhanh.Text = "PB3";
            UCPB4.lblChiNhanh.Text = "PB4";
            UCDH.lblChiNhanh.Text = "ĐH";
            UCVN1.lblChiNhanh.Text = "VN1";
            UCVN2.lblChiNhanh.Text = "VN2";
            UCTNGF.lblChiNhanh.Text = "TNGF";
            UCBONG.lblChiNhanh.Text = "BÔNG";
            UCBAOBI.lblChiNhanh.Text = "BAO BÌ";
            UCVPCT.lblChiNhanh.Text = "VPCT";
            UCTOT.lblChiNhanh.Text = "TOT";

        }

        /// <summary>
        /// Replaces the designer positions with a grid inside the auto-scrolling panel1. Columns
        /// are at x 3, 300, 600 and 900, and rows at y 20, 250, 500, 750 and 1000. The first row
        /// holds three tiles and each later row four, giving 3 + 4 × 4 = 19 tiles. Rows below the
        /// panel's 355-pixel height are reached by scrolling.
        /// </summary>
        private void SetLocation()
        {
            ucVD.Location = new System.Drawing.Point(3, 20);
            UCVT.Location = new System.Drawing.Point(300, 20);
            UCDT.Location = new System.Drawing.Point(600, 20);
            UCSC1.Location = new System.Drawing.Point(3, 250);
            UCSC2.Location = new System.Drawing.Point(300, 250);
            UCSC3.Location = new System.Drawing.Point(600, 250);
            ucSC4.Location = new System.Drawing.Point(900, 250);
            UCPB1.Location = new System.Drawing.Point(3, 500);
            UCPB2.Location = new System.Drawing.Point(300, 500);
            UCPB3.Location = new System.Drawing.Point(600, 500);
            UCPB4.Location = new System.Drawing.Point(900, 500);
            UCDH.Location = new System.Drawing.Point(3, 750);
            UCVN1.Location = new System.Drawing.Point(300, 750);
            UCVN2.Location = new System.Drawing.Point(600, 750);
            UCTNGF.Location = new System.Drawing.Point(900, 750);
            UCBONG.Location = new System.Drawing.Point(3, 1000);
            UCBAOBI.Location = new System.Drawing.Point(300, 1000);
            UCVPCT.Location = new System.Drawing.Point(600, 1000);
            UCTOT.Location = new System.Drawing.Point(900, 1000);
        }
        /// <summary>
        /// Copies the current category, type and group into every tile and calls its LoadData.
        /// ucDBALL gets an empty branch code and each other tile a fixed code string.
        /// Convert.ToInt32 turns a null EditValue into 0, the same value the 'Tất cả' rows carry,
        /// so an empty lookup passes the same filter value as 'all'.
        /// </summary>
        private void Load_Data()
        {
            // Each tile's four properties are assigned before its own LoadData call, so the call
            // sees the current filters.
            ucDBALL.idChungLoai = Convert.ToInt32(cbbChungLoai.EditValue);
            ucDBALL.sMaChiNhanh = "";
            ucDBALL.idLoaiTS = Convert.ToInt32(cbbLoaiTaiSan.EditValue);
            ucDBALL.idNhomTS = Convert.ToInt32(cbbNhomTS.EditValue);
            ucDBALL.LoadData();

            ucVD.idChungLoai = Convert.ToInt32(cbbChungLoai.EditValue);
            // Branch codes are passed as two-character strings such as "02", not as numbers, so
            // the leading zero is kept.
            ucVD.sMaChiNhanh = "02";
            ucVD.idLoaiTS = Convert.ToInt32(cbbLoaiTaiSan.EditValue);
            ucVD.idNhomTS = Convert.ToInt32(cbbNhomTS.EditValue);
            ucVD.LoadData();

            UCVT.idChungLoai = Convert.ToInt32(cbbChungLoai.EditValue);
            UCVT.sMaChiNhanh = "03";
            UCVT.idLoaiTS = Convert.ToInt32(cbbLoaiTaiSan.EditValue);
            UCVT.idNhomTS = Convert.ToInt32(cbbNhomTS.EditValue);
            UCVT.LoadData();

            UCDT.idChungLoai = Convert.ToInt32(cbbChungLoai.EditValue);
            UCDT.sMaChiNhanh = "29";
            UCDT.idLoaiTS = Convert.ToInt32(cbbLoaiTaiSan.EditValue);
            UCDT.idNhomTS = Convert.ToInt32(cbbNhomTS.EditValue);
            UCDT.LoadData();

            UCSC1.idChungLoai = Convert.ToInt32(cbbChungLoai.EditValue);
            UCSC1.sMaChiNhanh = "04";
            UCSC1.idLoaiTS = Convert.ToInt32(cbbLoaiTaiSan.EditValue);
            UCSC1.idNhomTS = Convert.ToInt32(cbbNhomTS.EditValue);
            UCSC1.LoadData();

            UCSC2.idChungLoai = Convert.ToInt32(cbbChungLoai.EditValue);
            UCSC2.sMaChiNhanh = "05";
            UCSC2.idLoaiTS = Convert.ToInt32(cbbLoaiTaiSan.EditValue);
            UCSC2.idNhomTS = Convert.ToInt32(cbbNhomTS.EditValue);
            UCSC2.LoadData();

            UCSC3.idChungLoai = Convert.ToInt32(cbbChungLoai.EditValue);
            UCSC3.sMaChiNhanh = "12";
            UCSC3.idLoaiTS = Convert.ToInt32(cbbLoaiTaiSan.EditValue);
            UCSC3.idNhomTS = Convert.ToInt32(cbbNhomTS.EditValue);
            UCSC3.LoadData();

            ucSC4.idChungLoai = Convert.ToInt32(cbbChungLoai.EditValue);
            ucSC4.sMaChiNhanh = "11";
            ucSC4.idLoaiTS = Convert.ToInt32(cbbLoaiTaiSan.EditValue);
            ucSC4.idNhomTS = Convert.ToInt32(cbbNhomTS.EditValue);
            ucSC4.LoadData();

            UCPB1.idChungLoai = Convert.ToInt32(cbbChungLoai.EditValue);
            UCPB1.sMaChiNhanh = "06";
            UCPB1.idLoaiTS = Convert.ToInt32(cbbLoaiTaiSan.EditValue);
            UCPB1.idNhomTS = Convert.ToInt32(cbbNhomTS.EditValue);
            UCPB1.LoadData();

            UCPB2.idChungLoai = Convert.ToInt32(cbbChungLoai.EditValue);
            UCPB2.sMaChiNhanh = "14";
            UCPB2.idLoaiTS = Convert.ToInt32(cbbLoaiTaiSan.EditValue);
            UCPB2.idNhomTS = Convert.ToInt32(cbbNhomTS.EditValue);
            UCPB2.LoadData();

            UCPB3.idChungLoai = Convert.ToInt32(cbbChungLoai.EditValue);
            UCPB3.sMaChiNhanh = "21";
            UCPB3.idLoaiTS = Convert.ToInt32(cbbLoaiTaiSan.EditValue);
            UCPB3.idNhomTS = Convert.ToInt32(cbbNhomTS.EditValue);
            UCPB3.LoadData();

            UCPB4.idChungLoai = Convert.ToInt32(cbbChungLoai.EditValue);
            UCPB4.sMaChiNhanh = "27";
            UCPB4.idLoaiTS = Convert.ToInt32(cbbLoaiTaiSan.EditValue);
            UCPB4.idNhomTS = Convert.ToInt32(cbbNhomTS.EditValue);
            UCPB4.LoadData();

            UCDH.idChungLoai = Convert.ToInt32(cbbChungLoai.EditValue);
            UCDH.sMaChiNhanh = "36";
            UCDH.idLoaiTS = Convert.ToInt32(cbbLoaiTaiSan.EditValue);
            UCDH.idNhomTS = Convert.ToInt32(cbbNhomTS.EditValue);
            UCDH.LoadData();

            UCVN1.idChungLoai = Convert.ToInt32(cbbChungLoai.EditValue);
            UCVN1.sMaChiNhanh = "35";
            UCVN1.idLoaiTS = Convert.ToInt32(cbbLoaiTaiSan.EditValue);
            UCVN1.idNhomTS = Convert.ToInt32(cbbNhomTS.EditValue);
            UCVN1.LoadData();

            UCVN2.idChungLoai = Convert.ToInt32(cbbChungLoai.EditValue);
            UCVN2.sMaChiNhanh = "38";
            UCVN2.idLoaiTS = Convert.ToInt32(cbbLoaiTaiSan.EditValue);
            UCVN2.idNhomTS = Convert.ToInt32(cbbNhomTS.EditValue);
            UCVN2.LoadData();

            UCTNGF.idChungLoai = Convert.ToInt32(cbbChungLoai.EditValue);
            UCTNGF.sMaChiNhanh = "19";
            UCTNGF.idLoaiTS = Convert.ToInt32(cbbLoaiTaiSan.EditValue);
            UCTNGF.idNhomTS = Convert.ToInt32(cbbNhomTS.EditValue);
            UCTNGF.LoadData();

            UCBONG.idChungLoai = Convert.ToInt32(cbbChungLoai.EditValue);
            UCBONG.sMaChiNhanh = "18";
            UCBONG.idLoaiTS = Convert.ToInt32(cbbLoaiTaiSan.EditValue);
            UCBONG.idNhomTS = Convert.ToInt32(cbbNhomTS.EditValue);
            UCBONG.LoadData();

            UCBAOBI.idChungLoai = Convert.ToInt32(cbbChungLoai.EditValue);
            UCBAOBI.sMaChiNhanh = "08";
            UCBAOBI.idLoaiTS = Convert.ToInt32(cbbLoaiTaiSan.EditValue);
            UCBAOBI.idNhomTS = Convert.ToInt32(cbbNhomTS.EditValue);
            UCBAOBI.LoadData();

            UCVPCT.idChungLoai = Convert.ToInt32(cbbChungLoai.EditValue);
            UCVPCT.sMaChiNhanh = "17";
            UCVPCT.idLoaiTS = Convert.ToInt32(cbbLoaiTaiSan.EditValue);
            UCVPCT.idNhomTS = Convert.ToInt32(cbbNhomTS.EditValue);
            UCVPCT.LoadData();

            UCTOT.idChungLoai = Convert.ToInt32(cbbChungLoai.EditValue);
            UCTOT.sMaChiNhanh = "07";
            UCTOT.idLoaiTS = Convert.ToInt32(cbbLoaiTaiSan.EditValue);
            UCTOT.idNhomTS = Convert.ToInt32(cbbNhomTS.EditValue);
            UCTOT.LoadData();
        }

        /// <summary>
        /// Asks clsBaoCaoThietBi for condition ratios of the selected type and draws them as pie
        /// points. The series is cleared first. Each result row then adds a 'Tốt(%)' point and a
        /// 'Hỏng(%)' point, so one row gives two slices and two rows would give four. The points
        /// are built by hand from the TyLe_Tot and TyLe_Hong columns rather than through binding.
        /// </summary>
        private void Load_chartTinhTrang()
        {
            clsBaoCaoThietBi cls = new clsBaoCaoThietBi();
            DataTable dt = cls.BieuDoTinhTrangTaiSan(Convert.ToInt32(cbbLoaiTaiSan.EditValue));
            chartTinhTrang.DataSource = dt;

            double TyLe_Tot;
            double TyLe_Hong;
            System.Windows.Forms.DataVisualization.Charting.DataPoint series;
            System.Windows.Forms.DataVisualization.Charting.DataPoint series1;

            chartTinhTrang.Series["Series1"].Points.Clear();
            foreach (DataRow R in dt.Rows)
            {
                TyLe_Tot = Convert.ToDouble(R["TyLe_Tot"]);
                TyLe_Hong = Convert.ToDouble(R["TyLe_Hong"]);
                series = new DataPoint();
                series.SetValueXY("Tốt(%)", TyLe_Tot);
                chartTinhTrang.Series["Series1"].Points.Add(series);
                series1 = new DataPoint();
                series1.SetValueXY("Hỏng(%)", TyLe_Hong);
                chartTinhTrang.Series["Series1"].Points.Add(series1);

                // The label flags are set after the points are added. The series holds these same
                // DataPoint objects, so the values still show as labels.
                series.IsValueShownAsLabel = true;
                series1.IsValueShownAsLabel = true;
            }
        }
        /// <summary>
        /// Holds the series last added to chartControl1 so the next call can remove it; it is null
        /// until the first call.
        /// </summary>
        private DevExpress.XtraCharts.Series seriesTrangThai;
        /// <summary>
        /// Replaces the status pie in chartControl1 with two fixed values. Values 10 and 40 give
        /// slices of 10/50 = 20% and 40/50 = 80%. The previous series is removed through
        /// seriesTrangThai before the new one is added, so repeated type changes do not stack
        /// series.
        /// </summary>
        private void Load_chartTrangThai()
        {
            if (seriesTrangThai != null)
                chartControl1.Series.Remove(seriesTrangThai);
            DevExpress.XtraCharts.Series series = new DevExpress.XtraCharts.Series("Series 1", DevExpress.XtraCharts.ViewType.Pie);
            series.Points.Add(new SeriesPoint("Không SD", 10));
            series.Points.Add(new SeriesPoint("Đang SD", 40));
            chartControl1.Series.Add(series);
            seriesTrangThai = series;

        }
        /// <summary>
        /// Builds a calendar-month range from Global.NgayLV and charts four maintenance ratios for
        /// the selected type over it. tungay is day 1 of that month and dennay is one month later
        /// minus one day. Any day in a 31-day month gives days 1 to 31, and any day in a 30-day
        /// month gives days 1 to 30. Both values keep a midnight time.
        /// </summary>
        private void Load_chartBaoDuong()
        {
            DateTime NgayLV = Global.NgayLV();
            DateTime tungay = new DateTime(NgayLV.Year, NgayLV.Month, 1);
            DateTime dennay = tungay.AddMonths(1).AddDays(-1);
            clsBaoCaoThietBi cls = new clsBaoCaoThietBi();
            DataTable dt = cls.BieuDoBaoDuongTaiSan(tungay, dennay, Convert.ToInt32(cbbLoaiTaiSan.EditValue));
            chartBaoDuong.DataSource = dt;

            double TyLe_DaBD, TyLe_QuaHan, TyLe_DenHan, TyLe_ConLai;
            System.Windows.Forms.DataVisualization.Charting.DataPoint series;
            System.Windows.Forms.DataVisualization.Charting.DataPoint series1;
            System.Windows.Forms.DataVisualization.Charting.DataPoint series2;
            System.Windows.Forms.DataVisualization.Charting.DataPoint series3;

            // Cleared first so a reload replaces the slices. Each result row adds four points, in
            // the order of the TyLe_DaBD, TyLe_QuaHan, TyLe_DenHan and TyLe_ConLai columns.
            chartBaoDuong.Series["Series1"].Points.Clear();
            foreach (DataRow R in dt.Rows)
            {
                TyLe_DaBD = Convert.ToDouble(R["TyLe_DaBD"]);
                TyLe_QuaHan = Convert.ToDouble(R["TyLe_QuaHan"]);
                TyLe_DenHan = Convert.ToDouble(R["TyLe_DenHan"]);
                TyLe_ConLai = Convert.ToDouble(R["TyLe_ConLai"]);
                series = new DataPoint();
                series.SetValueXY("Đã BD(%)", TyLe_DaBD);
                chartBaoDuong.Series["Series1"].Points.Add(series);
                series1 = new DataPoint();
                series1.SetValueXY("Quá hạn(%)", TyLe_QuaHan);
                chartBaoDuong.Series["Series1"].Points.Add(series1);
                series2 = new DataPoint();
                series2.SetValueXY("Đến hạn(%)", TyLe_DenHan);
                chartBaoDuong.Series["Series1"].Points.Add(series2);
                series3 = new DataPoint();
                series3.SetValueXY("Còn lại(%)", TyLe_ConLai);
                chartBaoDuong.Series["Series1"].Points.Add(series3); 

                series.IsValueShownAsLabel = true;
                series1.IsValueShownAsLabel = true;
                series2.IsValueShownAsLabel = true;
                series3.IsValueShownAsLabel = true;
            }
        }

        /// <summary>
        /// Rebuilds the group lookup for the new type, then resets the group to 0, which in turn
        /// resets the category and reloads the tiles. The charts are redrawn only for type 3, so
        /// after another type is chosen they keep showing the last type-3 figures.
        /// </summary>
        private void cbbLoaiTaiSan_EditValueChanged(object sender, EventArgs e)
        {
            clsDM_NhomTaiSan myClass = new clsDM_NhomTaiSan();
            DataTable dtNhomTaiSan = myClass.DanhSachTheoLoai(Convert.ToInt32( cbbLoaiTaiSan.EditValue));
            // The 'Tất cả' row is inserted at index 0 so it is listed first. Its first column gets
            // 0, the same value assigned to the lookup below, so it is the row shown after the
            // reset.
            DataRow newrow = dtNhomTaiSan.NewRow();
            newrow[0] = 0;
            newrow["TenNhomTS"] = "Tất cả";
            dtNhomTaiSan.Rows.InsertAt(newrow, 0);
            cbbNhomTS.Properties.DataSource = dtNhomTaiSan;
            cbbNhomTS.Tag = 0;
            cbbNhomTS.Tag = 1;
            // Setting the group to 0 raises cbbNhomTS_EditValueChanged, which reloads the
            // categories and the tiles; when the group is 0 already the value does not change, so
            // the handler is called here instead.
            if (Equals(cbbNhomTS.EditValue, 0))
                cbbNhomTS_EditValueChanged(cbbNhomTS, EventArgs.Empty);
            cbbNhomTS.EditValue = 0;

            if (Convert.ToInt32(cbbLoaiTaiSan.EditValue) == 3)
            {
                Load_chartTinhTrang();
                Load_chartTrangThai();
                Load_chartBaoDuong();
            }
        }

        /// <summary>
        /// A category change only refreshes the tiles; the lookup lists and the charts depend on
        /// type and group alone.
        /// </summary>
        private void cbbChungLoai_EditValueChanged(object sender, EventArgs e)
        {
            Load_Data();
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Loads the categories matching both the type and the new group, puts a 'Tất cả' row with
        /// id 0 first and selects it. Setting cbbChungLoai to 0 raises its handler, and so
        /// Load_Data, only when the value actually changes. The explicit Load_Data call after it
        /// covers the case where the category was already 0 and no event fires.
        /// </summary>
        private void cbbNhomTS_EditValueChanged(object sender, EventArgs e)
        {
            clsDM_ChungLoaiTS myClass = new clsDM_ChungLoaiTS();
            DataTable dtChungLoai = myClass.DanhSachTheoLoaiTS(
                Convert.ToInt32(cbbLoaiTaiSan.EditValue), Convert.ToInt32(cbbNhomTS.EditValue));
            // The text goes into the second column by position. The lookup displays the TenTaiSan
            // field, so that field has to be the second column of the result for 'Tất cả' to
            // appear.
            DataRow newrow = dtChungLoai.NewRow();
            newrow[0] = 0;
            newrow[1] = "Tất cả";
            dtChungLoai.Rows.InsertAt(newrow, 0);
            cbbChungLoai.Properties.DataSource = dtChungLoai;
            cbbChungLoai.EditValue = 0;
            //load data
            Load_Data();
        }
    }
}
