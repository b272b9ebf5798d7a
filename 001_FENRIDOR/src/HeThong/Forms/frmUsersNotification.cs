/*
 * Lets an operator pick a user account in the left grid and mark, for each notification type in
 * the right grid, whether that user receives it (bNhanThongBao) or is marked not to receive it
 * (bKhongNhan). On load both grids are filled from the database whose connection string the
 * constructor receives. Selecting a user reloads the two checkbox columns from that user's saved
 * rows. Phân quyền switches to edit mode, Lưu replaces the user's saved settings, and Hủy discards
 * edits by reloading them. Each grid's Tag is 0 while it is being filled and 1 afterwards, so
 * row-change handling is skipped during loading.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlTypes;

namespace HeThong.Forms
{
    public class frmUsersNotification : Form
    {
        private System.Windows.Forms.GroupBox gbUsersList;
        internal BELDEREX.Base.Controls.ucFlexGrid ucUsersList;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnReFresh;
        private System.Windows.Forms.Button btnAdd;
        private BELDEREX.Base.Controls.ucTextBox txtSearchX;
        private System.Windows.Forms.GroupBox gbNotifications;
        private BELDEREX.Base.Controls.ucTextBox txtSearchY;
        internal BELDEREX.Base.Controls.ucFlexGrid ucNT;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Connection string for every database call; each method opens its own provider, then
        /// closes and disposes it before returning.
        /// </summary>
        string strConn_SYSDB = string.Empty;

        #region "Khởi tạo"
        public frmUsersNotification(string strConn_SYSDB)
        {
            InitializeComponent();
            this.strConn_SYSDB = strConn_SYSDB;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUsersNotification));
            this.gbUsersList = new System.Windows.Forms.GroupBox();
            this.txtSearchX = new BELDEREX.Base.Controls.ucTextBox();
            this.ucUsersList = new BELDEREX.Base.Controls.ucFlexGrid();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnReFresh = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.gbNotifications = new System.Windows.Forms.GroupBox();
            this.txtSearchY = new BELDEREX.Base.Controls.ucTextBox();
            this.ucNT = new BELDEREX.Base.Controls.ucFlexGrid();
            this.gbUsersList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucUsersList)).BeginInit();
            this.gbNotifications.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucNT)).BeginInit();
            this.SuspendLayout();
            // 
            // gbUsersList
            // 
            this.gbUsersList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbUsersList.Controls.Add(this.txtSearchX);
            this.gbUsersList.Controls.Add(this.ucUsersList);
            this.gbUsersList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbUsersList.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbUsersList.Location = new System.Drawing.Point(3, 3);
            this.gbUsersList.Name = "gbUsersList";
            this.gbUsersList.Size = new System.Drawing.Size(603, 526);
            this.gbUsersList.TabIndex = 3;
            this.gbUsersList.TabStop = false;
            this.gbUsersList.Text = "Danh sách người sử dụng";
            // 
            // txtSearchX
            // 
            this.txtSearchX.FieldGroup = string.Empty;
            this.txtSearchX.FieldName = string.Empty;
            this.txtSearchX.Location = new System.Drawing.Point(6, 18);
            this.txtSearchX.Name = "txtSearchX";
            this.txtSearchX.Properties.AutoHeight = false;
            this.txtSearchX.Properties.LookAndFeel.SkinName = "Office 2010 Blue";
            this.txtSearchX.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtSearchX.Properties.Name = "Properties";
            this.txtSearchX.Size = new System.Drawing.Size(235, 21);
            this.txtSearchX.TabIndex = 46;
            this.txtSearchX.EditValueChanged += new System.EventHandler(this.txtSearchX_EditValueChanged);
            // 
            // ucUsersList
            // 
            this.ucUsersList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.ucUsersList.AllowEditing = false;
            this.ucUsersList.AllowFiltering = true;
            this.ucUsersList.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.ucUsersList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucUsersList.BackColor = System.Drawing.Color.White;
            this.ucUsersList.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.ucUsersList.ColumnInfo = resources.GetString("ucUsersList.ColumnInfo");
            this.ucUsersList.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.ucUsersList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucUsersList.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.ucUsersList.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.ucUsersList.Location = new System.Drawing.Point(6, 43);
            this.ucUsersList.Name = "ucUsersList";
            this.ucUsersList.Rows.Count = 1;
            this.ucUsersList.Rows.DefaultSize = 18;
            this.ucUsersList.Rows.MinSize = 20;
            this.ucUsersList.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.ucUsersList.Size = new System.Drawing.Size(591, 478);
            this.ucUsersList.StyleInfo = resources.GetString("ucUsersList.StyleInfo");
            this.ucUsersList.TabIndex = 45;
            this.ucUsersList.Tree.Column = 3;
            this.ucUsersList.AfterRowChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.ucUsersList_AfterRowChange);
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(3, 532);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 26);
            this.btnSave.TabIndex = 397;
            this.btnSave.Text = "Lưu";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnReFresh
            // 
            this.btnReFresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReFresh.Image = global::HeThong.Properties.Resources.Undo;
            this.btnReFresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReFresh.Location = new System.Drawing.Point(109, 532);
            this.btnReFresh.Name = "btnReFresh";
            this.btnReFresh.Size = new System.Drawing.Size(100, 26);
            this.btnReFresh.TabIndex = 398;
            this.btnReFresh.Text = "Hủy";
            this.btnReFresh.UseVisualStyleBackColor = true;
            this.btnReFresh.Click += new System.EventHandler(this.btnReFresh_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(3, 532);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 26);
            this.btnAdd.TabIndex = 399;
            this.btnAdd.Text = "Phân quyền";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // gbNotifications
            // 
            this.gbNotifications.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbNotifications.Controls.Add(this.txtSearchY);
            this.gbNotifications.Controls.Add(this.ucNT);
            this.gbNotifications.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbNotifications.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbNotifications.Location = new System.Drawing.Point(609, 3);
            this.gbNotifications.Name = "gbNotifications";
            this.gbNotifications.Size = new System.Drawing.Size(372, 526);
            this.gbNotifications.TabIndex = 400;
            this.gbNotifications.TabStop = false;
            this.gbNotifications.Text = "Loại thông báo";
            // 
            // txtSearchY
            // 
            this.txtSearchY.FieldGroup = string.Empty;
            this.txtSearchY.FieldName = string.Empty;
            this.txtSearchY.Location = new System.Drawing.Point(4, 18);
            this.txtSearchY.Name = "txtSearchY";
            this.txtSearchY.Properties.AutoHeight = false;
            this.txtSearchY.Properties.LookAndFeel.SkinName = "Office 2010 Blue";
            this.txtSearchY.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtSearchY.Properties.Name = "Properties";
            this.txtSearchY.Size = new System.Drawing.Size(235, 21);
            this.txtSearchY.TabIndex = 47;
            this.txtSearchY.EditValueChanged += new System.EventHandler(this.txtSearchY_EditValueChanged);
            // 
            // ucNT
            // 
            this.ucNT.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.ucNT.AllowEditing = false;
            this.ucNT.AllowFiltering = true;
            this.ucNT.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.ucNT.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucNT.BackColor = System.Drawing.Color.White;
            this.ucNT.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.ucNT.ColumnInfo = resources.GetString("ucNT.ColumnInfo");
            this.ucNT.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.ucNT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucNT.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.ucNT.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.ucNT.Location = new System.Drawing.Point(4, 43);
            this.ucNT.Name = "ucNT";
            this.ucNT.Rows.Count = 1;
            this.ucNT.Rows.DefaultSize = 18;
            this.ucNT.Rows.MinSize = 20;
            this.ucNT.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.CellRange;
            this.ucNT.Size = new System.Drawing.Size(364, 478);
            this.ucNT.StyleInfo = resources.GetString("ucNT.StyleInfo");
            this.ucNT.TabIndex = 45;
            this.ucNT.Tree.Column = 3;
            this.ucNT.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.ucNT_AfterEdit);
            // 
            // frmUsersNotification
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(984, 562);
            this.Controls.Add(this.gbNotifications);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnReFresh);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.gbUsersList);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmUsersNotification";
            this.Text = "Phân quyền nhận thông báo";
            this.Load += new System.EventHandler(this.frmRoleRight_Load);
            this.gbUsersList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucUsersList)).EndInit();
            this.gbNotifications.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucNT)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region "Xử lý sự kiện Form"
        /// <summary>
        /// Starts in browse mode, then fills the user grid and the notification-type grid.
        /// </summary>
        private void frmRoleRight_Load(object sender, EventArgs e)
        {
            Edit(true);
            UsersList();
            Notifications();
        }
        #endregion

        #region "Processing Function"
        /// <summary>
        /// True is browse mode: the user grid is enabled, only Phân quyền shows, and the type grid
        /// is read-only. False is the reverse, which locks the user selection so Lưu writes to the
        /// user chosen when editing began.
        /// </summary>
        void Edit(bool _Edit)
        {
            btnAdd.Visible = _Edit;
            btnReFresh.Visible = !_Edit;
            btnSave.Visible = !_Edit;
            ucNT.AllowEditing = !_Edit;
            ucUsersList.Enabled = _Edit;
        }
        void UsersList()
        {
            // Tag 0 makes ucUsersList_AfterRowChange return at once if the grid raises row changes
            // while its data source is replaced.
            ucUsersList.Tag = 0;
            ucUsersList.BeginUpdate();
            FENRIDOR.clsConnectionProvider cpMainConnectionProvider = new FENRIDOR.clsConnectionProvider();
            cpMainConnectionProvider.sConnectionString = strConn_SYSDB;
            cpMainConnectionProvider.OpenConnection();
            FENRIDOR.clsTAIKHOANDANGNHAP_HETHONG obj;
            obj = new FENRIDOR.clsTAIKHOANDANGNHAP_HETHONG();
            obj.cpMainConnectionProvider = cpMainConnectionProvider;
            DataTable dt = obj.Select_FullThongTin();
            cpMainConnectionProvider.CloseConnection(false);
            cpMainConnectionProvider.Dispose();
            ucUsersList.SetDataSource(dt);
            // Leaves no user selected, so no user's settings are loaded until a row is clicked.
            ucUsersList.Row = -1;
            ucUsersList.AutoSizeRows();
            ucUsersList.EndUpdate();
            ucUsersList.Tag = 1;
        }
        void Notifications()
        {
            // Same fill pattern as UsersList, for the list of notification types.
            ucNT.Tag = 0;
            ucNT.BeginUpdate();
            FENRIDOR.clsConnectionProvider cpMainConnectionProvider = new FENRIDOR.clsConnectionProvider();
            cpMainConnectionProvider.sConnectionString = strConn_SYSDB;
            cpMainConnectionProvider.OpenConnection();
            FENRIDOR.clsDM_NotificationType obj = new FENRIDOR.clsDM_NotificationType();
            obj.cpMainConnectionProvider = cpMainConnectionProvider;
            DataTable dt = obj.SelectAll();
            cpMainConnectionProvider.CloseConnection(false);
            cpMainConnectionProvider.Dispose();
            ucNT.SetDataSource(dt);
            ucNT.Row = -1;
            ucNT.AutoSizeRows();
            ucNT.EndUpdate();
            ucNT.Tag = 1;
        }

        #endregion

        #region "inside events"
        private void ucUsersList_AfterRowChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            // Skips reloading while UsersList is still filling the grid.
            if(ucUsersList.Tag.ToString() == "0")
                return;

            // Does nothing when no data row is selected, for example Row -1 after loading.
            if (ucUsersList.Row >= ucUsersList.Rows.Fixed)
            {
                FENRIDOR.clsConnectionProvider cpMain = new FENRIDOR.clsConnectionProvider();
                cpMain.sConnectionString = strConn_SYSDB;
                cpMain.OpenConnection();
                FENRIDOR.clsTAIKHOANDANGNHAP_NOTIFICATIONS Obj = new FENRIDOR.clsTAIKHOANDANGNHAP_NOTIFICATIONS();
                Obj.cpMainConnectionProvider = cpMain;
                Obj.sTenDangNhap = (SqlString)ucUsersList.GetDataDisplay(ucUsersList.Row, "sTenDangNhap");
                DataTable dt = Obj.Select_wTenDangNhap();
                cpMain.CloseConnection(false);
                cpMain.Dispose();

                // Each row is cleared first, so types with no saved record for this user show both
                // boxes unchecked.
                for (int i = ucNT.Rows.Fixed; i < ucNT.Rows.Count; i++)
                {
                    ucNT[i, "bNhanThongBao"] = false;
                    ucNT[i, "bKhongNhan"] = false;
                    // Builds a filter from the row's type ID, for example "iNotificationTypeID=5";
                    // only the first matching saved row is used.
                    DataRow[] rows = dt.Select("iNotificationTypeID=" + ucNT[i, "iNotificationTypeID"].ToString());
                    if (rows.Length > 0)
                    {
                        DataRow rd = rows[0];
                        ucNT[i, "bNhanThongBao"] = rd["bNhanThongBao"];
                        ucNT[i, "bKhongNhan"] = rd["bKhongNhan"];
                    }
                }
            }
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A user must be selected before editing starts; otherwise a warning is shown and the
            // mode stays unchanged.
            if (ucUsersList.Row < ucUsersList.Rows.Fixed)
            {
                BELDEREX.Base.Utils.BaseMessages.ShowWarningMessage("Bạn phải chọn dòng người sử dụng để phân quyền nhận thông báo!");
                return;
            }
            Edit(false);
        }
        private void btnReFresh_Click(object sender, EventArgs e)
        {
            // Answering No keeps the edits and stays in edit mode.
            if (BELDEREX.Base.Utils.BaseMessages.ShowUndoQuestionMessage() == DialogResult.No)
                return;
            Edit(true);
            // Reloads the selected user's saved values over the edits; passing null arguments
            // works because the handler never reads them.
            ucUsersList_AfterRowChange(null, null);
        }
        /// <summary>
        /// Saves by first removing the selected user's existing settings through
        /// DeleteWTenDangNhapLogic, then inserting one record per type that has a box checked. The
        /// same object is reused, and each pass overwrites only the type ID and the two flags.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            FENRIDOR.clsConnectionProvider cpMainConnectionProvider = new FENRIDOR.clsConnectionProvider();
            cpMainConnectionProvider.sConnectionString = strConn_SYSDB;
            cpMainConnectionProvider.OpenConnection();
            FENRIDOR.clsTAIKHOANDANGNHAP_NOTIFICATIONS obj;
            obj = new FENRIDOR.clsTAIKHOANDANGNHAP_NOTIFICATIONS();
            obj.cpMainConnectionProvider = cpMainConnectionProvider;
            obj.sTenDangNhap = (SqlString)ucUsersList.GetDataDisplay(ucUsersList.Row, "sTenDangNhap");
            obj.DeleteWTenDangNhapLogic();
            for (int i = ucNT.Rows.Fixed; i < ucNT.Rows.Count; i++)
            {
                // Types with both boxes unchecked get no record. For example, rows (true, false)
                // and (false, false) produce only one insert.
                if (ucNT.GetBoolValue(i, "bNhanThongBao") == true || ucNT.GetBoolValue(i, "bKhongNhan") == true)
                {
                    obj.iNotificationTypeID = (SqlInt32)ucNT.GetIntValue(i, "iNotificationTypeID");
                    obj.bNhanThongBao = (SqlBoolean)ucNT.GetBoolValue(i, "bNhanThongBao");
                    obj.bKhongNhan = (SqlBoolean)ucNT.GetBoolValue(i, "bKhongNhan");
                    obj.Insert();
                }
            }

            cpMainConnectionProvider.CloseConnection(false);
            cpMainConnectionProvider.Dispose();

            Edit(true);
        }
        private void txtSearchX_EditValueChanged(object sender, EventArgs e)
        {
            // Filters users by login name with a LIKE match on the typed text.
            ucUsersList.Filter("sTenDangNhap", "LIKE", txtSearchX.Text);

        }
        private void txtSearchY_EditValueChanged(object sender, EventArgs e)
        {
            // Filters the notification types by name.
            ucNT.Filter("sNotificationTypeName", txtSearchY.Text);
        }

        /// <summary>
        /// Keeps the two boxes exclusive: checking one clears the other. Unchecking a box leaves
        /// the other unchanged, so both can end up false.
        /// </summary>
        private void ucNT_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (ucNT.Cols[e.Col].Name == "bNhanThongBao")
            {
                if (ucNT.GetBoolValue(e.Row, "bNhanThongBao"))
                    ucNT[e.Row, "bKhongNhan"] = false;
            }
            else if (ucNT.Cols[e.Col].Name == "bKhongNhan")
            {
                if (ucNT.GetBoolValue(e.Row, "bKhongNhan"))
                    ucNT[e.Row, "bNhanThongBao"] = false;
            }
        }
        #endregion

    }
}
