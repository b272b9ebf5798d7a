namespace SyneRel.Component
{
    partial class ucDashboard1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            DevExpress.XtraCharts.SimpleDiagram simpleDiagram1 = new DevExpress.XtraCharts.SimpleDiagram();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PieSeriesLabel pieSeriesLabel1 = new DevExpress.XtraCharts.PieSeriesLabel();
            DevExpress.XtraCharts.PiePointOptions piePointOptions1 = new DevExpress.XtraCharts.PiePointOptions();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView1 = new DevExpress.XtraCharts.PieSeriesView();
            DevExpress.XtraCharts.PieSeriesLabel pieSeriesLabel2 = new DevExpress.XtraCharts.PieSeriesLabel();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView2 = new DevExpress.XtraCharts.PieSeriesView();
            this.label2 = new System.Windows.Forms.Label();
            this.cbbChungLoai = new BELDEREX.Base.Controls.ucSearchLookupEdit();
            this.ucSearchLookupEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label5 = new System.Windows.Forms.Label();
            this.cbbLoaiTaiSan = new BELDEREX.Base.Controls.ucSearchLookupEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chartTinhTrang = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chartTrangThai = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chartBaoDuong = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.cbbNhomTS = new BELDEREX.Base.Controls.ucSearchLookupEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label4 = new System.Windows.Forms.Label();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UCTOT = new SyneRel.Component.ucDashboardItem1();
            this.UCVPCT = new SyneRel.Component.ucDashboardItem1();
            this.UCTNGF = new SyneRel.Component.ucDashboardItem1();
            this.UCBAOBI = new SyneRel.Component.ucDashboardItem1();
            this.UCVN2 = new SyneRel.Component.ucDashboardItem1();
            this.UCDH = new SyneRel.Component.ucDashboardItem1();
            this.UCVN1 = new SyneRel.Component.ucDashboardItem1();
            this.UCPB4 = new SyneRel.Component.ucDashboardItem1();
            this.UCPB2 = new SyneRel.Component.ucDashboardItem1();
            this.UCPB3 = new SyneRel.Component.ucDashboardItem1();
            this.UCPB1 = new SyneRel.Component.ucDashboardItem1();
            this.UCSC2 = new SyneRel.Component.ucDashboardItem1();
            this.UCSC3 = new SyneRel.Component.ucDashboardItem1();
            this.UCVT = new SyneRel.Component.ucDashboardItem1();
            this.ucVD = new SyneRel.Component.ucDashboardItem1();
            this.ucSC4 = new SyneRel.Component.ucDashboardItem1();
            this.UCDT = new SyneRel.Component.ucDashboardItem1();
            this.UCBONG = new SyneRel.Component.ucDashboardItem1();
            this.UCSC1 = new SyneRel.Component.ucDashboardItem1();
            this.ucDBALL = new SyneRel.Component.ucDashboardItem1();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.cbbChungLoai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSearchLookupEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbLoaiTaiSan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartTinhTrang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartTrangThai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartBaoDuong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbNhomTS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView2)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(177)))), ((int)(((byte)(236)))));
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(385, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(301, 27);
            this.label2.TabIndex = 373;
            this.label2.Text = "Chủng loại TS";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbbChungLoai
            // 
            this.cbbChungLoai.FieldGroup = "";
            this.cbbChungLoai.FieldName = "";
            this.cbbChungLoai.Location = new System.Drawing.Point(385, 37);
            this.cbbChungLoai.Name = "cbbChungLoai";
            this.cbbChungLoai.Properties.AutoHeight = false;
            this.cbbChungLoai.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbChungLoai.Properties.DisplayMember = "TenTaiSan";
            this.cbbChungLoai.Properties.LookAndFeel.SkinName = "Office 2010 Silver";
            this.cbbChungLoai.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbbChungLoai.Properties.NullText = "";
            this.cbbChungLoai.Properties.ValueMember = "ID_ChungLoaiTS";
            this.cbbChungLoai.Properties.View = this.ucSearchLookupEdit1View;
            this.cbbChungLoai.Size = new System.Drawing.Size(301, 25);
            this.cbbChungLoai.TabIndex = 374;
            this.cbbChungLoai.EditValueChanged += new System.EventHandler(this.cbbChungLoai_EditValueChanged);
            // 
            // ucSearchLookupEdit1View
            // 
            this.ucSearchLookupEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.ucSearchLookupEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.ucSearchLookupEdit1View.Name = "ucSearchLookupEdit1View";
            this.ucSearchLookupEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.ucSearchLookupEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(177)))), ((int)(((byte)(236)))));
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(6, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(162, 27);
            this.label5.TabIndex = 675;
            this.label5.Text = "Loại tài sản";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbbLoaiTaiSan
            // 
            this.cbbLoaiTaiSan.FieldGroup = "";
            this.cbbLoaiTaiSan.FieldName = "";
            this.cbbLoaiTaiSan.Location = new System.Drawing.Point(6, 37);
            this.cbbLoaiTaiSan.Name = "cbbLoaiTaiSan";
            this.cbbLoaiTaiSan.Properties.AutoHeight = false;
            this.cbbLoaiTaiSan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbLoaiTaiSan.Properties.DisplayMember = "TenLoai";
            this.cbbLoaiTaiSan.Properties.LookAndFeel.SkinName = "Office 2010 Silver";
            this.cbbLoaiTaiSan.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbbLoaiTaiSan.Properties.NullText = "";
            this.cbbLoaiTaiSan.Properties.ValueMember = "ID_LoaiTaiSan";
            this.cbbLoaiTaiSan.Properties.View = this.gridView2;
            this.cbbLoaiTaiSan.Size = new System.Drawing.Size(162, 25);
            this.cbbLoaiTaiSan.TabIndex = 676;
            this.cbbLoaiTaiSan.EditValueChanged += new System.EventHandler(this.cbbLoaiTaiSan_EditValueChanged);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Appearance.BackColor = System.Drawing.Color.White;
            this.groupControl2.Appearance.Options.UseBackColor = true;
            this.groupControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControl2.Controls.Add(this.panel1);
            this.groupControl2.Location = new System.Drawing.Point(0, 318);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1482, 358);
            this.groupControl2.TabIndex = 677;
            this.groupControl2.Text = "Chi nhánh";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.UCTOT);
            this.panel1.Controls.Add(this.UCVPCT);
            this.panel1.Controls.Add(this.UCTNGF);
            this.panel1.Controls.Add(this.UCBAOBI);
            this.panel1.Controls.Add(this.UCVN2);
            this.panel1.Controls.Add(this.UCDH);
            this.panel1.Controls.Add(this.UCVN1);
            this.panel1.Controls.Add(this.UCPB4);
            this.panel1.Controls.Add(this.UCPB2);
            this.panel1.Controls.Add(this.UCPB3);
            this.panel1.Controls.Add(this.UCPB1);
            this.panel1.Controls.Add(this.UCSC2);
            this.panel1.Controls.Add(this.UCSC3);
            this.panel1.Controls.Add(this.UCVT);
            this.panel1.Controls.Add(this.ucVD);
            this.panel1.Controls.Add(this.ucSC4);
            this.panel1.Controls.Add(this.UCDT);
            this.panel1.Controls.Add(this.UCBONG);
            this.panel1.Controls.Add(this.UCSC1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1478, 355);
            this.panel1.TabIndex = 0;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // chartTinhTrang
            // 
            chartArea1.Name = "ChartArea1";
            this.chartTinhTrang.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chartTinhTrang.Legends.Add(legend1);
            this.chartTinhTrang.Location = new System.Drawing.Point(1052, 9);
            this.chartTinhTrang.Name = "chartTinhTrang";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chartTinhTrang.Series.Add(series1);
            this.chartTinhTrang.Size = new System.Drawing.Size(109, 145);
            this.chartTinhTrang.TabIndex = 678;
            this.chartTinhTrang.Text = "chart1";
            // 
            // chartTrangThai
            // 
            chartArea2.Name = "ChartArea1";
            this.chartTrangThai.ChartAreas.Add(chartArea2);
            legend2.Name = "Legend1";
            this.chartTrangThai.Legends.Add(legend2);
            this.chartTrangThai.Location = new System.Drawing.Point(1167, 9);
            this.chartTrangThai.Name = "chartTrangThai";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            series2.Legend = "Legend1";
            series2.Name = "Series1";
            this.chartTrangThai.Series.Add(series2);
            this.chartTrangThai.Size = new System.Drawing.Size(112, 157);
            this.chartTrangThai.TabIndex = 679;
            this.chartTrangThai.Text = "chart1";
            // 
            // chartBaoDuong
            // 
            chartArea3.Name = "ChartArea1";
            this.chartBaoDuong.ChartAreas.Add(chartArea3);
            legend3.Name = "Legend1";
            this.chartBaoDuong.Legends.Add(legend3);
            this.chartBaoDuong.Location = new System.Drawing.Point(1089, 68);
            this.chartBaoDuong.Name = "chartBaoDuong";
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            series3.Legend = "Legend1";
            series3.Name = "Series1";
            this.chartBaoDuong.Series.Add(series3);
            this.chartBaoDuong.Size = new System.Drawing.Size(327, 235);
            this.chartBaoDuong.TabIndex = 680;
            this.chartBaoDuong.Text = "chart1";
            // 
            // cbbNhomTS
            // 
            this.cbbNhomTS.FieldGroup = "";
            this.cbbNhomTS.FieldName = "";
            this.cbbNhomTS.Location = new System.Drawing.Point(170, 37);
            this.cbbNhomTS.Margin = new System.Windows.Forms.Padding(4);
            this.cbbNhomTS.Name = "cbbNhomTS";
            this.cbbNhomTS.Properties.AutoHeight = false;
            this.cbbNhomTS.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cbbNhomTS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbNhomTS.Properties.DisplayMember = "TenNhomTS";
            this.cbbNhomTS.Properties.LookAndFeel.SkinName = "Office 2010 Silver";
            this.cbbNhomTS.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbbNhomTS.Properties.NullText = "";
            this.cbbNhomTS.Properties.ValueMember = "ID_NhomTaiSan";
            this.cbbNhomTS.Properties.View = this.gridView5;
            this.cbbNhomTS.Size = new System.Drawing.Size(214, 24);
            this.cbbNhomTS.TabIndex = 682;
            this.cbbNhomTS.EditValueChanged += new System.EventHandler(this.cbbNhomTS_EditValueChanged);
            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5});
            this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(177)))), ((int)(((byte)(236)))));
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(170, 9);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(213, 27);
            this.label4.TabIndex = 681;
            this.label4.Text = "Nhóm tài sản";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chartControl1
            // 
            simpleDiagram1.CustomPanel = null;
            simpleDiagram1.EqualPieSize = false;
            this.chartControl1.Diagram = simpleDiagram1;
            this.chartControl1.Location = new System.Drawing.Point(392, 67);
            this.chartControl1.Name = "chartControl1";
            pieSeriesLabel1.LineVisible = true;
            piePointOptions1.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Percent;
            pieSeriesLabel1.PointOptions = piePointOptions1;
            series4.Label = pieSeriesLabel1;
            series4.Name = "Series 1";
            pieSeriesView1.RuntimeExploding = false;
            series4.View = pieSeriesView1;
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series4};
            pieSeriesLabel2.LineVisible = true;
            this.chartControl1.SeriesTemplate.Label = pieSeriesLabel2;
            pieSeriesView2.RuntimeExploding = false;
            this.chartControl1.SeriesTemplate.View = pieSeriesView2;
            this.chartControl1.Size = new System.Drawing.Size(540, 244);
            this.chartControl1.TabIndex = 683;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Nhóm tài sản";
            this.gridColumn5.FieldName = "TenNhomTS";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            // 
            // UCTOT
            // 
            this.UCTOT.BackColor = System.Drawing.Color.White;
            this.UCTOT.idChungLoai = 0;
            this.UCTOT.idLoaiTS = 0;
            this.UCTOT.idNhomTS = 0;
            this.UCTOT.Location = new System.Drawing.Point(644, 1593);
            this.UCTOT.Name = "UCTOT";
            this.UCTOT.Size = new System.Drawing.Size(392, 262);
            this.UCTOT.sMaChiNhanh = null;
            this.UCTOT.TabIndex = 770;
            // 
            // UCVPCT
            // 
            this.UCVPCT.BackColor = System.Drawing.Color.White;
            this.UCVPCT.idChungLoai = 0;
            this.UCVPCT.idLoaiTS = 0;
            this.UCVPCT.idNhomTS = 0;
            this.UCVPCT.Location = new System.Drawing.Point(988, 1325);
            this.UCVPCT.Name = "UCVPCT";
            this.UCVPCT.Size = new System.Drawing.Size(392, 262);
            this.UCVPCT.sMaChiNhanh = null;
            this.UCVPCT.TabIndex = 769;
            // 
            // UCTNGF
            // 
            this.UCTNGF.BackColor = System.Drawing.Color.White;
            this.UCTNGF.idChungLoai = 0;
            this.UCTNGF.idLoaiTS = 0;
            this.UCTNGF.idNhomTS = 0;
            this.UCTNGF.Location = new System.Drawing.Point(23, 1325);
            this.UCTNGF.Name = "UCTNGF";
            this.UCTNGF.Size = new System.Drawing.Size(392, 262);
            this.UCTNGF.sMaChiNhanh = null;
            this.UCTNGF.TabIndex = 768;
            // 
            // UCBAOBI
            // 
            this.UCBAOBI.BackColor = System.Drawing.Color.White;
            this.UCBAOBI.idChungLoai = 0;
            this.UCBAOBI.idLoaiTS = 0;
            this.UCBAOBI.idNhomTS = 0;
            this.UCBAOBI.Location = new System.Drawing.Point(490, 1325);
            this.UCBAOBI.Name = "UCBAOBI";
            this.UCBAOBI.Size = new System.Drawing.Size(392, 262);
            this.UCBAOBI.sMaChiNhanh = null;
            this.UCBAOBI.TabIndex = 767;
            // 
            // UCVN2
            // 
            this.UCVN2.BackColor = System.Drawing.Color.White;
            this.UCVN2.idChungLoai = 0;
            this.UCVN2.idLoaiTS = 0;
            this.UCVN2.idNhomTS = 0;
            this.UCVN2.Location = new System.Drawing.Point(988, 1072);
            this.UCVN2.Name = "UCVN2";
            this.UCVN2.Size = new System.Drawing.Size(392, 262);
            this.UCVN2.sMaChiNhanh = null;
            this.UCVN2.TabIndex = 766;
            // 
            // UCDH
            // 
            this.UCDH.BackColor = System.Drawing.Color.White;
            this.UCDH.idChungLoai = 0;
            this.UCDH.idLoaiTS = 0;
            this.UCDH.idNhomTS = 0;
            this.UCDH.Location = new System.Drawing.Point(23, 1072);
            this.UCDH.Name = "UCDH";
            this.UCDH.Size = new System.Drawing.Size(392, 262);
            this.UCDH.sMaChiNhanh = null;
            this.UCDH.TabIndex = 765;
            // 
            // UCVN1
            // 
            this.UCVN1.BackColor = System.Drawing.Color.White;
            this.UCVN1.idChungLoai = 0;
            this.UCVN1.idLoaiTS = 0;
            this.UCVN1.idNhomTS = 0;
            this.UCVN1.Location = new System.Drawing.Point(490, 1072);
            this.UCVN1.Name = "UCVN1";
            this.UCVN1.Size = new System.Drawing.Size(392, 262);
            this.UCVN1.sMaChiNhanh = null;
            this.UCVN1.TabIndex = 764;
            // 
            // UCPB4
            // 
            this.UCPB4.BackColor = System.Drawing.Color.White;
            this.UCPB4.idChungLoai = 0;
            this.UCPB4.idLoaiTS = 0;
            this.UCPB4.idNhomTS = 0;
            this.UCPB4.Location = new System.Drawing.Point(988, 813);
            this.UCPB4.Name = "UCPB4";
            this.UCPB4.Size = new System.Drawing.Size(392, 262);
            this.UCPB4.sMaChiNhanh = null;
            this.UCPB4.TabIndex = 763;
            // 
            // UCPB2
            // 
            this.UCPB2.BackColor = System.Drawing.Color.White;
            this.UCPB2.idChungLoai = 0;
            this.UCPB2.idLoaiTS = 0;
            this.UCPB2.idNhomTS = 0;
            this.UCPB2.Location = new System.Drawing.Point(23, 813);
            this.UCPB2.Name = "UCPB2";
            this.UCPB2.Size = new System.Drawing.Size(392, 262);
            this.UCPB2.sMaChiNhanh = null;
            this.UCPB2.TabIndex = 762;
            // 
            // UCPB3
            // 
            this.UCPB3.BackColor = System.Drawing.Color.White;
            this.UCPB3.idChungLoai = 0;
            this.UCPB3.idLoaiTS = 0;
            this.UCPB3.idNhomTS = 0;
            this.UCPB3.Location = new System.Drawing.Point(490, 813);
            this.UCPB3.Name = "UCPB3";
            this.UCPB3.Size = new System.Drawing.Size(392, 262);
            this.UCPB3.sMaChiNhanh = null;
            this.UCPB3.TabIndex = 761;
            // 
            // UCPB1
            // 
            this.UCPB1.BackColor = System.Drawing.Color.White;
            this.UCPB1.idChungLoai = 0;
            this.UCPB1.idLoaiTS = 0;
            this.UCPB1.idNhomTS = 0;
            this.UCPB1.Location = new System.Drawing.Point(988, 550);
            this.UCPB1.Name = "UCPB1";
            this.UCPB1.Size = new System.Drawing.Size(392, 262);
            this.UCPB1.sMaChiNhanh = null;
            this.UCPB1.TabIndex = 760;
            // 
            // UCSC2
            // 
            this.UCSC2.BackColor = System.Drawing.Color.White;
            this.UCSC2.idChungLoai = 0;
            this.UCSC2.idLoaiTS = 0;
            this.UCSC2.idNhomTS = 0;
            this.UCSC2.Location = new System.Drawing.Point(977, 285);
            this.UCSC2.Name = "UCSC2";
            this.UCSC2.Size = new System.Drawing.Size(392, 262);
            this.UCSC2.sMaChiNhanh = null;
            this.UCSC2.TabIndex = 757;
            // 
            // UCSC3
            // 
            this.UCSC3.BackColor = System.Drawing.Color.White;
            this.UCSC3.idChungLoai = 0;
            this.UCSC3.idLoaiTS = 0;
            this.UCSC3.idNhomTS = 0;
            this.UCSC3.Location = new System.Drawing.Point(23, 550);
            this.UCSC3.Name = "UCSC3";
            this.UCSC3.Size = new System.Drawing.Size(392, 262);
            this.UCSC3.sMaChiNhanh = null;
            this.UCSC3.TabIndex = 759;
            // 
            // UCVT
            // 
            this.UCVT.BackColor = System.Drawing.Color.White;
            this.UCVT.idChungLoai = 0;
            this.UCVT.idLoaiTS = 0;
            this.UCVT.idNhomTS = 0;
            this.UCVT.Location = new System.Drawing.Point(988, 18);
            this.UCVT.Name = "UCVT";
            this.UCVT.Size = new System.Drawing.Size(392, 262);
            this.UCVT.sMaChiNhanh = null;
            this.UCVT.TabIndex = 754;
            // 
            // ucVD
            // 
            this.ucVD.BackColor = System.Drawing.Color.White;
            this.ucVD.idChungLoai = 0;
            this.ucVD.idLoaiTS = 0;
            this.ucVD.idNhomTS = 0;
            this.ucVD.Location = new System.Drawing.Point(23, 18);
            this.ucVD.Name = "ucVD";
            this.ucVD.Size = new System.Drawing.Size(392, 262);
            this.ucVD.sMaChiNhanh = null;
            this.ucVD.TabIndex = 753;
            // 
            // ucSC4
            // 
            this.ucSC4.BackColor = System.Drawing.Color.White;
            this.ucSC4.idChungLoai = 0;
            this.ucSC4.idLoaiTS = 0;
            this.ucSC4.idNhomTS = 0;
            this.ucSC4.Location = new System.Drawing.Point(490, 550);
            this.ucSC4.Name = "ucSC4";
            this.ucSC4.Size = new System.Drawing.Size(392, 262);
            this.ucSC4.sMaChiNhanh = null;
            this.ucSC4.TabIndex = 758;
            // 
            // UCDT
            // 
            this.UCDT.BackColor = System.Drawing.Color.White;
            this.UCDT.idChungLoai = 0;
            this.UCDT.idLoaiTS = 0;
            this.UCDT.idNhomTS = 0;
            this.UCDT.Location = new System.Drawing.Point(12, 285);
            this.UCDT.Name = "UCDT";
            this.UCDT.Size = new System.Drawing.Size(392, 262);
            this.UCDT.sMaChiNhanh = null;
            this.UCDT.TabIndex = 756;
            // 
            // UCBONG
            // 
            this.UCBONG.BackColor = System.Drawing.Color.White;
            this.UCBONG.idChungLoai = 0;
            this.UCBONG.idLoaiTS = 0;
            this.UCBONG.idNhomTS = 0;
            this.UCBONG.Location = new System.Drawing.Point(490, 18);
            this.UCBONG.Name = "UCBONG";
            this.UCBONG.Size = new System.Drawing.Size(392, 262);
            this.UCBONG.sMaChiNhanh = null;
            this.UCBONG.TabIndex = 752;
            // 
            // UCSC1
            // 
            this.UCSC1.BackColor = System.Drawing.Color.White;
            this.UCSC1.idChungLoai = 0;
            this.UCSC1.idLoaiTS = 0;
            this.UCSC1.idNhomTS = 0;
            this.UCSC1.Location = new System.Drawing.Point(479, 285);
            this.UCSC1.Name = "UCSC1";
            this.UCSC1.Size = new System.Drawing.Size(392, 262);
            this.UCSC1.sMaChiNhanh = null;
            this.UCSC1.TabIndex = 755;
            // 
            // ucDBALL
            // 
            this.ucDBALL.BackColor = System.Drawing.Color.White;
            this.ucDBALL.idChungLoai = 0;
            this.ucDBALL.idLoaiTS = 0;
            this.ucDBALL.idNhomTS = 0;
            this.ucDBALL.Location = new System.Drawing.Point(6, 68);
            this.ucDBALL.Margin = new System.Windows.Forms.Padding(0);
            this.ucDBALL.Name = "ucDBALL";
            this.ucDBALL.Size = new System.Drawing.Size(377, 247);
            this.ucDBALL.sMaChiNhanh = null;
            this.ucDBALL.TabIndex = 0;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Loại tài sản";
            this.gridColumn4.FieldName = "TenLoai";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Tên chủng loại";
            this.gridColumn1.FieldName = "TenTaiSan";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Ký hiệu";
            this.gridColumn2.FieldName = "KyHieu";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // ucDashboard1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1490, 687);
            this.Controls.Add(this.chartControl1);
            this.Controls.Add(this.cbbNhomTS);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.chartBaoDuong);
            this.Controls.Add(this.chartTrangThai);
            this.Controls.Add(this.chartTinhTrang);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.ucDBALL);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbbLoaiTaiSan);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbbChungLoai);
            this.Name = "ucDashboard1";
            this.Load += new System.EventHandler(this.ucDashboard1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cbbChungLoai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSearchLookupEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbLoaiTaiSan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartTinhTrang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartTrangThai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartBaoDuong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbNhomTS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            this.ResumeLayout(false);

        }

        private SyneRel.Component.ucDashboardItem1 ucDBALL;
        private System.Windows.Forms.Label label2;
        private BELDEREX.Base.Controls.ucSearchLookupEdit cbbChungLoai;
        private DevExpress.XtraGrid.Views.Grid.GridView ucSearchLookupEdit1View;
        private System.Windows.Forms.Label label5;
        private BELDEREX.Base.Controls.ucSearchLookupEdit cbbLoaiTaiSan;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartTinhTrang;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartTrangThai;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartBaoDuong;
        private SyneRel.Component.ucDashboardItem1 UCBONG;
        private SyneRel.Component.ucDashboardItem1 ucVD;
        private SyneRel.Component.ucDashboardItem1 UCVT;
        private SyneRel.Component.ucDashboardItem1 UCPB1;
        private SyneRel.Component.ucDashboardItem1 UCSC2;
        private SyneRel.Component.ucDashboardItem1 UCSC3;
        private SyneRel.Component.ucDashboardItem1 ucSC4;
        private SyneRel.Component.ucDashboardItem1 UCDT;
        private SyneRel.Component.ucDashboardItem1 UCSC1;
        private SyneRel.Component.ucDashboardItem1 UCPB4;
        private SyneRel.Component.ucDashboardItem1 UCPB2;
        private SyneRel.Component.ucDashboardItem1 UCPB3;
        private SyneRel.Component.ucDashboardItem1 UCVPCT;
        private SyneRel.Component.ucDashboardItem1 UCTNGF;
        private SyneRel.Component.ucDashboardItem1 UCBAOBI;
        private SyneRel.Component.ucDashboardItem1 UCVN2;
        private SyneRel.Component.ucDashboardItem1 UCDH;
        private SyneRel.Component.ucDashboardItem1 UCVN1;
        private SyneRel.Component.ucDashboardItem1 UCTOT;
        private BELDEREX.Base.Controls.ucSearchLookupEdit cbbNhomTS;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraCharts.ChartControl chartControl1;
    }
}
