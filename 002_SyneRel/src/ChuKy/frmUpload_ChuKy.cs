/*
 * Windows Forms screen that lists login accounts in a grid, filters them by search text, and
 * shows, uploads or deletes a stored signature image for the chosen account. Loading the form
 * fills the grid from clsChuKy.DanhSachTaiKhoan. Each later action reads the TenDangNhap value of
 * the selected row and hands it to a new clsChuKy instance. The picture box is the only display
 * state the handlers share: a row click loads the stored image, an upload shows the chosen file,
 * and a delete clears it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyneRel.Classes.ChuKy;
using C1.Win.C1FlexGrid;
using System.IO;

namespace SyneRel.ChuKy
{
    public class frmUpload_ChuKy : Form
    {
        private GroupBox grpTaiKhoan;
        internal BELDEREX.Base.Controls.ucFlexGrid fg;
        private PictureBox pictureBox1;
        private BELDEREX.Base.Controls.ucLabel ucLabel1;
        private Button cmdUpload;
        private Button cmdXoa;
        private BELDEREX.Base.Controls.ucTextBox txtSearch;
        private System.ComponentModel.IContainer components = null;

        public frmUpload_ChuKy()
        {
            InitializeComponent();
        }

        private void LoadFg()
        {
            // Tag stays 0 while the data source is replaced and returns to 1 once the grid is
            // refilled.
            fg.Tag = 0;
            fg.BeginUpdate();
            clsChuKy obj = new clsChuKy();
            System.Data.DataTable dt = obj.DanhSachTaiKhoan();
            fg.SetDataSource(dt);
            // Row -1 leaves no row selected after binding, so the upload and delete guards return
            // until the user picks a row.
            fg.Row = -1;
            fg.EndUpdate();
            fg.Tag = 1;
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            fg.Filter("TenDangNhap", "TenDayDu", txtSearch.Text.Trim());
        }

        private void frmUpload_ChuKy_Load(object sender, EventArgs e)
        {
            LoadFg();
        }

        private void cmdXoa_Click(object sender, EventArgs e)
        {
            // Any fg.Row below the fixed header rows, including -1, means nothing is selected.
            if (fg.Row < fg.Rows.Fixed)
                return;
            if (fg.RowSel > 0)
            {
                string TenDangNhap = fg.Rows[fg.RowSel]["TenDangNhap"].ToString();
                clsChuKy obj = new clsChuKy();
                obj.DeleteChuKy(TenDangNhap);
                MessageBox.Show("Xóa chữ ký thành công");
                // Only the preview is cleared; the grid is not reloaded after the delete.
                pictureBox1.Image = null;
            }
        }

        private void cmdUpload_Click(object sender, EventArgs e)
        {
            if (fg.Row < fg.Rows.Fixed)
                return;
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Image Files(*.BMP;*.JPG;*.GIF;*.PNG)|*.BMP;*.JPG;*.GIF;*.PNG";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string TenDangNhap = fg.Rows[fg.RowSel]["TenDangNhap"].ToString();
                // The whole file goes to the database as raw bytes, with no resizing or format
                // conversion here.
                Byte[] chuky = File.ReadAllBytes(openFileDialog.FileName);
                clsChuKy obj = new clsChuKy();
                obj.InsertSignatureImage(TenDangNhap, chuky);
                MessageBox.Show("Upload chữ ký thành công");
                pictureBox1.Image = Image.FromFile(openFileDialog.FileName);
            }
        }

        private void fg_Click(object sender, EventArgs e)
        {
            if (fg.RowSel > 0)
            {
                string tendangnhap = fg.Rows[fg.RowSel]["TenDangNhap"].ToString();
                string tendayudangnhap = fg.GetDataDisplay(fg.Row, "TenDayDu");
                try
                {
                    clsChuKy obj = new clsChuKy();
                    // An empty result table throws on Rows[0], and a database null fails the
                    // byte[] cast; the catch below treats both as an account with no signature.
                    Byte[] chuky1 = (Byte[])obj.GetSignatureImageByTenDangNhap(tendangnhap).Rows[0][0];
                    if (chuky1 != null)
                    {
                        using (var ms = new MemoryStream(chuky1))
                        using (var img = Image.FromStream(ms))
                        {
                            // Copying into a new Bitmap lets the stream and the decoded image be
                            // disposed, because an Image made by FromStream needs its stream kept
                            // open.
                            pictureBox1.Image = new Bitmap(img);
                        }
                    }
                }
                catch (Exception)
                {
                    // Any failure, whether from the query or from decoding, is reported as a
                    // missing signature using the TenDayDu display text.
                    pictureBox1.Image = null;
                    MessageBox.Show("\"" + tendayudangnhap + "\" chưa có chữ ký!!!");
                }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUpload_ChuKy));
            this.grpTaiKhoan = new GroupBox();
            this.txtSearch = new BELDEREX.Base.Controls.ucTextBox();
            this.fg = new BELDEREX.Base.Controls.ucFlexGrid();
            this.pictureBox1 = new PictureBox();
            this.ucLabel1 = new BELDEREX.Base.Controls.ucLabel();
            this.cmdUpload = new Button();
            this.cmdXoa = new Button();
            this.grpTaiKhoan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpTaiKhoan
            // 
            this.grpTaiKhoan.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.grpTaiKhoan.Controls.Add(this.txtSearch);
            this.grpTaiKhoan.Controls.Add(this.fg);
            this.grpTaiKhoan.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.grpTaiKhoan.ForeColor = SystemColors.ControlText;
            this.grpTaiKhoan.Location = new Point(2, 4);
            this.grpTaiKhoan.Name = "grpTaiKhoan";
            this.grpTaiKhoan.Size = new Size(778, 352);
            this.grpTaiKhoan.TabIndex = 3;
            this.grpTaiKhoan.TabStop = false;
            this.grpTaiKhoan.Text = "Danh sách tài khoản đăng nhập";
            // 
            // txtSearch
            // 
            this.txtSearch.FieldGroup = "";
            this.txtSearch.FieldName = "";
            this.txtSearch.Location = new Point(3, 17);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Properties.AutoHeight = false;
            this.txtSearch.Properties.LookAndFeel.SkinName = "Office 2010 Silver";
            this.txtSearch.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtSearch.Properties.Name = "fProperties";
            this.txtSearch.Size = new Size(236, 21);
            this.txtSearch.TabIndex = 46;
            this.txtSearch.Tag = "TenDangNhap";
            this.txtSearch.TextChanged += new EventHandler(this.txtSearch_TextChanged);
            // 
            // fg
            // 
            this.fg.AllowDragging = AllowDraggingEnum.None;
            this.fg.AllowEditing = false;
            this.fg.AllowFiltering = true;
            this.fg.AllowSorting = AllowSortingEnum.None;
            this.fg.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.fg.BackColor = Color.White;
            this.fg.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.fg.ColumnInfo = resources.GetString("fg.ColumnInfo");
            this.fg.ExtendLastCol = true;
            this.fg.FocusRect = FocusRectEnum.Heavy;
            this.fg.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.fg.KeyActionEnter = KeyActionEnum.None;
            this.fg.KeyActionTab = KeyActionEnum.MoveAcross;
            this.fg.Location = new Point(3, 42);
            this.fg.Name = "fg";
            this.fg.Rows.Count = 1;
            this.fg.Rows.DefaultSize = 18;
            this.fg.Rows.MinSize = 19;
            this.fg.SelectionMode = SelectionModeEnum.Row;
            this.fg.Size = new Size(772, 302);
            this.fg.StyleInfo = resources.GetString("fg.StyleInfo");
            this.fg.TabIndex = 45;
            this.fg.Click += new EventHandler(this.fg_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pictureBox1.BackColor = Color.White;
            this.pictureBox1.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox1.Location = new Point(2, 382);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(275, 164);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // ucLabel1
            // 
            this.ucLabel1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.ucLabel1.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel1.FieldGroup = "";
            this.ucLabel1.FieldName = "";
            this.ucLabel1.Location = new Point(5, 362);
            this.ucLabel1.Name = "ucLabel1";
            this.ucLabel1.Size = new Size(39, 13);
            this.ucLabel1.TabIndex = 5;
            this.ucLabel1.Text = "Chữ ký";
            // 
            // cmdUpload
            // 
            this.cmdUpload.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.cmdUpload.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmdUpload.ImageAlign = ContentAlignment.MiddleLeft;
            this.cmdUpload.Location = new Point(304, 381);
            this.cmdUpload.Name = "cmdUpload";
            this.cmdUpload.Size = new Size(90, 24);
            this.cmdUpload.TabIndex = 420;
            this.cmdUpload.Text = "    &Upload";
            this.cmdUpload.UseVisualStyleBackColor = true;
            this.cmdUpload.Click += new EventHandler(this.cmdUpload_Click);
            // 
            // cmdXoa
            // 
            this.cmdXoa.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.cmdXoa.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmdXoa.ImageAlign = ContentAlignment.MiddleLeft;
            this.cmdXoa.Location = new Point(400, 381);
            this.cmdXoa.Name = "cmdXoa";
            this.cmdXoa.Size = new Size(90, 24);
            this.cmdXoa.TabIndex = 421;
            this.cmdXoa.Text = "    &Xóa";
            this.cmdXoa.UseVisualStyleBackColor = true;
            this.cmdXoa.Click += new EventHandler(this.cmdXoa_Click);
            // 
            // frmUpload_ChuKy
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            this.ClientSize = new Size(784, 557);
            this.Controls.Add(this.cmdUpload);
            this.Controls.Add(this.cmdXoa);
            this.Controls.Add(this.ucLabel1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.grpTaiKhoan);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.Name = "frmUpload_ChuKy";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Upload chữ ký";
            this.Load += new EventHandler(this.frmUpload_ChuKy_Load);
            this.grpTaiKhoan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
