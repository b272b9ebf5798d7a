/*
 * Lists customers in a grid and switches between a read-only mode and an edit mode where rows can
 * be added, changed and saved. Every load ends with one blank row for a new entry, and Insert adds
 * more. Each edited cell marks its row in the IsEdit column. Saving writes only marked rows, then
 * reloads and locks the grid again. Deleting asks for confirmation and then reloads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using SyneRel.Classes.DanhMuc;
using BELDEREX.Base;
using BELDEREX.Base.Controls;
using System.Data;

namespace SyneRel.DanhMuc
{
    public class frmDM_KhachHang : Form
    {
        private ucButton btnLoadDL;
        private ucFlexGrid fg;
        private ucButton btnCapNhat;
        private ucButton btnLuu;
        private ucButton btnXoa;
        private ucButton btnHuy;
        private System.ComponentModel.IContainer components = null;

        public frmDM_KhachHang()
        {
            InitializeComponent();

            // Each button is checked against a function code. Save and cancel share the edit
            // button's code, and delete has its own.
            ComponentAppend.KiemTraChucNang(btnCapNhat, 353);
            ComponentAppend.KiemTraChucNang(btnLuu, 353);
            ComponentAppend.KiemTraChucNang(btnHuy, 353);
            ComponentAppend.KiemTraChucNang(btnXoa, 354);
        }
        private void frmDM_KhachHang_Load(object sender, EventArgs e)
        {
            // The form opens locked, so the grid stays read-only until the edit button is pressed.
            LockEdit(true);
            LoadDanhSach();
        }
        /// <summary>
        /// Khóa sửa 
        /// </summary>
        /// <param name="block"></param>
        private void LockEdit(bool block)
        {
            // Edit and save sit at the same position, as do delete and cancel, so each mode shows
            // one button of each pair.
            fg.AllowEditing = !block;
            btnLuu.Visible = btnHuy.Visible = !block;
            btnCapNhat.Visible = btnXoa.Visible = block;
        }
        #region Drirect functions
        /// <summary>
        /// Load danh sách khách hàng
        /// </summary>
        private void LoadDanhSach()
        {
            clsDM_KhachHang oTinh = new clsDM_KhachHang();
            DataTable dt = oTinh.DM_KhachHang_DanhSach();
            fg.SetDataSource(dt, true);            
            // Appends an empty row after the bound data as the place to type a new customer.
            fg.Rows.Insert(fg.Rows.Count);
        }
        #endregion

        #region Action
        
        private void btnCapNhat_Click(object sender, EventArgs e)
        {
            LockEdit(false);
        }
        private void btnHuy_Click(object sender, EventArgs e)
        {
            // Only changes the mode. Edited values and IsEdit marks stay in the grid until the
            // next reload.
            LockEdit(true);
        }
        private void btnLoadDL_Click(object sender, EventArgs e)
        {
            LoadDanhSach();
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            clsDM_KhachHang oTinh = new clsDM_KhachHang();

            // Rows start after the fixed header rows. For each marked row, the ID, full name and
            // short name go to the add-or-update call.
            for (int i = fg.Rows.Fixed; i < fg.Rows.Count; i++)
            {
                if (fg.GetBoolValue(i, "IsEdit") )
                {
                    // An edited row with no full name stops the loop. Rows above it are already
                    // saved and unmarked, so saving again does not add them twice.
                    if (fg.GetDataDisplay(i, "TenDayDu") == "")
                    {
                        MessageBox.Show("Mời thêm khách hàng trước khi lưu!!!");                        
                        return;
                    }                        

                    int IDKH = fg.GetIntValue(i, "ID_KhachHang");
                    string TenDayDu = fg.GetDataDisplay(i, "TenDayDu");
                    string TenVietTat = fg.GetDataDisplay(i, "TenVietTat");
                    oTinh.DM_KhachHang_ThemSua(IDKH, TenDayDu, TenVietTat);
                    fg[i, "IsEdit"] = false;
                }
            }
            // Reloading replaces all rows, which clears every IsEdit mark and appends a fresh
            // blank row.
            LoadDanhSach();
            LockEdit(true);      

        }

        private void btnXoa_Click(object sender, EventArgs e)
        {
            // fg.Row is -1 when no row is selected. The list is reloaded after the dialog
            // whichever answer is given.
            if (fg.Row > -1)
            {
                DialogResult rs = MessageBox.Show("Xác nhận xóa khách hàng \"" + fg.GetDataDisplay(fg.Row, "TenDayDu") + "\"", "Cảnh báo",
                       MessageBoxButtons.YesNo,
                       MessageBoxIcon.Warning);
                if (rs == DialogResult.Yes)
                {
                    clsDM_KhachHang oTinh = new clsDM_KhachHang();
                    oTinh.DM_KhachHang_Delete(fg.GetIntValue(fg.Row, "ID_KhachHang"));
                }
            }
            LoadDanhSach();
        }

        #endregion

        private void fg_KeyUp(object sender, KeyEventArgs e)
        {
            // Insert appends a blank row at the end of the grid, not at the cursor.
            if (e.KeyCode==Keys.Insert)
            {
                fg.Rows.Insert(fg.Rows.Count);
            }
        }

        private void fg_AfterEdit(object sender, RowColEventArgs e)
        {
            // A committed cell edit marks its row, and only marked rows are written by
            // btnLuu_Click.
            fg[e.Row, "IsEdit"] = true;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDM_KhachHang));
            this.fg = new ucFlexGrid();
            this.btnLoadDL = new ucButton();
            this.btnCapNhat = new ucButton();
            this.btnLuu = new ucButton();
            this.btnXoa = new ucButton();
            this.btnHuy = new ucButton();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).BeginInit();
            this.SuspendLayout();
            // 
            // fg
            // 
            this.fg.AllowFiltering = true;
            this.fg.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.fg.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.fg.ColumnInfo = resources.GetString("fg.ColumnInfo");
            this.fg.FocusRect = FocusRectEnum.Heavy;
            this.fg.Font = new Font("Tahoma", 8.25F);
            this.fg.KeyActionTab = KeyActionEnum.MoveAcross;
            this.fg.Location = new Point(-1, 37);
            this.fg.Name = "fg";
            this.fg.Rows.Count = 1;
            this.fg.Rows.DefaultSize = 20;
            this.fg.Rows.MinSize = 18;
            this.fg.SelectionMode = SelectionModeEnum.Row;
            this.fg.Size = new Size(477, 425);
            this.fg.StyleInfo = resources.GetString("fg.StyleInfo");
            this.fg.TabIndex = 550;
            this.fg.AfterEdit += new RowColEventHandler(this.fg_AfterEdit);
            this.fg.KeyUp += new KeyEventHandler(this.fg_KeyUp);
            // 
            // btnLoadDL
            // 
            this.btnLoadDL.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnLoadDL.Appearance.Options.UseFont = true;
            this.btnLoadDL.Image = SyneRel.Properties.Resources.ico_Update;
            this.btnLoadDL.Location = new Point(10, 6);
            this.btnLoadDL.Name = "btnLoadDL";
            this.btnLoadDL.Size = new Size(92, 22);
            this.btnLoadDL.TabIndex = 555;
            this.btnLoadDL.Text = "&Tải dữ liệu";
            this.btnLoadDL.Click += new EventHandler(this.btnLoadDL_Click);
            // 
            // btnCapNhat
            // 
            this.btnCapNhat.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnCapNhat.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnCapNhat.Appearance.Options.UseFont = true;
            this.btnCapNhat.Image = SyneRel.Properties.Resources.ico_Update;
            this.btnCapNhat.Location = new Point(2, 468);
            this.btnCapNhat.Name = "btnCapNhat";
            this.btnCapNhat.Size = new Size(92, 22);
            this.btnCapNhat.TabIndex = 552;
            this.btnCapNhat.Text = "&Cập nhật";
            this.btnCapNhat.Click += new EventHandler(this.btnCapNhat_Click);
            // 
            // btnLuu
            // 
            this.btnLuu.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnLuu.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnLuu.Appearance.Options.UseFont = true;
            this.btnLuu.Image = SyneRel.Properties.Resources.ico_Save;
            this.btnLuu.Location = new Point(2, 468);
            this.btnLuu.Name = "btnLuu";
            this.btnLuu.Size = new Size(92, 22);
            this.btnLuu.TabIndex = 551;
            this.btnLuu.Text = "&Lưu lại";
            this.btnLuu.Click += new EventHandler(this.btnLuu_Click);
            // 
            // btnXoa
            // 
            this.btnXoa.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnXoa.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnXoa.Appearance.Options.UseFont = true;
            this.btnXoa.Image = SyneRel.Properties.Resources.ico_Delete;
            this.btnXoa.Location = new Point(96, 468);
            this.btnXoa.Name = "btnXoa";
            this.btnXoa.Size = new Size(92, 22);
            this.btnXoa.TabIndex = 554;
            this.btnXoa.Text = "&Xóa";
            this.btnXoa.Click += new EventHandler(this.btnXoa_Click);
            // 
            // btnHuy
            // 
            this.btnHuy.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnHuy.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnHuy.Appearance.Options.UseFont = true;
            this.btnHuy.Image = SyneRel.Properties.Resources.ico_Back;
            this.btnHuy.Location = new Point(96, 468);
            this.btnHuy.Name = "btnHuy";
            this.btnHuy.Size = new Size(92, 22);
            this.btnHuy.TabIndex = 553;
            this.btnHuy.Text = "&Hủy";
            this.btnHuy.Click += new EventHandler(this.btnHuy_Click);
            // 
            // frmDM_KhachHang
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(475, 496);
            this.Controls.Add(this.btnLoadDL);
            this.Controls.Add(this.fg);
            this.Controls.Add(this.btnCapNhat);
            this.Controls.Add(this.btnLuu);
            this.Controls.Add(this.btnXoa);
            this.Controls.Add(this.btnHuy);
            this.Name = "frmDM_KhachHang";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Khách hàng";
            this.Load += new EventHandler(this.frmDM_KhachHang_Load);
            ((System.ComponentModel.ISupportInitialize)(this.fg)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
