/*
 * Shows the unit-price rows for one chosen year in a grid and stores each price or price-type edit
 * as soon as the cell edit ends. Picking a year, or pressing the load button, first rebuilds the
 * price-type lookup on its column and then rebinds the grid. The group-name text box is tied to
 * the grid as a filter.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BELDEREX.Base.Controls;
using BELDEREX.Base.Utils;

namespace SyneRel.DanhMuc
{
    public class frmDM_DonGia_DinhMuc : Form
    {
        private FlexGridFilterManager m_oFilter;
        private ComboBox cbbNam;
        private Label label1;
        private ucTextBox txtTenNhom;
        private Label label2;
        private DevExpress.XtraEditors.SimpleButton btnTaiDuLieu;
        private ucFlexGrid fg;
        private System.ComponentModel.IContainer components = null;

        #region Private Methods
        public frmDM_DonGia_DinhMuc()
        {
            InitializeComponent();

            m_oFilter = new FlexGridFilterManager(fg);
            m_oFilter.AddFilterControl(txtTenNhom);
        }


        private void frmDM_DonGia_DinhMuc_Load(object sender, EventArgs e)
        {
            #region Combobox Ngay - Quy - Nam
            // The list runs next year, this year, then the nine years before: with a working date
            // in year Y the items are Y+1, Y, Y-1 … Y-9, eleven in all.
            DateTime _ld_Now = GlobalModuls.Global.NgayLV();

            cbbNam.Tag = 0;
            cbbNam.Items.Add(_ld_Now.AddYears(1).Year);
            cbbNam.Items.Add(_ld_Now.Year);
            for (int i = 1; i < 10; i++)
            {
                cbbNam.Items.Add(_ld_Now.AddYears(-i).Year);
            }
            cbbNam.Tag = 1;
            // Index 1 is the current year, and setting it raises SelectedIndexChanged, which does
            // the first grid load.
            cbbNam.SelectedIndex = 1;
            #endregion
        }

        /// <summary>
        /// The lookup is reloaded before the rows are bound. The year comes from the combo's text,
        /// so that text must parse as an integer.
        /// </summary>
        private void Load_fg()
        {
            Load_DataMap_LoaiDG();
            clsDinhMucTS_DonGia oDanhSach = new clsDinhMucTS_DonGia();
            DataTable dt = oDanhSach.DanhSachDonGia(Convert.ToInt32(cbbNam.Text));

            fg.SetDataSource(dt, true);
        }

        private void cbbNam_SelectedIndexChanged(object sender, EventArgs e)
        {
            Load_fg();
        }
        #endregion

        #region Action
        private void btnTaiDuLieu_Click(object sender, EventArgs e)
        {
            Load_fg();
        }

        /// <summary>
        /// Maps ID_DMLoaiDonGia values to TenLoaiDonGia names in that column. Any exception is
        /// swallowed, so Load_fg still goes on to fetch and bind the rows.
        /// </summary>
        private void Load_DataMap_LoaiDG()
        {
            try
            {
                DataTable dt = new clsDT_HoSoDuThau().Select_LoaiDonGia();
                fg.Tag = 0;
                fg.BeginUpdate();
                fg.LoadDataMap("ID_DMLoaiDonGia", dt, "ID_DMLoaiDonGia", "TenLoaiDonGia", true);
                fg.Tag = 1;
                fg.EndUpdate();
            }
            catch
            {
            }
        }

        #endregion

        /// <summary>
        /// Each edit is written at once, keyed by the row's ID. DonGia saves the new price, and
        /// ID_DMLoaiDonGia saves the chosen type. Edits in other columns are not stored.
        /// </summary>
        private void fg_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (fg.Cols[e.Col].Name == "DonGia")
            {
                clsDinhMucTS_DonGia oDG = new clsDinhMucTS_DonGia();
                oDG.Update_DonGia(Convert.ToDouble(fg.GetData(e.Row, "DonGia")), fg.GetIntValue(e.Row, "ID"));

                new Alert().ShowSuccess("Đã lưu");
            }
            if (fg.Cols[e.Col].Name == "ID_DMLoaiDonGia")
            {
                clsDinhMucTS_DonGia oDG = new clsDinhMucTS_DonGia();
                oDG.Update_LoaiDonGia(Convert.ToDouble(fg.GetData(e.Row, "ID_DMLoaiDonGia")), fg.GetIntValue(e.Row, "ID"));

                new Alert().ShowSuccess("Đã lưu");
            }
        }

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDM_DonGia_DinhMuc));
            this.cbbNam = new ComboBox();
            this.label1 = new Label();
            this.txtTenNhom = new ucTextBox();
            this.label2 = new Label();
            this.btnTaiDuLieu = new DevExpress.XtraEditors.SimpleButton();
            this.fg = new ucFlexGrid();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenNhom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).BeginInit();
            this.SuspendLayout();
            // 
            // cbbNam
            // 
            this.cbbNam.FormattingEnabled = true;
            this.cbbNam.Location = new Point(2, 32);
            this.cbbNam.Margin = new Padding(4);
            this.cbbNam.Name = "cbbNam";
            this.cbbNam.Size = new Size(123, 24);
            this.cbbNam.TabIndex = 680;
            this.cbbNam.SelectedIndexChanged += new EventHandler(this.cbbNam_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.BackColor = Color.FromArgb(0, 177, 236);
            this.label1.BorderStyle = BorderStyle.FixedSingle;
            this.label1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(2, 3);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(123, 27);
            this.label1.TabIndex = 681;
            this.label1.Text = "Năm ";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txtTenNhom
            // 
            this.txtTenNhom.FieldGroup = "";
            this.txtTenNhom.FieldName = "";
            this.txtTenNhom.Location = new Point(128, 31);
            this.txtTenNhom.Margin = new Padding(4);
            this.txtTenNhom.Name = "txtTenNhom";
            this.txtTenNhom.Properties.AutoHeight = false;
            this.txtTenNhom.Properties.LookAndFeel.SkinName = "Office 2010 Silver";
            this.txtTenNhom.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtTenNhom.Properties.Name = "fProperties";
            this.txtTenNhom.Size = new Size(207, 25);
            this.txtTenNhom.TabIndex = 683;
            this.txtTenNhom.Tag = "TenNhomTS";
            // 
            // label2
            // 
            this.label2.BackColor = Color.FromArgb(0, 177, 236);
            this.label2.BorderStyle = BorderStyle.FixedSingle;
            this.label2.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(128, 3);
            this.label2.Margin = new Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(206, 27);
            this.label2.TabIndex = 682;
            this.label2.Text = "Tên nhóm";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnTaiDuLieu
            // 
            this.btnTaiDuLieu.Image = ((Image)(resources.GetObject("btnTaiDuLieu.Image")));
            this.btnTaiDuLieu.Location = new Point(339, 30);
            this.btnTaiDuLieu.Margin = new Padding(3, 2, 3, 2);
            this.btnTaiDuLieu.Name = "btnTaiDuLieu";
            this.btnTaiDuLieu.Size = new Size(104, 26);
            this.btnTaiDuLieu.TabIndex = 684;
            this.btnTaiDuLieu.Text = "Tải dữ liệu";
            this.btnTaiDuLieu.Click += new EventHandler(this.btnTaiDuLieu_Click);
            // 
            // fg
            // 
            this.fg.AllowFiltering = true;
            this.fg.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.fg.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.fg.ColumnInfo = resources.GetString("fg.ColumnInfo");
            this.fg.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.fg.Font = new Font("Tahoma", 8.25F);
            this.fg.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.fg.Location = new Point(2, 63);
            this.fg.Name = "fg";
            this.fg.Rows.Count = 1;
            this.fg.Rows.DefaultSize = 20;
            this.fg.Rows.MinSize = 18;
            this.fg.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.fg.Size = new Size(898, 536);
            this.fg.StyleInfo = resources.GetString("fg.StyleInfo");
            this.fg.TabIndex = 685;
            this.fg.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.fg_AfterEdit);
            // 
            // frmDM_DonGia_DinhMuc
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(902, 601);
            this.Controls.Add(this.fg);
            this.Controls.Add(this.btnTaiDuLieu);
            this.Controls.Add(this.txtTenNhom);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbbNam);
            this.Name = "frmDM_DonGia_DinhMuc";
            this.Text = "frmDM_DonGia_DinhMuc";
            this.Load += new EventHandler(this.frmDM_DonGia_DinhMuc_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtTenNhom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
