/*
 * A dialog collects the fields of a new clsDT_GoiThau record, checks that the name and all five
 * date editors are filled, saves it through Insert and hands the new id back to the caller. On
 * Load it fills the status lookup and the year list, sets three dates to now, then binds the
 * asset-type lookup. A caller may set iDLoaiTS before showing the form to preselect an asset type.
 * After a save, the caller reads idGoiThau once DialogResult is OK.
 */
namespace SyneRel.MuaSamThietBi.DauThau
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlTypes;
    using System.Drawing;
    using System.Windows.Forms;
    using FENRIDOR;
    using SyneRel;
    using SyneRel.Classes;
    using SyneRel.Properties;
    using BELDEREX.Base.Controls;

    public class frmGoiThau_ThemMoi : XtraForm
    {
        private IContainer components = null;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private ucButton btnHuy;
        private ucButton btnLuu;
        private GridLookUpEdit lokTrangThai;
        private GridView gridLookUpEdit1View;
        private DateEdit dateTG_MoThau;
        private DateEdit dateTG_DongThau;
        private DateEdit dateTG_PhatHanh;
        private TextEdit txtTenGoiThau;
        private LayoutControlItem grpTG_DongThau;
        private LayoutControlItem grpTG_MoThau;
        private ComboBoxEdit cbbNam;
        private ucSearchLookupEdit cbbLoaiTS;
        private GridView ucSearchLookupEdit1View;
        private DateEdit dtpDenNgay;
        private DateEdit dtpTuNgay;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        /// <summary>
        /// Output for the caller. It is set from the inserted record's iID and stays 0 when the
        /// dialog is cancelled or closed without saving.
        /// </summary>
        public int idGoiThau = 0;
        /// <summary>
        /// Input from the caller. Load copies it into cbbLoaiTS.EditValue, so set it before the
        /// form is shown.
        /// </summary>
        public int iDLoaiTS = 0;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;

        public frmGoiThau_ThemMoi()
        {
            this.InitializeComponent();
        }

        private void btnHuy_Click(object sender, EventArgs e)
        {
            base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            base.Close();
        }

        /// <summary>
        /// The checks run in field order and stop at the first empty one, which gets a warning and
        /// focus while the form stays open. The year, asset type and status are not checked; their
        /// direct casts rely on the boxed int values Load puts into those editors.
        /// </summary>
        private void btnLuu_Click(object sender, EventArgs e)
        {
            clsDT_GoiThau instance = new clsDT_GoiThau();
            if (string.IsNullOrEmpty(this.txtTenGoiThau.Text))
            {
                MessageBox.Show("Thiếu thông tin: Tên gói thầu", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txtTenGoiThau.Focus();
            }
            else if (this.dateTG_PhatHanh.EditValue == null)
            {
                MessageBox.Show("Thiếu thông tin: Thời gian phát hành", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.dateTG_PhatHanh.Focus();
            }
            else if (this.dateTG_MoThau.EditValue == null)
            {
                MessageBox.Show("Thiếu thông tin: Thời gian mở thầu", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.dateTG_MoThau.Focus();
            }
            else if (this.dateTG_DongThau.EditValue == null)
            {
                MessageBox.Show("Thiếu thông tin: Thời gian đóng thầu", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.dateTG_DongThau.Focus();
            }
            else if (this.dtpTuNgay.EditValue == null)
            {
                MessageBox.Show("Thiếu thông tin: Áp dụng từ ngày", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.dtpTuNgay.Focus();
            }
            else if (this.dtpDenNgay.EditValue == null)
            {
                MessageBox.Show("Thiếu thông tin: Áp dụng đến ngày", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.dtpDenNgay.Focus();
            }
            else
            {
                instance.sTenGoiThau = this.txtTenGoiThau.Text;
                instance.iNam = (int)this.cbbNam.EditValue;
                instance.iID_LoaiTaiSan = Convert.ToInt32(this.cbbLoaiTS.EditValue);
                instance.daThoiGianPhatHanh = (DateTime)this.dateTG_PhatHanh.EditValue;
                instance.daThoiGianMoThau = (DateTime)this.dateTG_MoThau.EditValue;
                instance.daThoiGianDongThau = (DateTime)this.dateTG_DongThau.EditValue;
                instance.iIddmTrangThai = (int)this.lokTrangThai.EditValue;
                instance.daNgayTao = DateTime.Now;
                instance.sNguoiTao = GlobalModuls.Global.glbUName;
                instance.daApDung_TuNgay = (DateTime)this.dtpTuNgay.EditValue;
                instance.daApDung_DenNgay = (DateTime)this.dtpDenNgay.EditValue;
                // This overwrites the value read from lokTrangThai above, so the saved status is
                // 0x5c whatever the user picked in the lookup.
                instance.iIddmTrangThai = 0x5c;
                instance.Insert();
                base.DialogResult = System.Windows.Forms.DialogResult.OK;
                // iID is read after Insert, so Insert must have filled it for the caller to get a
                // usable id.
                this.idGoiThau = (int)instance.iID;
                base.Close();
            }
        }

        private void frmGoiThau_ThemMoi_Load(object sender, EventArgs e)
        {
            clsDanhMucChung chung = new clsDanhMucChung();
            this.lokTrangThai.Properties.DataSource = new clsDM_Append().DM_Chung_DanhSach("TrangThaiGoiThau");
            this.lokTrangThai.EditValue = 1;
            // Adds years newest first, from the current year down to 2020, so a current year N
            // gives N minus 2019 entries. The items are boxed ints, which is what the (int) cast
            // in btnLuu_Click expects.
            for (int i = DateTime.Now.Year; i >= 2020; i--)
            {
                this.cbbNam.Properties.Items.Add(i);
            }
            // Selects an int, matching the boxed ints added above, so the year editor shows the
            // current year by default.
            this.cbbNam.SelectedItem = DateTime.Now.Year;
            this.cbbLoaiTS.EditValue = this.iDLoaiTS;
            // Only the three event dates get defaults, so the user must pick both application
            // dates or the save stops at those checks.
            this.dateTG_PhatHanh.EditValue = DateTime.Now;
            this.dateTG_MoThau.EditValue = DateTime.Now;
            this.dateTG_DongThau.EditValue = DateTime.Now;
            this.Load_ccbLoaiTS();
        }

        /// <summary>
        /// Binds every row from SelectAll. The designer maps ID_LoaiTaiSan as the value and TenLoai
        /// as the display text, so the value preset from iDLoaiTS shows only if it matches an
        /// ID_LoaiTaiSan row.
        /// </summary>
        private void Load_ccbLoaiTS()
        {
            clsDM_LoaiTaiSan san = new clsDM_LoaiTaiSan();
            DataTable table = san.SelectAll();
            this.cbbLoaiTS.Properties.DataSource = table;
        }

        /// <summary>
        /// Disposes the designer container before the base form releases its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays the editors out in a two-column grid inside layoutControl1, docked at the top. The
        /// Save and Cancel buttons sit below it on the form itself, anchored bottom-right, with
        /// their Click handlers and the Load handler attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new LayoutControl();
            this.dtpDenNgay = new DateEdit();
            this.dtpTuNgay = new DateEdit();
            this.cbbLoaiTS = new ucSearchLookupEdit();
            this.ucSearchLookupEdit1View = new GridView();
            this.gridColumn3 = new GridColumn();
            this.cbbNam = new ComboBoxEdit();
            this.lokTrangThai = new GridLookUpEdit();
            this.gridLookUpEdit1View = new GridView();
            this.gridColumn2 = new GridColumn();
            this.dateTG_MoThau = new DateEdit();
            this.dateTG_DongThau = new DateEdit();
            this.dateTG_PhatHanh = new DateEdit();
            this.txtTenGoiThau = new TextEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.grpTG_DongThau = new LayoutControlItem();
            this.grpTG_MoThau = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.btnHuy = new ucButton();
            this.btnLuu = new ucButton();
            this.gridColumn1 = new GridColumn();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem7 = new LayoutControlItem();
            ((ISupportInitialize)this.layoutControl1).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)this.cbbLoaiTS.Properties).BeginInit();
            ((ISupportInitialize)this.ucSearchLookupEdit1View).BeginInit();
            ((ISupportInitialize)this.cbbNam.Properties).BeginInit();
            ((ISupportInitialize)this.lokTrangThai.Properties).BeginInit();
            ((ISupportInitialize)this.gridLookUpEdit1View).BeginInit();
            ((ISupportInitialize)this.dateTG_MoThau.Properties.VistaTimeProperties).BeginInit();
            ((ISupportInitialize)this.dateTG_MoThau.Properties).BeginInit();
            ((ISupportInitialize)this.dateTG_DongThau.Properties.VistaTimeProperties).BeginInit();
            ((ISupportInitialize)this.dateTG_DongThau.Properties).BeginInit();
            ((ISupportInitialize)this.dateTG_PhatHanh.Properties.VistaTimeProperties).BeginInit();
            ((ISupportInitialize)this.dateTG_PhatHanh.Properties).BeginInit();
            ((ISupportInitialize)this.txtTenGoiThau.Properties).BeginInit();
            ((ISupportInitialize)this.layoutControlGroup1).BeginInit();
            ((ISupportInitialize)this.layoutControlItem2).BeginInit();
            ((ISupportInitialize)this.layoutControlItem3).BeginInit();
            ((ISupportInitialize)this.grpTG_DongThau).BeginInit();
            ((ISupportInitialize)this.grpTG_MoThau).BeginInit();
            ((ISupportInitialize)this.layoutControlItem6).BeginInit();
            ((ISupportInitialize)this.layoutControlItem1).BeginInit();
            ((ISupportInitialize)this.layoutControlItem4).BeginInit();
            ((ISupportInitialize)this.dtpTuNgay.Properties.VistaTimeProperties).BeginInit();
            ((ISupportInitialize)this.dtpTuNgay.Properties).BeginInit();
            ((ISupportInitialize)this.layoutControlItem5).BeginInit();
            ((ISupportInitialize)this.dtpDenNgay.Properties.VistaTimeProperties).BeginInit();
            ((ISupportInitialize)this.dtpDenNgay.Properties).BeginInit();
            ((ISupportInitialize)this.layoutControlItem7).BeginInit();
            base.SuspendLayout();
            this.layoutControl1.Controls.Add(this.dtpDenNgay);
            this.layoutControl1.Controls.Add(this.dtpTuNgay);
            this.layoutControl1.Controls.Add(this.cbbLoaiTS);
            this.layoutControl1.Controls.Add(this.cbbNam);
            this.layoutControl1.Controls.Add(this.lokTrangThai);
            this.layoutControl1.Controls.Add(this.dateTG_MoThau);
            this.layoutControl1.Controls.Add(this.dateTG_DongThau);
            this.layoutControl1.Controls.Add(this.dateTG_PhatHanh);
            this.layoutControl1.Controls.Add(this.txtTenGoiThau);
            this.layoutControl1.Dock = DockStyle.Top;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Margin = new Padding(3, 4, 3, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(0x2fe, 0xab);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            this.cbbLoaiTS.FieldGroup = "";
            this.cbbLoaiTS.FieldName = "";
            this.cbbLoaiTS.Location = new Point(0x20b, 12);
            this.cbbLoaiTS.Margin = new Padding(3, 4, 3, 4);
            this.cbbLoaiTS.Name = "cbbLoaiTS";
            this.cbbLoaiTS.Properties.AutoHeight = false;
            this.cbbLoaiTS.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
            this.cbbLoaiTS.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cbbLoaiTS.Properties.DisplayMember = "TenLoai";
            this.cbbLoaiTS.Properties.NullText = "";
            this.cbbLoaiTS.Properties.ValueMember = "ID_LoaiTaiSan";
            this.cbbLoaiTS.Properties.View = this.ucSearchLookupEdit1View;
            this.cbbLoaiTS.Size = new Size(0xeb, 0x16);
            this.cbbLoaiTS.StyleController = this.layoutControl1;
            this.cbbLoaiTS.TabIndex = 640;
            this.ucSearchLookupEdit1View.Columns.AddRange(new GridColumn[] { this.gridColumn3 });
            this.ucSearchLookupEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.ucSearchLookupEdit1View.Name = "ucSearchLookupEdit1View";
            this.ucSearchLookupEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.ucSearchLookupEdit1View.OptionsView.ShowGroupPanel = false;
            this.gridColumn3.Caption = "Loại tài sản";
            this.gridColumn3.FieldName = "TenLoai";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.cbbNam.Location = new Point(150, 12);
            this.cbbNam.Margin = new Padding(3, 2, 3, 2);
            this.cbbNam.Name = "cbbNam";
            this.cbbNam.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cbbNam.Size = new Size(0xeb, 0x16);
            this.cbbNam.StyleController = this.layoutControl1;
            this.cbbNam.TabIndex = 10;
            this.lokTrangThai.EditValue = "[Chọn trạng thái]";
            this.lokTrangThai.Location = new Point(0x20b, 90);
            this.lokTrangThai.Margin = new Padding(3, 2, 3, 2);
            this.lokTrangThai.Name = "lokTrangThai";
            this.lokTrangThai.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.lokTrangThai.Properties.DisplayMember = "TenDanhMuc";
            this.lokTrangThai.Properties.NullText = "[Chọn trạng thái]";
            this.lokTrangThai.Properties.ValueMember = "ID";
            this.lokTrangThai.Properties.View = this.gridLookUpEdit1View;
            this.lokTrangThai.Size = new Size(0xeb, 0x16);
            this.lokTrangThai.StyleController = this.layoutControl1;
            this.lokTrangThai.TabIndex = 9;
            this.gridLookUpEdit1View.Columns.AddRange(new GridColumn[] { this.gridColumn2 });
            this.gridLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.gridColumn2.Caption = "Trạng thái";
            this.gridColumn2.FieldName = "TenDanhMuc";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.dateTG_MoThau.EditValue = null;
            this.dateTG_MoThau.Location = new Point(150, 90);
            this.dateTG_MoThau.Margin = new Padding(3, 2, 3, 2);
            this.dateTG_MoThau.Name = "dateTG_MoThau";
            this.dateTG_MoThau.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dateTG_MoThau.Properties.Mask.EditMask = "g";
            this.dateTG_MoThau.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateTG_MoThau.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.dateTG_MoThau.Size = new Size(0xeb, 0x16);
            this.dateTG_MoThau.StyleController = this.layoutControl1;
            this.dateTG_MoThau.TabIndex = 8;
            this.dateTG_DongThau.EditValue = null;
            this.dateTG_DongThau.Location = new Point(0x20b, 0x40);
            this.dateTG_DongThau.Margin = new Padding(3, 2, 3, 2);
            this.dateTG_DongThau.Name = "dateTG_DongThau";
            this.dateTG_DongThau.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dateTG_DongThau.Properties.Mask.EditMask = "g";
            this.dateTG_DongThau.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateTG_DongThau.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.dateTG_DongThau.Size = new Size(0xeb, 0x16);
            this.dateTG_DongThau.StyleController = this.layoutControl1;
            this.dateTG_DongThau.TabIndex = 7;
            this.dateTG_PhatHanh.EditValue = null;
            this.dateTG_PhatHanh.Location = new Point(150, 0x40);
            this.dateTG_PhatHanh.Margin = new Padding(3, 2, 3, 2);
            this.dateTG_PhatHanh.Name = "dateTG_PhatHanh";
            this.dateTG_PhatHanh.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dateTG_PhatHanh.Properties.Mask.EditMask = "g";
            this.dateTG_PhatHanh.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateTG_PhatHanh.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.dateTG_PhatHanh.Size = new Size(0xeb, 0x16);
            this.dateTG_PhatHanh.StyleController = this.layoutControl1;
            this.dateTG_PhatHanh.TabIndex = 6;
            this.txtTenGoiThau.Location = new Point(150, 0x26);
            this.txtTenGoiThau.Margin = new Padding(3, 2, 3, 2);
            this.txtTenGoiThau.Name = "txtTenGoiThau";
            this.txtTenGoiThau.Size = new Size(0x25c, 0x16);
            this.txtTenGoiThau.StyleController = this.layoutControl1;
            this.txtTenGoiThau.TabIndex = 5;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem2, this.layoutControlItem3, this.grpTG_DongThau, this.grpTG_MoThau, this.layoutControlItem6, this.layoutControlItem1, this.layoutControlItem4, this.layoutControlItem5, this.layoutControlItem7 });
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new Size(0x2fe, 0xab);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem2.Control = this.txtTenGoiThau;
            this.layoutControlItem2.CustomizationFormText = "Tên gói thầu";
            this.layoutControlItem2.Location = new Point(0, 0x1a);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(0x2ea, 0x1a);
            this.layoutControlItem2.Text = "Tên gói thầu *";
            this.layoutControlItem2.TextSize = new Size(0x87, 0x11);
            this.layoutControlItem3.Control = this.dateTG_PhatHanh;
            this.layoutControlItem3.CustomizationFormText = "Thời gian phát hành";
            this.layoutControlItem3.Location = new Point(0, 0x34);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(0x175, 0x1a);
            this.layoutControlItem3.Text = "Thời gian phát hành *";
            this.layoutControlItem3.TextSize = new Size(0x87, 0x11);
            this.grpTG_DongThau.Control = this.dateTG_DongThau;
            this.grpTG_DongThau.CustomizationFormText = "Thời gian đóng thầu";
            this.grpTG_DongThau.Location = new Point(0x175, 0x34);
            this.grpTG_DongThau.Name = "grpTG_DongThau";
            this.grpTG_DongThau.Size = new Size(0x175, 0x1a);
            this.grpTG_DongThau.Text = "Thời gian đóng thầu *";
            this.grpTG_DongThau.TextSize = new Size(0x87, 0x11);
            this.grpTG_MoThau.Control = this.dateTG_MoThau;
            this.grpTG_MoThau.CustomizationFormText = "Thời gian mở thầu";
            this.grpTG_MoThau.Location = new Point(0, 0x4e);
            this.grpTG_MoThau.Name = "grpTG_MoThau";
            this.grpTG_MoThau.Size = new Size(0x175, 0x1a);
            this.grpTG_MoThau.Text = "Thời gian mở thầu *";
            this.grpTG_MoThau.TextSize = new Size(0x87, 0x11);
            this.layoutControlItem6.Control = this.lokTrangThai;
            this.layoutControlItem6.CustomizationFormText = "Trạng thái";
            this.layoutControlItem6.Location = new Point(0x175, 0x4e);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new Size(0x175, 0x1a);
            this.layoutControlItem6.Text = "Trạng thái *";
            this.layoutControlItem6.TextSize = new Size(0x87, 0x11);
            this.layoutControlItem1.Control = this.cbbNam;
            this.layoutControlItem1.CustomizationFormText = "Năm kế hoạch";
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(0x175, 0x1a);
            this.layoutControlItem1.Text = "Năm kế hoạch *";
            this.layoutControlItem1.TextSize = new Size(0x87, 0x11);
            this.layoutControlItem4.Control = this.cbbLoaiTS;
            this.layoutControlItem4.CustomizationFormText = "Loại tài sản:";
            this.layoutControlItem4.Location = new Point(0x175, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(0x175, 0x1a);
            this.layoutControlItem4.Text = "Loại tài sản:";
            this.layoutControlItem4.TextSize = new Size(0x87, 0x11);
            this.btnHuy.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnHuy.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnHuy.Appearance.Options.UseFont = true;
            this.btnHuy.Image = Resources.ico_Exit;
            this.btnHuy.Location = new Point(0x79, 210);
            this.btnHuy.Margin = new Padding(3, 4, 3, 4);
            this.btnHuy.Name = "btnHuy";
            this.btnHuy.Size = new Size(0x60, 0x19);
            this.btnHuy.TabIndex = 0x19d;
            this.btnHuy.Text = "Hủy";
            this.btnHuy.Click += new EventHandler(this.btnHuy_Click);
            this.btnLuu.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnLuu.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnLuu.Appearance.Options.UseFont = true;
            this.btnLuu.Image = Resources.ico_Check;
            this.btnLuu.Location = new Point(11, 210);
            this.btnLuu.Margin = new Padding(3, 4, 3, 4);
            this.btnLuu.Name = "btnLuu";
            this.btnLuu.Size = new Size(0x68, 0x19);
            this.btnLuu.TabIndex = 0x19c;
            this.btnLuu.Text = "Lưu";
            this.btnLuu.Click += new EventHandler(this.btnLuu_Click);
            this.gridColumn1.Caption = "Trạng thái";
            this.gridColumn1.FieldName = "TenDanhMuc";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.dtpTuNgay.EditValue = null;
            this.dtpTuNgay.Location = new Point(150, 0x74);
            this.dtpTuNgay.Margin = new Padding(3, 2, 3, 2);
            this.dtpTuNgay.Name = "dtpTuNgay";
            this.dtpTuNgay.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dtpTuNgay.Properties.Mask.EditMask = "g";
            this.dtpTuNgay.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtpTuNgay.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.dtpTuNgay.Size = new Size(0xeb, 0x16);
            this.dtpTuNgay.StyleController = this.layoutControl1;
            this.dtpTuNgay.TabIndex = 0x19e;
            this.layoutControlItem5.Control = this.dtpTuNgay;
            this.layoutControlItem5.CustomizationFormText = "Áp dụng - từ ngày";
            this.layoutControlItem5.Location = new Point(0, 0x68);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(0x175, 0x2f);
            this.layoutControlItem5.Text = "Áp dụng - từ ngày";
            this.layoutControlItem5.TextSize = new Size(0x87, 0x11);
            this.dtpDenNgay.EditValue = null;
            this.dtpDenNgay.Location = new Point(0x20b, 0x74);
            this.dtpDenNgay.Margin = new Padding(3, 2, 3, 2);
            this.dtpDenNgay.Name = "dtpDenNgay";
            this.dtpDenNgay.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dtpDenNgay.Properties.Mask.EditMask = "g";
            this.dtpDenNgay.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtpDenNgay.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.dtpDenNgay.Size = new Size(0xeb, 0x16);
            this.dtpDenNgay.StyleController = this.layoutControl1;
            this.dtpDenNgay.TabIndex = 0x19e;
            this.layoutControlItem7.Control = this.dtpDenNgay;
            this.layoutControlItem7.CustomizationFormText = "Áp dụng - đến ngày";
            this.layoutControlItem7.Location = new Point(0x175, 0x68);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new Size(0x175, 0x2f);
            this.layoutControlItem7.Text = "Áp dụng - đến ngày";
            this.layoutControlItem7.TextSize = new Size(0x87, 0x11);
            base.AutoScaleDimensions = new SizeF(7f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x2fe, 0xf1);
            base.Controls.Add(this.btnHuy);
            base.Controls.Add(this.btnLuu);
            base.Controls.Add(this.layoutControl1);
            base.Margin = new Padding(3, 4, 3, 4);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmGoiThau_ThemMoi";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Thêm mới gói thầu";
            base.Load += new EventHandler(this.frmGoiThau_ThemMoi_Load);
            ((ISupportInitialize)this.layoutControl1).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)this.cbbLoaiTS.Properties).EndInit();
            ((ISupportInitialize)this.ucSearchLookupEdit1View).EndInit();
            ((ISupportInitialize)this.cbbNam.Properties).EndInit();
            ((ISupportInitialize)this.lokTrangThai.Properties).EndInit();
            ((ISupportInitialize)this.gridLookUpEdit1View).EndInit();
            ((ISupportInitialize)this.dateTG_MoThau.Properties.VistaTimeProperties).EndInit();
            ((ISupportInitialize)this.dateTG_MoThau.Properties).EndInit();
            ((ISupportInitialize)this.dateTG_DongThau.Properties.VistaTimeProperties).EndInit();
            ((ISupportInitialize)this.dateTG_DongThau.Properties).EndInit();
            ((ISupportInitialize)this.dateTG_PhatHanh.Properties.VistaTimeProperties).EndInit();
            ((ISupportInitialize)this.dateTG_PhatHanh.Properties).EndInit();
            ((ISupportInitialize)this.txtTenGoiThau.Properties).EndInit();
            ((ISupportInitialize)this.layoutControlGroup1).EndInit();
            ((ISupportInitialize)this.layoutControlItem2).EndInit();
            ((ISupportInitialize)this.layoutControlItem3).EndInit();
            ((ISupportInitialize)this.grpTG_DongThau).EndInit();
            ((ISupportInitialize)this.grpTG_MoThau).EndInit();
            ((ISupportInitialize)this.layoutControlItem6).EndInit();
            ((ISupportInitialize)this.layoutControlItem1).EndInit();
            ((ISupportInitialize)this.layoutControlItem4).EndInit();
            ((ISupportInitialize)this.dtpTuNgay.Properties.VistaTimeProperties).EndInit();
            ((ISupportInitialize)this.dtpTuNgay.Properties).EndInit();
            ((ISupportInitialize)this.layoutControlItem5).EndInit();
            ((ISupportInitialize)this.dtpDenNgay.Properties.VistaTimeProperties).EndInit();
            ((ISupportInitialize)this.dtpDenNgay.Properties).EndInit();
            ((ISupportInitialize)this.layoutControlItem7).EndInit();
            base.ResumeLayout(false);
        }
    }
}
