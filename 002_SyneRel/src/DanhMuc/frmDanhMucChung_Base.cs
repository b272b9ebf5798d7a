using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using BELDEREX.Base.Controls;
using BELDEREX.Base.Utils;

namespace SyneRel.DanhMuc
{
    /// <summary>
    /// Frame shared by the catalogue screens, worked as frmDM_KhachHang: the grid is read-only until
    /// Cập nhật, which swaps Cập nhật/Xóa for Lưu lại/Hủy; edited rows are marked in IsEdit and saved
    /// one by one; a trailing empty row (Insert adds more) takes a new item. Each screen names its
    /// columns and says how to list, save and delete a row. Filters go in pnLoc, left of Tải dữ liệu.
    /// </summary>
    public class frmDanhMucChung_Base : Form
    {
        protected ucFlexGrid fg;
        protected ucButton btnLoadDL, btnCapNhat, btnLuu, btnXoa, btnHuy;
        protected FlowLayoutPanel pnLoc;
        protected Panel pnNut;
        /// <summary>Name of a row, shown when deleting it.</summary>
        protected string sCotTen;
        /// <summary>Code typed by the user: unique, editable only on rows not yet saved.</summary>
        protected string sCotMa;
        /// <summary>Columns that must be filled before a row is saved; their captions are used in the message.</summary>
        protected string[] CotBatBuoc = new string[0];
        /// <summary>Columns, besides sCotMa, editable only on rows not yet saved.</summary>
        protected string[] CotChiDongMoi = new string[0];
        /// <summary>False where the screen has no new rows, or no delete.</summary>
        protected bool bThemDong = true, bXoa = true;
        private int soDongCu;

        public frmDanhMucChung_Base()
        {
            InitializeComponent();
            ThemCot("IsEdit", "", 0, typeof(bool), false).Visible = false;
        }

        protected Column ThemCot(string name, string caption, int width, Type type = null, bool edit = true)
        {
            Column c = ThemCot(fg, name, caption, width, type);
            c.AllowEditing = edit;
            return c;
        }

        /// <summary>Adds a labelled filter editor to pnLoc.</summary>
        protected T ThemBoLoc<T>(string label, T ctl, int width) where T : Control
        {
            pnLoc.Controls.Add(new Label { Text = label, AutoSize = true, Margin = new Padding(3, 9, 0, 0) });
            ctl.Width = width;
            ctl.Margin = new Padding(3, 5, 3, 0);
            pnLoc.Controls.Add(ctl);
            pnLoc.Controls.SetChildIndex(btnLoadDL, pnLoc.Controls.Count - 1);
            return ctl;
        }

        /// <summary>A branch look-up filled from the branch list (MaChiNhanh/TenChiNhanh), first branch chosen.</summary>
        protected ucSearchLookupEdit ThemLocChiNhanh()
        {
            ucSearchLookupEdit cbb = ThemBoLoc("Chi nhánh", new ucSearchLookupEdit { Name = "cbbChiNhanh" }, 180);
            cbb.Properties.DisplayMember = "TenChiNhanh";
            cbb.Properties.ValueMember = "MaChiNhanh";
            DataTable dt = new Classes.clsDM_ChiNhanh_Append().DanhSach();
            cbb.Properties.DataSource = dt;
            if (dt.Rows.Count > 0) cbb.EditValue = dt.Rows[0]["MaChiNhanh"];
            cbb.EditValueChanged += (s, e) => LoadDanhSach();
            return cbb;
        }

        /// <summary>A read-only side grid docked beside fg.</summary>
        protected ucFlexGrid ThemLuoiPhu(string name, DockStyle dock, int size)
        {
            ucFlexGrid g = new ucFlexGrid { Name = name, Dock = dock, Width = size, Height = size, AllowEditing = false };
            g.Font = fg.Font;
            g.Rows.Count = 1;
            g.Cols[0].Width = 20;
            g.SelectionMode = SelectionModeEnum.Row;
            Controls.Add(g);
            Controls.SetChildIndex(g, 1);
            return g;
        }

        protected static Column ThemCot(ucFlexGrid g, string name, string caption, int width, Type type = null)
        {
            Column c = g.Cols.Add();
            c.Name = name;
            c.Caption = caption;
            c.Width = width;
            if (type != null) c.DataType = type;
            return c;
        }

        protected virtual DataTable LayDanhSach() { return null; }
        protected virtual void LuuDong(int row) { }
        protected virtual void XoaDong(int row) { }
        /// <summary>Default values of a new row.</summary>
        protected virtual void MacDinh(int row) { }

        private void ThemDong()
        {
            fg.Rows.Insert(fg.Rows.Count);
            MacDinh(fg.Rows.Count - 1);
        }

        /// <summary>True for a row added on the screen and not yet saved.</summary>
        protected bool DongMoi(int row) { return row >= soDongCu; }

        protected string Chuoi(int row, string col) { return fg.GetDataDisplay(row, col).Trim(); }

        private void frmDanhMucChung_Base_Load(object sender, EventArgs e)
        {
            LockEdit(true);
            LoadDanhSach();
        }

        protected void LockEdit(bool block)
        {
            fg.AllowEditing = !block;
            btnLuu.Visible = btnHuy.Visible = !block;
            btnCapNhat.Visible = block;
            btnXoa.Visible = block && bXoa;
        }

        protected void LoadDanhSach()
        {
            DataTable dt = LayDanhSach();
            if (dt == null) { fg.Rows.Count = fg.Rows.Fixed; soDongCu = fg.Rows.Count; return; }
            fg.SetDataSource(dt, true);
            soDongCu = fg.Rows.Count;
            if (bThemDong) ThemDong();
        }

        /// <summary>The message of the innermost exception: the database's own text for a refused change.</summary>
        protected static string ThongBaoLoi(Exception ex)
        {
            while (ex.InnerException != null) ex = ex.InnerException;
            return ex.Message;
        }

        private void btnLoadDL_Click(object sender, EventArgs e) { LoadDanhSach(); }

        private void btnCapNhat_Click(object sender, EventArgs e) { LockEdit(false); }

        private void btnHuy_Click(object sender, EventArgs e)
        {
            LockEdit(true);
            LoadDanhSach();
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            fg.FinishEditing();
            for (int i = fg.Rows.Fixed; i < fg.Rows.Count; i++)
            {
                if (!fg.GetBoolValue(i, "IsEdit")) continue;
                foreach (string c in CotBatBuoc)
                {
                    if (Chuoi(i, c) != "") continue;
                    fg.Row = i;
                    MessageBox.Show("Mời nhập \"" + fg.Cols[c].Caption + "\" trước khi lưu!");
                    return;
                }
                if (sCotMa != null && DongMoi(i) && TrungMa(i))
                {
                    fg.Row = i;
                    MessageBox.Show(fg.Cols[sCotMa].Caption + " \"" + Chuoi(i, sCotMa) + "\" đã có, mời nhập mã khác!");
                    return;
                }
                try
                {
                    LuuDong(i);
                }
                catch (Exception ex)
                {
                    fg.Row = i;
                    BaseMessages.ShowErrorMessage(ThongBaoLoi(ex));
                    return;
                }
                fg[i, "IsEdit"] = false;
            }
            LoadDanhSach();
            LockEdit(true);
            new Alert().ShowSuccess("Đã lưu thay đổi thành công.");
        }

        private bool TrungMa(int row)
        {
            for (int i = fg.Rows.Fixed; i < fg.Rows.Count; i++)
                if (i != row && string.Equals(Chuoi(i, sCotMa), Chuoi(row, sCotMa), StringComparison.OrdinalIgnoreCase)) return true;
            return false;
        }

        private void btnXoa_Click(object sender, EventArgs e)
        {
            int r = fg.Row;
            if (r < fg.Rows.Fixed || DongMoi(r))
            {
                MessageBox.Show("Mời chọn dòng cần xóa!");
                return;
            }
            if (MessageBox.Show("Xác nhận xóa \"" + (sCotTen == null ? "" : Chuoi(r, sCotTen)) + "\"?", "Cảnh báo",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
            try
            {
                XoaDong(r);
            }
            catch (Exception ex)
            {
                BaseMessages.ShowErrorMessage(ThongBaoLoi(ex));
                return;
            }
            LoadDanhSach();
            new Alert().ShowSuccess("Đã xóa thành công.");
        }

        private void fg_BeforeEdit(object sender, RowColEventArgs e)
        {
            string n = fg.Cols[e.Col].Name;
            if (!DongMoi(e.Row) && (n == sCotMa || Array.IndexOf(CotChiDongMoi, n) >= 0)) e.Cancel = true;
        }

        private void fg_AfterEdit(object sender, RowColEventArgs e)
        {
            fg[e.Row, "IsEdit"] = true;
        }

        private void fg_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert && fg.AllowEditing && bThemDong) ThemDong();
        }

        protected ucButton NewButton(string name, string text, Image image, int x, EventHandler click)
        {
            ucButton b = new ucButton();
            b.Appearance.Font = new Font("Tahoma", 8.25F);
            b.Appearance.Options.UseFont = true;
            b.Image = image;
            b.Location = new Point(x, 4);
            b.Name = name;
            b.Size = new Size(92, 22);
            b.Text = text;
            b.Click += click;
            return b;
        }

        private void InitializeComponent()
        {
            this.fg = new ucFlexGrid();
            this.pnLoc = new FlowLayoutPanel();
            this.pnNut = new Panel();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).BeginInit();
            this.SuspendLayout();
            // 
            // pnLoc
            // 
            this.pnLoc.Dock = DockStyle.Top;
            this.pnLoc.Height = 34;
            this.pnLoc.Name = "pnLoc";
            this.btnLoadDL = NewButton("btnLoadDL", "&Tải dữ liệu", SyneRel.Properties.Resources.ico_Update, 0, this.btnLoadDL_Click);
            this.btnLoadDL.Margin = new Padding(6, 5, 3, 0);
            this.pnLoc.Controls.Add(this.btnLoadDL);
            // 
            // fg
            // 
            this.fg.AllowFiltering = true;
            this.fg.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.fg.Dock = DockStyle.Fill;
            this.fg.FocusRect = FocusRectEnum.Heavy;
            this.fg.Font = new Font("Tahoma", 8.25F);
            this.fg.KeyActionTab = KeyActionEnum.MoveAcross;
            this.fg.Name = "fg";
            this.fg.Rows.Count = 1;
            this.fg.Cols[0].Width = 20;
            this.fg.Rows.DefaultSize = 20;
            this.fg.SelectionMode = SelectionModeEnum.Row;
            this.fg.BeforeEdit += new RowColEventHandler(this.fg_BeforeEdit);
            this.fg.AfterEdit += new RowColEventHandler(this.fg_AfterEdit);
            this.fg.KeyUp += new KeyEventHandler(this.fg_KeyUp);
            // 
            // pnNut: Lưu lại/Hủy sit where Cập nhật/Xóa are.
            // 
            this.btnCapNhat = NewButton("btnCapNhat", "&Cập nhật", SyneRel.Properties.Resources.ico_Update, 2, this.btnCapNhat_Click);
            this.btnLuu = NewButton("btnLuu", "&Lưu lại", SyneRel.Properties.Resources.ico_Save, 2, this.btnLuu_Click);
            this.btnXoa = NewButton("btnXoa", "&Xóa", SyneRel.Properties.Resources.ico_Delete, 96, this.btnXoa_Click);
            this.btnHuy = NewButton("btnHuy", "&Hủy", SyneRel.Properties.Resources.ico_Back, 96, this.btnHuy_Click);
            this.pnNut.Controls.AddRange(new Control[] { this.btnCapNhat, this.btnLuu, this.btnXoa, this.btnHuy });
            this.pnNut.Dock = DockStyle.Bottom;
            this.pnNut.Height = 30;
            this.pnNut.Name = "pnNut";
            // 
            // frmDanhMucChung_Base
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(760, 500);
            this.Controls.Add(this.fg);
            this.Controls.Add(this.pnLoc);
            this.Controls.Add(this.pnNut);
            this.Name = "frmDanhMucChung_Base";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.frmDanhMucChung_Base_Load);
            ((System.ComponentModel.ISupportInitialize)(this.fg)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
