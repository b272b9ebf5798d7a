/*
 * Lets an administrator give login accounts access to branches. The left grid lists accounts and
 * the right grid lists branches, each with two boolean flags, Shows and CheckShow. Picking an
 * account row fills those flags from its saved assignments. Save deletes that account's
 * assignments and inserts one row per flagged branch in a single transaction. The account grid's
 * Tag acts as a loading flag: while it is "0", row changes do not trigger a detail load.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace HeThong.Forms.PhanQuyen
{
    public class frmPhanQuyen_ChiNhanh : Form
    {
        internal BELDEREX.Base.Controls.ucFlexGrid ucFlexGrid_TenDangNhap;
        private System.Windows.Forms.Button btnSave;
        internal System.Windows.Forms.Panel pnlTenDangNhap;
        internal System.Windows.Forms.Label lblTenDangNhap;
        internal System.Windows.Forms.Button btnClose;
        internal System.Windows.Forms.TextBox txtFindFee;
        internal System.Windows.Forms.Label lblTieuDe;
        internal System.Windows.Forms.Panel pnlChiNhanh;
        internal System.Windows.Forms.Label lblChiNhanh;
        internal System.Windows.Forms.GroupBox grpChiNhanh;
        internal BELDEREX.Base.Controls.ucFlexGrid ucFlexGrid_ChiNhanh;
        internal System.Windows.Forms.GroupBox grpTenDangNhap;
        private System.ComponentModel.IContainer components = null;

        public frmPhanQuyen_ChiNhanh()
        {
            InitializeComponent();
        }

        private void frmPhanQuyen_ChiNhanh_Load(object sender, EventArgs e)
        {
            // Accounts load first, but no branch detail is loaded here: Load_Data ends with no row
            // selected, so branch flags stay false until the user picks an account.
            Load_Data();     Load_ChiNhanh();
        }


        private void Load_Data()
        {
            // Tag 0 makes the row-change handler ignore cursor moves caused by clearing and
            // rebinding the grid.
            ucFlexGrid_TenDangNhap.Tag = 0;
            ucFlexGrid_TenDangNhap.BeginUpdate();
            // Setting Count to Fixed drops every data row and keeps only the header rows.
            ucFlexGrid_TenDangNhap.Rows.Count = ucFlexGrid_TenDangNhap.Rows.Fixed;
            //Đổ dữ liệu vào lưới
            FENRIDOR.clsTAIKHOANDANGNHAP_HETHONG clsDangNhap = new FENRIDOR.clsTAIKHOANDANGNHAP_HETHONG();
            DataTable dt = clsDangNhap.Select_FullThongTin();
            ucFlexGrid_TenDangNhap.SetDataSource(dt);

            // Row -1 leaves no account selected, so Save warns until the user clicks one. Tag goes
            // back to 1 only after that, so the reset itself never calls Data_ChiTiet.
            ucFlexGrid_TenDangNhap.Row = -1;     ucFlexGrid_TenDangNhap.EndUpdate(); ucFlexGrid_TenDangNhap.Tag = 1; ucFlexGrid_TenDangNhap.AutoSizeRows();
        }

        private void Load_ChiNhanh()
        {
            ucFlexGrid_ChiNhanh.Tag = 0;
            ucFlexGrid_ChiNhanh.Rows.Count = ucFlexGrid_ChiNhanh.Rows.Fixed;

            System.Data.SqlClient.SqlConnection dbCon = new System.Data.SqlClient.SqlConnection();
            dbCon.ConnectionString = GlobalModuls.Global.glbConnectToDatabase_FENRIDOR;
            dbCon.Open();
            System.Data.SqlClient.SqlCommand dbCmd = new System.Data.SqlClient.SqlCommand();
            dbCmd.Connection = dbCon;
            dbCmd.CommandType = CommandType.StoredProcedure;
            dbCmd.CommandText = "spu_MaChiNhanh_Select";
            dbCmd.Parameters.AddWithValue("@byLoai", 0);
            System.Data.SqlClient.SqlDataAdapter sqlDataAdapter_Item = new System.Data.SqlClient.SqlDataAdapter(dbCmd);
            DataTable dtItem = new System.Data.DataTable();
            try
            {
                sqlDataAdapter_Item.Fill(dtItem);
            }
            finally
            {
                // The finally block disposes the connection even when Fill throws; the exception
                // still propagates to the caller.
                dbCon.Dispose();
            }

            // The second argument sorts the branches by sTenChiNhanh before they are added.
            DataRow[] dr = dtItem.Select("sTenChiNhanh Like '%' ", "sTenChiNhanh");
            for (int i = 0; i < dr.Length; i++)
            {
                ucFlexGrid_ChiNhanh.Rows.Add();
                int iLast = ucFlexGrid_ChiNhanh.Rows.Count - 1;
                // _STT gets the grid row index. With one fixed header row, the first branch is
                // numbered 1.
                ucFlexGrid_ChiNhanh[iLast, "_STT"] = iLast;
                ucFlexGrid_ChiNhanh[iLast, "sMaChiNhanh"] = dr[i]["sMaChiNhanh"];
                ucFlexGrid_ChiNhanh[iLast, "sTenChiNhanh"] = dr[i]["sTenChiNhanh"];
                ucFlexGrid_ChiNhanh[iLast, "CheckShow"] = false;
                ucFlexGrid_ChiNhanh[iLast, "Shows"] = false;
            }
            ucFlexGrid_ChiNhanh.Row = -1;
            ucFlexGrid_ChiNhanh.Tag = 1;
        }

        /// <summary>
        /// Rebuilds both flags on every branch row from the selected account's saved assignments.
        /// This is how the right grid reflects the account picked on the left.
        /// </summary>
        private void Data_ChiTiet()
        {
            ucFlexGrid_ChiNhanh.Tag = 0;

            FENRIDOR.clsPhanQuyen_ChiNhanh clsGetData = new FENRIDOR.clsPhanQuyen_ChiNhanh();
            clsGetData.sTenDangNhap = ucFlexGrid_TenDangNhap.GetDataDisplay(ucFlexGrid_TenDangNhap.Row, "sTenDangNhap");
            DataTable dt = clsGetData.Select_By_TenDangNhap(ucFlexGrid_TenDangNhap.GetDataDisplay(ucFlexGrid_TenDangNhap.Row, "sTenDangNhap"));

            for (int i = ucFlexGrid_ChiNhanh.Rows.Fixed; i < ucFlexGrid_ChiNhanh.Rows.Count; i++)
            {
                // Both flags are cleared first, so a branch with no saved row ends up unchecked
                // instead of keeping the previous account's state.
                ucFlexGrid_ChiNhanh[i, "Shows"] = false;
                ucFlexGrid_ChiNhanh[i, "CheckShow"] = false;

                // Single quotes in the code are doubled so the value cannot break the DataTable
                // filter expression.
                DataRow[] dr = dt.Select("sMaChiNhanh = '" + Convert.ToString(ucFlexGrid_ChiNhanh[i, "sMaChiNhanh"]).Replace("'", "''") + "'");
                for (int j = 0; j < dr.Length; j++)
                {
                    ucFlexGrid_ChiNhanh[i, "Shows"] = true;
                    // A saved byLoai of "1" sets both flags; any other value sets Shows only.
                    if (dr[j]["byLoai"].ToString() == "1")
                    {
                        ucFlexGrid_ChiNhanh[i, "CheckShow"] = true;
                    }
                    // Only the first matching assignment is used for a branch.
                    break;
                }
            }
            ucFlexGrid_ChiNhanh.Tag = 1;
        }

        private void ucFlexGrid_TenDangNhap_AfterRowColChange(object sender, RangeEventArgs e)
        {
            // Skips the call while a load is in progress or when the cursor is on a header row or
            // on no row.
            if (ucFlexGrid_TenDangNhap.Tag.ToString() == "0" || ucFlexGrid_TenDangNhap.Row < ucFlexGrid_TenDangNhap.Rows.Fixed)
                return;

            Data_ChiTiet();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (ucFlexGrid_TenDangNhap.Row < ucFlexGrid_TenDangNhap.Rows.Fixed)
            {
                MessageBox.Show("Không có tên đăng nhập nào được chọn !", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            FENRIDOR.clsConnectionProviderSYSDB clsConnectionProvider = new FENRIDOR.clsConnectionProviderSYSDB();
            clsConnectionProvider.OpenConnection();
            clsConnectionProvider.BeginTransaction("LUU_PHAN_QUYEN_CNH");

            try
            {
                FENRIDOR.clsPhanQuyen_ChiNhanh clsInsert = new FENRIDOR.clsPhanQuyen_ChiNhanh();
                clsInsert.cpMainConnectionProvider = clsConnectionProvider;
                clsInsert.sTenDangNhap = ucFlexGrid_TenDangNhap.GetDataDisplay(ucFlexGrid_TenDangNhap.Row, "sTenDangNhap");
                // Deleting before inserting makes a save replace the account's whole set. Because
                // this runs inside the transaction, a failed Insert also rolls back the deletion.
                clsInsert.DeleteWTenDangNhapLogic();//Xóa phân quyền của tên đăng nhập đã chọn

                for (int i = ucFlexGrid_ChiNhanh.Rows.Fixed; i < ucFlexGrid_ChiNhanh.Rows.Count; i++)
                {
                    clsInsert.sMaChiNhanh = ucFlexGrid_ChiNhanh.GetDataDisplay(i, "sMaChiNhanh");

                    // CheckShow takes priority and saves byLoai 1. Shows alone saves byLoai 0, and
                    // a branch with neither flag gets no row. For example, flags (true, false)
                    // save 1, (false, true) save 0, and (false, false) save nothing.
                    if (ucFlexGrid_ChiNhanh.GetDataDisplay(i, "CheckShow").ToLower() == "true")
                    {
                        clsInsert.byLoai = 1;
                        clsInsert.Insert();
                    }
                    else
                    {
                        if (ucFlexGrid_ChiNhanh.GetDataDisplay(i, "Shows").ToLower() == "true")
                        {
                            clsInsert.byLoai = 0;
                            clsInsert.Insert();
                        }
                    }
                }
                clsConnectionProvider.CommitTransaction();

                MessageBox.Show("Đã lưu !", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception ex)
            {
                // Rolls back using the same transaction name given to BeginTransaction.
                clsConnectionProvider.RollbackTransaction("LUU_PHAN_QUYEN_CNH");
                MessageBox.Show(ex.ToString(), "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            finally
            {
                // This runs after commit, after rollback, and after the return in catch, so the
                // connection is always closed.
                clsConnectionProvider.CloseConnection(false);
                clsConnectionProvider.Dispose();
            }
        }

        /// <summary>
        /// Keeps the two flags consistent: checking CheckShow also sets Shows, and unchecking Shows
        /// clears CheckShow. So CheckShow true with Shows false cannot come from editing.
        /// </summary>
        private void ucFlexGrid_ChiNhanh_AfterEdit(object sender, RowColEventArgs e)
        {
            if (e.Row >= ucFlexGrid_ChiNhanh.Rows.Fixed)
            {
                if (ucFlexGrid_ChiNhanh.Cols[e.Col].Name == "CheckShow")
                {
                    if (ucFlexGrid_ChiNhanh.GetDataDisplay(e.Row, "CheckShow").ToLower() == "true")
                    {
                        ucFlexGrid_ChiNhanh[e.Row, "Shows"] = 1;
                    }
                }

                if (ucFlexGrid_ChiNhanh.Cols[e.Col].Name == "Shows")
                {
                    if (ucFlexGrid_ChiNhanh.GetDataDisplay(e.Row, "Shows").ToLower() != "true")
                    {
                        // Without this, a branch could keep CheckShow with Shows off, and Save
                        // would still store it as byLoai 1.
                        ucFlexGrid_ChiNhanh[e.Row, "CheckShow"] = 0;
                    }
                }

            }
        }

        private void txtFindFee_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke and filters the account grid on the sTenDangNhap column
            // using the current text with "Contains".
            ucFlexGrid_TenDangNhap.Filter("sTenDangNhap", "Contains", txtFindFee.Text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout, reads both grids' column and style definitions from resources, and
        /// wires the Load, row-change, edit, click and text-changed handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPhanQuyen_ChiNhanh));
            this.ucFlexGrid_TenDangNhap = new BELDEREX.Base.Controls.ucFlexGrid();
            this.btnSave = new System.Windows.Forms.Button();
            this.pnlTenDangNhap = new System.Windows.Forms.Panel();
            this.lblTenDangNhap = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtFindFee = new System.Windows.Forms.TextBox();
            this.lblTieuDe = new System.Windows.Forms.Label();
            this.pnlChiNhanh = new System.Windows.Forms.Panel();
            this.lblChiNhanh = new System.Windows.Forms.Label();
            this.grpChiNhanh = new System.Windows.Forms.GroupBox();
            this.ucFlexGrid_ChiNhanh = new BELDEREX.Base.Controls.ucFlexGrid();
            this.grpTenDangNhap = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.ucFlexGrid_TenDangNhap)).BeginInit();
            this.pnlTenDangNhap.SuspendLayout();
            this.pnlChiNhanh.SuspendLayout();
            this.grpChiNhanh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucFlexGrid_ChiNhanh)).BeginInit();
            this.grpTenDangNhap.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucFlexGrid_TenDangNhap
            // 
            this.ucFlexGrid_TenDangNhap.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.ucFlexGrid_TenDangNhap.AllowEditing = false;
            this.ucFlexGrid_TenDangNhap.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.FixedOnly;
            this.ucFlexGrid_TenDangNhap.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucFlexGrid_TenDangNhap.BackColor = System.Drawing.Color.White;
            this.ucFlexGrid_TenDangNhap.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.ucFlexGrid_TenDangNhap.ColumnInfo = resources.GetString("ucFlexGrid_TenDangNhap.ColumnInfo");
            this.ucFlexGrid_TenDangNhap.ExtendLastCol = true;
            this.ucFlexGrid_TenDangNhap.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.ucFlexGrid_TenDangNhap.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucFlexGrid_TenDangNhap.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.ucFlexGrid_TenDangNhap.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.ucFlexGrid_TenDangNhap.Location = new System.Drawing.Point(5, 39);
            this.ucFlexGrid_TenDangNhap.Name = "ucFlexGrid_TenDangNhap";
            this.ucFlexGrid_TenDangNhap.Rows.Count = 1;
            this.ucFlexGrid_TenDangNhap.Rows.DefaultSize = 18;
            this.ucFlexGrid_TenDangNhap.Rows.MinSize = 21;
            this.ucFlexGrid_TenDangNhap.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.ucFlexGrid_TenDangNhap.Size = new System.Drawing.Size(504, 483);
            this.ucFlexGrid_TenDangNhap.StyleInfo = resources.GetString("ucFlexGrid_TenDangNhap.StyleInfo");
            this.ucFlexGrid_TenDangNhap.TabIndex = 468;
            this.ucFlexGrid_TenDangNhap.Tree.Column = 3;
            this.ucFlexGrid_TenDangNhap.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.ucFlexGrid_TenDangNhap_AfterRowColChange);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(531, 533);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(82, 30);
            this.btnSave.TabIndex = 79;
            this.btnSave.Text = "Lưu";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // pnlTenDangNhap
            // 
            this.pnlTenDangNhap.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTenDangNhap.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.pnlTenDangNhap.Controls.Add(this.lblTenDangNhap);
            this.pnlTenDangNhap.Location = new System.Drawing.Point(8, 3);
            this.pnlTenDangNhap.Name = "pnlTenDangNhap";
            this.pnlTenDangNhap.Size = new System.Drawing.Size(516, 35);
            this.pnlTenDangNhap.TabIndex = 73;
            // 
            // lblTenDangNhap
            // 
            this.lblTenDangNhap.AutoSize = true;
            this.lblTenDangNhap.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.lblTenDangNhap.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTenDangNhap.ForeColor = System.Drawing.Color.Transparent;
            this.lblTenDangNhap.Location = new System.Drawing.Point(162, 5);
            this.lblTenDangNhap.Name = "lblTenDangNhap";
            this.lblTenDangNhap.Size = new System.Drawing.Size(196, 23);
            this.lblTenDangNhap.TabIndex = 0;
            this.lblTenDangNhap.Text = "Danh sách tài khoản";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(877, 533);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 30);
            this.btnClose.TabIndex = 78;
            this.btnClose.Text = "Đóng";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtFindFee
            // 
            this.txtFindFee.BackColor = System.Drawing.Color.White;
            this.txtFindFee.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFindFee.Location = new System.Drawing.Point(6, 13);
            this.txtFindFee.Name = "txtFindFee";
            this.txtFindFee.Size = new System.Drawing.Size(233, 21);
            this.txtFindFee.TabIndex = 151;
            this.txtFindFee.TextChanged += new System.EventHandler(this.txtFindFee_TextChanged);
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.AutoSize = true;
            this.lblTieuDe.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.lblTieuDe.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTieuDe.ForeColor = System.Drawing.Color.Transparent;
            this.lblTieuDe.Location = new System.Drawing.Point(105, 7);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(308, 23);
            this.lblTieuDe.TabIndex = 72;
            this.lblTieuDe.Text = "Phân quyền chi nhánh";
            // 
            // pnlChiNhanh
            // 
            this.pnlChiNhanh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlChiNhanh.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.pnlChiNhanh.Controls.Add(this.lblChiNhanh);
            this.pnlChiNhanh.Location = new System.Drawing.Point(531, 3);
            this.pnlChiNhanh.Name = "pnlChiNhanh";
            this.pnlChiNhanh.Size = new System.Drawing.Size(446, 35);
            this.pnlChiNhanh.TabIndex = 75;
            // 
            // lblChiNhanh
            // 
            this.lblChiNhanh.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.lblChiNhanh.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChiNhanh.ForeColor = System.Drawing.Color.Transparent;
            this.lblChiNhanh.Location = new System.Drawing.Point(3, 6);
            this.lblChiNhanh.Name = "lblChiNhanh";
            this.lblChiNhanh.Size = new System.Drawing.Size(440, 23);
            this.lblChiNhanh.TabIndex = 0;
            this.lblChiNhanh.Text = "Danh sách chi nhánh";
            this.lblChiNhanh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpChiNhanh
            // 
            this.grpChiNhanh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpChiNhanh.Controls.Add(this.ucFlexGrid_ChiNhanh);
            this.grpChiNhanh.Location = new System.Drawing.Point(531, 38);
            this.grpChiNhanh.Name = "grpChiNhanh";
            this.grpChiNhanh.Size = new System.Drawing.Size(446, 485);
            this.grpChiNhanh.TabIndex = 77;
            this.grpChiNhanh.TabStop = false;
            // 
            // ucFlexGrid_ChiNhanh
            // 
            this.ucFlexGrid_ChiNhanh.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.ucFlexGrid_ChiNhanh.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.ucFlexGrid_ChiNhanh.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucFlexGrid_ChiNhanh.BackColor = System.Drawing.Color.White;
            this.ucFlexGrid_ChiNhanh.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.ucFlexGrid_ChiNhanh.ColumnInfo = resources.GetString("ucFlexGrid_ChiNhanh.ColumnInfo");
            this.ucFlexGrid_ChiNhanh.ExtendLastCol = true;
            this.ucFlexGrid_ChiNhanh.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.ucFlexGrid_ChiNhanh.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucFlexGrid_ChiNhanh.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.ucFlexGrid_ChiNhanh.Location = new System.Drawing.Point(6, 16);
            this.ucFlexGrid_ChiNhanh.Name = "ucFlexGrid_ChiNhanh";
            this.ucFlexGrid_ChiNhanh.Rows.Count = 1;
            this.ucFlexGrid_ChiNhanh.Rows.DefaultSize = 18;
            this.ucFlexGrid_ChiNhanh.Rows.MinSize = 22;
            this.ucFlexGrid_ChiNhanh.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.ucFlexGrid_ChiNhanh.Size = new System.Drawing.Size(434, 473);
            this.ucFlexGrid_ChiNhanh.StyleInfo = resources.GetString("ucFlexGrid_ChiNhanh.StyleInfo");
            this.ucFlexGrid_ChiNhanh.TabIndex = 19;
            this.ucFlexGrid_ChiNhanh.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.ucFlexGrid_ChiNhanh_AfterEdit);
            // 
            // grpTenDangNhap
            // 
            this.grpTenDangNhap.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpTenDangNhap.BackColor = System.Drawing.Color.Transparent;
            this.grpTenDangNhap.Controls.Add(this.ucFlexGrid_TenDangNhap);
            this.grpTenDangNhap.Controls.Add(this.txtFindFee);
            this.grpTenDangNhap.Location = new System.Drawing.Point(10, 38);
            this.grpTenDangNhap.Name = "grpTenDangNhap";
            this.grpTenDangNhap.Size = new System.Drawing.Size(515, 531);
            this.grpTenDangNhap.TabIndex = 76;
            this.grpTenDangNhap.TabStop = false;
            // 
            // frmPhanQuyen_ChiNhanh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Info;
            this.ClientSize = new System.Drawing.Size(984, 572);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.pnlTenDangNhap);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblTieuDe);
            this.Controls.Add(this.pnlChiNhanh);
            this.Controls.Add(this.grpChiNhanh);
            this.Controls.Add(this.grpTenDangNhap);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmPhanQuyen_ChiNhanh";
            this.ShowIcon = false;
            this.Text = "Phân quyền chi nhánh";
            this.Load += new System.EventHandler(this.frmPhanQuyen_ChiNhanh_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ucFlexGrid_TenDangNhap)).EndInit();
            this.pnlTenDangNhap.ResumeLayout(false);
            this.pnlTenDangNhap.PerformLayout();
            this.pnlChiNhanh.ResumeLayout(false);
            this.grpChiNhanh.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucFlexGrid_ChiNhanh)).EndInit();
            this.grpTenDangNhap.ResumeLayout(false);
            this.grpTenDangNhap.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
