using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using SyneRel.Properties;

namespace SyneRel.Component
{
    public partial class ucListDuLieu : UserControl
    {
        
        public ucListDuLieu()
        {
            InitializeComponent();

            // Transparent BackColor is only accepted once SupportsTransparentBackColor is set, so
            // this style must be enabled before the colour is assigned.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;

            // The stretched image gives the whole control its translucent backdrop, and the label
            // and inner panel are made transparent so that it shows through them.
            BackgroundImage = Resources.bg_white_70;
            BackgroundImageLayout = ImageLayout.Stretch;
            panelControl1.BackColor = Color.Transparent;
            // The skin look and feel is switched off, so the flat style and transparent colour set
            // here are not replaced by the application-wide skin.
            panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        }

        private void ucBieuDoCot_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets the caption shown above the list. A null or empty string leaves the caption blank.
        /// </summary>
        public void SetName(string tenBieuDo)
        {
            lblTenBieuDo.Text = tenBieuDo;
        }

        struct DataList
        {
            public int ThuTu;
            public string TieuDe;
            public delegate void MyDelegate(int x, int y);
        };

        /// <param name="seriName">Tên Điểm của Series (Series đồ thị)</param>
        /// <param name="listData">Danh sách giá trị (phần tử mảng) cần hiển thị ra đồ thị</param>
        /// <param name="listLableData">Danh sách các giá trị ghi chú việc biểu diễn cho mỗi điểm (phần tử mảng)</param>
        public void ViewData(string seriName, List<double> listData, List<string> listLableData)
        {
            // A null list leaves the panel unchanged. No branch handles a non-null list either.
            if (listData != null)
            {
            }
        }

        /// <summary>
        /// Shows the Y value of the first series' clicked point as a tooltip, and clears the
        /// tooltip for a click anywhere else.
        /// </summary>
        private void chart_MouseClick(object sender, MouseEventArgs e)
        {
            // Every click creates a new ToolTip.
            ToolTip details = new ToolTip();

            Chart myChart = (Chart)sender;

            // Ask the chart where the user clicked.
            Point pLoc = new Point(e.X, e.Y);
            HitTestResult result =
                myChart.HitTest(pLoc.X, pLoc.Y);

            // If the user clicked on a data point...
            if (result.ChartElementType == ChartElementType.DataPoint)
            {
                // Get some info about which data point it was.
                DataPoint dataPoint = myChart.Series[0].Points[result.PointIndex];

                // Set the ToolTip to display the y-value for
                // that data point.
                double yValue = dataPoint.YValues[0];
                string yLabel = dataPoint.AxisLabel;
                details.SetToolTip(myChart, yValue.ToString());

            }

            else
            {
                // User didn't click on a point.
                // Show them no ToolTip.
                details.SetToolTip(myChart, "");
            }
        }
    }
}
