/*
 * Adds or edits one record in a three-level tree of function entries that is stored through
 * clsPQ_ChucNang. On load every row is read into dtAll, and the first parent list is filled with
 * level-1 rows. When iIDChucNang is set, the form is filled from that row. Otherwise parents are
 * preselected from iIDCapCha and levelCha by walking idCapCha links upward. cbbCNLv1 decides which
 * rows cbbCNLv2 offers: the children of the chosen level-1 row. The Save button calls the insert
 * and update procedures directly, while Enter goes through the property-based Insert/Update and
 * closes the form on success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using FENRIDOR;
using QUASANIX_SYSCLASS = SyneRel;
using BELDEREX.Base;
using DevExpress.XtraEditors;

namespace SyneRel.DanhMuc
{
    /// <summary>
    /// cbbLevel index maps to the stored level: index 0 is level 1 with parent 0, index 1 is level
    /// 2 under a row from cbbCNLv1, and index 2 is level 3 under a row from cbbCNLv2.
    /// </summary>
    public class frmDanhMucChucNang_ChiTiet : HeThong.FormBaseQUASANIX
    {
        /// <summary>
        /// Zero means a new record is being added; any other value is the ID of the row to edit.
        /// Load reads it, so it must be set before the form is shown.
        /// </summary>
        public int iIDChucNang;
        /// <summary>
        /// In add mode this is the parent to preselect. At levelCha 1 it is a level-1 row; at
        /// levelCha 2 it is a level-2 row, and its own parent is looked up for cbbCNLv1.
        /// </summary>
        public int iIDCapCha;
        /// <summary>
        /// Holds all rows, loaded once in Load. Select lookups and the shared DefaultView filters
        /// both work on it.
        /// </summary>
        System.Data.DataTable dtAll = new System.Data.DataTable();
        public frmDanhMucChucNang_ChiTiet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Index into cbbLevel used for a new record; it must be 0, 1 or 2, or setting
        /// SelectedIndex throws.
        /// </summary>
        public int levelCha = 0;
        /// <summary>
        /// Shows the four checkboxes and makes Save skip its checks; at level 3 a save then inserts
        /// one row per ticked box.
        /// </summary>
        public bool them4cn = false;
        private void frmDanhMucChucNang_ChiTiet_Load(object sender, EventArgs e)
        {
            cbxXoa.Visible = cbxCapNhat.Visible = cbxThemMoi.Visible = cbxXem.Visible = them4cn;
            txtIDChucNang.Enabled = false;
            QUASANIX_SYSCLASS.clsPQ_ChucNang dt = new clsPQ_ChucNang();
            dtAll = dt.GetAll();
            // Setting index 0 fires cbbLevel_SelectedIndexChanged, so the layout starts in root
            // mode before any record is applied.
            cbbLevel.SelectedIndex = 0;
            // While Tag is "0", cbbCNLv1_SelectedIndexChanged does nothing, so binding and
            // preselecting below do not reload cbbCNLv2 behind Load's back. Load refills cbbCNLv2
            // itself where needed and sets Tag to "1" only at the end.
            cbbCNLv1.Tag = "0";

            // DefaultView is shared by dtAll, so this filter stays until LoaddataCbbBP or the
            // handler replaces it. ToTable copies the filtered rows, so the combo keeps them when
            // the filter changes later.
            DataView dvCN = dtAll.DefaultView;
            dvCN.RowFilter = string.Format("Level = 1");
            cbbCNLv1.DataSource = dvCN.ToTable();
            cbbCNLv1.DisplayMember = "TenChucNang";
            cbbCNLv1.ValueMember = "ID";
            if (cbbCNLv1.Items.Count > 0)
            {
                cbbCNLv1.SelectedIndex = 0;

                // Fills cbbCNLv2 with the children of the first level-1 row, so the second list is
                // populated from the start.
                LoaddataCbbBP();
            }

            if (iIDChucNang != 0)
            {
                DataRow[] rows;
                // rows[0] throws when no row has this ID, so the ID must exist in the loaded
                // table.
                rows = dtAll.Select("ID = " + iIDChucNang.ToString());
                DataRow rowMa = rows[0];
                txtIDChucNang.Text = iIDChucNang.ToString();
                txtTenChucNang.Text = rowMa["TenChucNang"].ToString();
                txtMoTa.Text = rowMa["MoTa"].ToString();
                cbbLevel.SelectedItem = Convert.ToInt32(rowMa["Level"]);
                if (Convert.ToInt32(rowMa["Level"]) == 1)
                {
                    // The cbbLevel items are the strings "1", "2" and "3", and this string value
                    // is what matches an item.
                    cbbLevel.SelectedItem = "1";
                    cbbCNLv1.SelectedValue = Convert.ToInt32(rowMa["idCapCha"]);
                }

                // A level-2 row's parent is a level-1 row, so it is selected directly in cbbCNLv1.
                if (Convert.ToInt32(rowMa["Level"]) == 2)
                {
                    cbbLevel.SelectedItem = "2";
                    cbbCNLv1.SelectedValue = Convert.ToInt32(rowMa["idCapCha"]);
                }
                // For level 3, two Select lookups climb from the row to its parent and then to its
                // grandparent. For example, row 30 with idCapCha 20, whose own idCapCha is 5,
                // selects 5 in cbbCNLv1 and 20 in cbbCNLv2.
                if (Convert.ToInt32(rowMa["Level"]) == 3)
                {
                    cbbLevel.SelectedItem = "3";
                    DataRow[] rowss;
                    rowss = dtAll.Select("ID = " + Convert.ToInt32(rowMa["idCapCha"]));
                    DataRow rowMass = rowss[0];

                    DataRow[] rowssss;
                    rowssss = dtAll.Select("ID = " + Convert.ToInt32(rowMass["idCapCha"]));
                    DataRow rowMasss = rowssss[0];
                    cbbCNLv1.SelectedValue = Convert.ToInt32(rowMasss["ID"]);
                    // Tag is still "0", so cbbCNLv2 has to be reloaded here for the new level-1
                    // choice before its value can be set.
                    LoaddataCbbBP();
                    cbbCNLv2.SelectedValue = Convert.ToInt32(rowMass["ID"]);
                }
                // From here on, user changes to cbbCNLv1 refresh cbbCNLv2 through the handler.
                cbbCNLv1.Tag = "1";
            }
            else
            {
                cbbLevel.SelectedIndex = levelCha;
                if (cbbLevel.SelectedIndex == 1)
                {
                    cbbCNLv1.SelectedValue = iIDCapCha;
                }
                // iIDCapCha is a level-2 row here; its idCapCha gives the level-1 row to select
                // first, and cbbCNLv2 is reloaded before the parent itself is selected.
                if (cbbLevel.SelectedIndex == 2)
                {
                    DataRow[] rows1;
                    rows1 = dtAll.Select("ID = " + iIDCapCha);
                    DataRow rowMa1 = rows1[0];

                    DataRow[] rowss;
                    rowss = dtAll.Select("ID = " + Convert.ToInt32(rowMa1["idCapCha"]));
                    DataRow rowMass = rowss[0];
                    cbbCNLv1.SelectedValue = rowMass["ID"];
                    LoaddataCbbBP();
                    cbbCNLv2.SelectedValue = rowMa1["ID"];
                }
                cbbCNLv1.Tag = "1";
            }
        }

        /// <summary>
        /// Rebinds cbbCNLv2 to the rows whose idCapCha equals cbbCNLv1's selected value.
        /// SelectedValue must not be null or ToString throws, which is why Load calls this only
        /// when cbbCNLv1 has items.
        /// </summary>
        private void LoaddataCbbBP()
        {
            DataView dvBp = dtAll.DefaultView;
            dvBp.RowFilter = string.Format("idCapCha = " + cbbCNLv1.SelectedValue.ToString());
            cbbCNLv2.DataSource = dvBp.ToTable();
            cbbCNLv2.DisplayMember = "TenChucNang";
            cbbCNLv2.ValueMember = "ID";
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            // In them4cn mode these checks are skipped, so a level-3 save can rely on the checkbox
            // captions instead of a typed name.
            if (!them4cn)
            {
                if (string.IsNullOrWhiteSpace(txtTenChucNang.Text) || string.IsNullOrWhiteSpace(cbbLevel.Text))
                {
                    MessageBox.Show("Vui lòng kiểm tra lại thông tin", "Thông báo", MessageBoxButtons.OK);
                    return;
                }

                // Index 1 needs a level-1 parent; index 2 needs both a level-1 choice and a
                // level-2 parent.
                if (string.IsNullOrWhiteSpace(cbbCNLv1.Text) && (cbbLevel.SelectedIndex == 1))
                {
                    MessageBox.Show("Vui lòng kiểm tra lại thông tin", "Thông báo", MessageBoxButtons.OK);
                    return;
                }
                if (cbbLevel.SelectedIndex == 2)
                {
                    if (string.IsNullOrWhiteSpace(cbbCNLv1.Text) || string.IsNullOrWhiteSpace(cbbCNLv2.Text))
                    {
                        MessageBox.Show("Vui lòng kiểm tra lại thông tin", "Thông báo", MessageBoxButtons.OK);
                        return;
                    }
                }
            }

            QUASANIX_SYSCLASS.clsPQ_ChucNang dt = new clsPQ_ChucNang();
            if (iIDChucNang == 0)
            {
                int iLevelnext;
                int iIdCapCha;
                string sTenCN;
                string sMoTa;
                // SelectedItem is a string such as "2", so this yields the stored level number,
                // one more than the index.
                iLevelnext = Convert.ToInt32(cbbLevel.SelectedItem);
                if (cbbLevel.SelectedIndex == 0)
                {
                    iIdCapCha = 0;
                    sTenCN = txtTenChucNang.Text;
                    sMoTa = txtMoTa.Text;
                    dt.PQ_ChucNang_Insert(iIdCapCha, sTenCN, iLevelnext, sMoTa);
                }
                if (cbbLevel.SelectedIndex == 1)
                {
                    iIdCapCha = Convert.ToInt32(cbbCNLv1.SelectedValue);
                    sTenCN = txtTenChucNang.Text;
                    sMoTa = txtMoTa.Text;
                    dt.PQ_ChucNang_Insert(iIdCapCha, sTenCN, iLevelnext, sMoTa);
                }
                if (cbbLevel.SelectedIndex == 2)
                {
                    // At level 3 the parent is the level-2 row chosen in cbbCNLv2, not the level-1
                    // row.
                    iIdCapCha = Convert.ToInt32(cbbCNLv2.SelectedValue);
                    if(!them4cn)
                    { 
                        sTenCN = txtTenChucNang.Text;
                        sMoTa = txtMoTa.Text;
                        dt.PQ_ChucNang_Insert(iIdCapCha, sTenCN, iLevelnext, sMoTa);
                    }
                    else
                    {
                        // Each ticked box inserts its own row, named after the box caption, under
                        // the same parent and with the same description. For example, ticking Xem
                        // and Xoa gives two inserts, and ticking none gives no insert.
                        if(cbxXem.Checked)
                        {
                            sTenCN = cbxXem.Text;
                            sMoTa = txtMoTa.Text;
                            dt.PQ_ChucNang_Insert(iIdCapCha, sTenCN, iLevelnext, sMoTa);
                        }
                        if (cbxThemMoi.Checked)
                        {
                            sTenCN = cbxThemMoi.Text;
                            sMoTa = txtMoTa.Text;
                            dt.PQ_ChucNang_Insert(iIdCapCha, sTenCN, iLevelnext, sMoTa);
                        }
                        if (cbxCapNhat.Checked)
                        {
                            sTenCN = cbxCapNhat.Text;
                            sMoTa = txtMoTa.Text;
                            dt.PQ_ChucNang_Insert(iIdCapCha, sTenCN, iLevelnext, sMoTa);
                        }
                        if (cbxXoa.Checked)
                        {
                            sTenCN = cbxXoa.Text;
                            sMoTa = txtMoTa.Text;
                            dt.PQ_ChucNang_Insert(iIdCapCha, sTenCN, iLevelnext, sMoTa);
                        }
                    }
                }
            }
            else
            { 
                int iID;
                int iLevel;
                // Starts at 0 so the variable is assigned even when none of the three indexes
                // matches.
                int iIdCapCha = 0;
                string sTenCN;
                string sMoTa;

                // The ID comes from txtIDChucNang, which Load filled in edit mode; this branch
                // ignores them4cn and the checkboxes.
                iID = Convert.ToInt32(txtIDChucNang.Text);
                sTenCN = txtTenChucNang.Text;
                iLevel = Convert.ToInt32(cbbLevel.SelectedItem);
                if (cbbLevel.SelectedIndex == 0)
                {
                    iIdCapCha = 0;
                }
                if (cbbLevel.SelectedIndex == 1)
                {
                    iIdCapCha = Convert.ToInt32(cbbCNLv1.SelectedValue);
                }
                if (cbbLevel.SelectedIndex == 2)
                {
                    iIdCapCha = Convert.ToInt32(cbbCNLv2.SelectedValue);
                }
                sMoTa = txtMoTa.Text;
                dt.PQ_ChucNang_Update(iID, iIdCapCha, sTenCN, iLevel, sMoTa);
            }
            // This alert follows both branches, and the form stays open afterwards.
            Alert _alert = new Alert();
            _alert.ShowSuccess("Thêm mới thành công!!!");
        }

        /// <summary>
        /// Nothing on this form is written before a save, so closing here discards every edit.
        /// </summary>
        private void btnHuy_Click(object sender, EventArgs e)
        {
            Alert _alert = new Alert();
            _alert.ShowWarning("Đã hủy thay đổi thông tin");
            this.Close();
        }

        private void cbbLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // At index 0 lblLv1 stays visible and is reused as a note that the record is a root.
            if (cbbLevel.SelectedIndex == 0)
            {
                lblLv1.Text = "Đây là mục chức năng gốc.";
                cbbCNLv1.Visible = lblLv2.Visible = cbbCNLv2.Visible = false;
            }
            if (cbbLevel.SelectedIndex == 1)
            {
                lblLv2.Visible = cbbCNLv2.Visible = false;
                cbbCNLv1.Visible = lblLv1.Visible = true;
                lblLv1.Text = "Chức năng cha";
            }
            // Both parent lists are shown because a level-3 record needs a level-1 choice to
            // narrow the level-2 parents.
            if (cbbLevel.SelectedIndex == 2)
            {
                lblLv1.Text = "Chức năng gốc Lv1";
                cbbCNLv2.Visible = lblLv2.Visible = cbbCNLv1.Visible = lblLv1.Visible = true;
            }
        }

        private void cbbCNLv1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Acts only once Load has set Tag to "1".
            if (cbbCNLv1.Tag == "1")
            {
                DataView dvBp = dtAll.DefaultView;
                dvBp.RowFilter = string.Format("idCapCha = " + cbbCNLv1.SelectedValue.ToString());
                DataTable BoPhan = dvBp.ToTable();
                cbbCNLv2.DataSource = BoPhan;
                cbbCNLv2.DisplayMember = "TenChucNang";
                cbbCNLv2.ValueMember = "ID";
                // Clears the leftover text when the chosen level-1 row has no children, so the
                // level-3 check on save sees a blank parent.
                if (BoPhan.Rows.Count == 0)
                {
                    cbbCNLv2.Text = "";
                }
            }
        }

        /// <summary>
        /// Enter always runs the checks, even in them4cn mode, and ignores the checkboxes. Unlike
        /// Save, it reports failure through iErrorCode and closes the form on success.
        /// </summary>
        private void frmDanhMucChucNang_ChiTiet_KeyUp(object sender, KeyEventArgs e) //Them ban ghi bang enter
        {
            if (e.KeyData == Keys.Enter)
            {
                // A fresh instance per key press: its properties are filled below, then Insert or
                // Update reads them.
                QUASANIX_SYSCLASS.clsPQ_ChucNang dt = new QUASANIX_SYSCLASS.clsPQ_ChucNang();
                if (string.IsNullOrWhiteSpace(txtTenChucNang.Text) || string.IsNullOrWhiteSpace(cbbLevel.Text))
                {
                    MessageBox.Show("Vui lòng kiểm tra lại thông tin", "Thông báo", MessageBoxButtons.OK);
                    return;
                }

                if (string.IsNullOrWhiteSpace(cbbCNLv1.Text) && (cbbLevel.SelectedIndex == 1))
                {
                    MessageBox.Show("Vui lòng kiểm tra lại thông tin", "Thông báo", MessageBoxButtons.OK);
                    return;
                }

                if (cbbLevel.SelectedIndex == 2)
                {
                    if (string.IsNullOrWhiteSpace(cbbCNLv1.Text) || string.IsNullOrWhiteSpace(cbbCNLv2.Text))
                    {
                        MessageBox.Show("Vui lòng kiểm tra lại thông tin", "Thông báo", MessageBoxButtons.OK);
                        return;
                    }
                }
                if (iIDChucNang == 0)
                {
                    dt.sTenChucNang = txtTenChucNang.Text;
                    dt.iLevel = Convert.ToInt32(cbbLevel.SelectedItem);
                    if (cbbLevel.SelectedIndex == 0)
                    {
                        dt.iIdCapCha = 0;
                    }
                    if (cbbLevel.SelectedIndex == 1)
                    {
                        dt.iIdCapCha = Convert.ToInt32(cbbCNLv1.SelectedValue);
                    }
                    if (cbbLevel.SelectedIndex == 2)
                    {
                        // As in Save, a level-3 record takes its parent from cbbCNLv2.
                        dt.iIdCapCha = Convert.ToInt32(cbbCNLv2.SelectedValue);
                    }
                    dt.sMoTa = txtMoTa.Text;
                    dt.Insert();
                }
                else
                {
                    dt.iID = Convert.ToInt32(txtIDChucNang.Text);
                    dt.sTenChucNang = txtTenChucNang.Text;
                    dt.iLevel = Convert.ToInt32(cbbLevel.SelectedItem);
                    if (cbbLevel.SelectedIndex == 0)
                    {
                        dt.iIdCapCha = 0;
                    }
                    if (cbbLevel.SelectedIndex == 1)
                    {
                        dt.iIdCapCha = Convert.ToInt32(cbbCNLv1.SelectedValue);
                    }
                    if (cbbLevel.SelectedIndex == 2)
                    {
                        dt.iIdCapCha = Convert.ToInt32(cbbCNLv2.SelectedValue);
                    }
                    dt.sMoTa = txtMoTa.Text;
                    dt.Update();
                }
                // An iErrorCode of 0 is treated as success. DialogResult OK then tells a caller
                // using ShowDialog that data changed before the form closes.
                if (dt.iErrorCode == 0)
                {
                    if (iIDChucNang == 0) 
                    { 
                        Alert _alert = new Alert();
                        _alert.ShowSuccess("Đã thêm mới thành công");
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        Alert _alert = new Alert();
                        _alert.ShowSuccess("Đã cập nhật thông tin thành công");
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
                else
                {
                    // The form stays open on failure, so the user can retry.
                    MessageBox.Show("Thêm mới thất bại, vui lòng liên hệ quản trị viên", "Thông báo", MessageBoxButtons.OK);
                }
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer's components before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the Load, KeyUp, Click and SelectedIndexChanged handlers
        /// used above; cbbLevel gets its three string items here.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnHuy = new BELDEREX.Base.Controls.ucButton();
            this.btnLuu = new BELDEREX.Base.Controls.ucButton();
            this.txtMoTa = new System.Windows.Forms.TextBox();
            this.txtTenChucNang = new System.Windows.Forms.TextBox();
            this.txtIDChucNang = new System.Windows.Forms.TextBox();
            this.cbbCNLv2 = new System.Windows.Forms.ComboBox();
            this.cbbCNLv1 = new System.Windows.Forms.ComboBox();
            this.cbbLevel = new System.Windows.Forms.ComboBox();
            this.ucLabel3 = new BELDEREX.Base.Controls.ucLabel();
            this.ucLabel6 = new BELDEREX.Base.Controls.ucLabel();
            this.lblLv2 = new BELDEREX.Base.Controls.ucLabel();
            this.lblLv1 = new BELDEREX.Base.Controls.ucLabel();
            this.ucLabel2 = new BELDEREX.Base.Controls.ucLabel();
            this.ucLabel1 = new BELDEREX.Base.Controls.ucLabel();
            this.cbxXem = new System.Windows.Forms.CheckBox();
            this.cbxThemMoi = new System.Windows.Forms.CheckBox();
            this.cbxCapNhat = new System.Windows.Forms.CheckBox();
            this.cbxXoa = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // btnHuy
            // 
            this.btnHuy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHuy.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHuy.Appearance.Options.UseFont = true;
            this.btnHuy.Image = global::SyneRel.Properties.Resources.ico_Back;
            this.btnHuy.Location = new System.Drawing.Point(106, 111);
            this.btnHuy.Name = "btnHuy";
            this.btnHuy.Size = new System.Drawing.Size(88, 25);
            this.btnHuy.TabIndex = 451;
            this.btnHuy.Text = "&Hủy";
            this.btnHuy.Click += new System.EventHandler(this.btnHuy_Click);
            // 
            // btnLuu
            // 
            this.btnLuu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLuu.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLuu.Appearance.Options.UseFont = true;
            this.btnLuu.Image = global::SyneRel.Properties.Resources.ico_Save;
            this.btnLuu.Location = new System.Drawing.Point(12, 111);
            this.btnLuu.Name = "btnLuu";
            this.btnLuu.Size = new System.Drawing.Size(88, 25);
            this.btnLuu.TabIndex = 449;
            this.btnLuu.Text = "&Lưu lại";
            this.btnLuu.Click += new System.EventHandler(this.btnLuu_Click);
            // 
            // txtMoTa
            // 
            this.txtMoTa.Location = new System.Drawing.Point(119, 69);
            this.txtMoTa.Multiline = true;
            this.txtMoTa.Name = "txtMoTa";
            this.txtMoTa.Size = new System.Drawing.Size(251, 36);
            this.txtMoTa.TabIndex = 463;
            // 
            // txtTenChucNang
            // 
            this.txtTenChucNang.Location = new System.Drawing.Point(119, 40);
            this.txtTenChucNang.Name = "txtTenChucNang";
            this.txtTenChucNang.Size = new System.Drawing.Size(251, 20);
            this.txtTenChucNang.TabIndex = 462;
            // 
            // txtIDChucNang
            // 
            this.txtIDChucNang.Location = new System.Drawing.Point(119, 12);
            this.txtIDChucNang.Name = "txtIDChucNang";
            this.txtIDChucNang.Size = new System.Drawing.Size(251, 20);
            this.txtIDChucNang.TabIndex = 461;
            // 
            // cbbCNLv2
            // 
            this.cbbCNLv2.FormattingEnabled = true;
            this.cbbCNLv2.Location = new System.Drawing.Point(501, 64);
            this.cbbCNLv2.Name = "cbbCNLv2";
            this.cbbCNLv2.Size = new System.Drawing.Size(250, 21);
            this.cbbCNLv2.TabIndex = 460;
            // 
            // cbbCNLv1
            // 
            this.cbbCNLv1.FormattingEnabled = true;
            this.cbbCNLv1.Location = new System.Drawing.Point(501, 37);
            this.cbbCNLv1.Name = "cbbCNLv1";
            this.cbbCNLv1.Size = new System.Drawing.Size(250, 21);
            this.cbbCNLv1.TabIndex = 459;
            this.cbbCNLv1.SelectedIndexChanged += new System.EventHandler(this.cbbCNLv1_SelectedIndexChanged);
            // 
            // cbbLevel
            // 
            this.cbbLevel.FormattingEnabled = true;
            this.cbbLevel.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.cbbLevel.Location = new System.Drawing.Point(501, 10);
            this.cbbLevel.Name = "cbbLevel";
            this.cbbLevel.Size = new System.Drawing.Size(57, 21);
            this.cbbLevel.TabIndex = 458;
            this.cbbLevel.SelectedIndexChanged += new System.EventHandler(this.cbbLevel_SelectedIndexChanged);
            // 
            // ucLabel3
            // 
            this.ucLabel3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel3.FieldGroup = "";
            this.ucLabel3.FieldName = "";
            this.ucLabel3.Location = new System.Drawing.Point(391, 13);
            this.ucLabel3.Name = "ucLabel3";
            this.ucLabel3.Size = new System.Drawing.Size(25, 13);
            this.ucLabel3.TabIndex = 457;
            this.ucLabel3.Text = "Level";
            // 
            // ucLabel6
            // 
            this.ucLabel6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel6.FieldGroup = "";
            this.ucLabel6.FieldName = "";
            this.ucLabel6.Location = new System.Drawing.Point(16, 68);
            this.ucLabel6.Name = "ucLabel6";
            this.ucLabel6.Size = new System.Drawing.Size(29, 13);
            this.ucLabel6.TabIndex = 456;
            this.ucLabel6.Text = "Mô Tả";
            // 
            // lblLv2
            // 
            this.lblLv2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLv2.FieldGroup = "";
            this.lblLv2.FieldName = "";
            this.lblLv2.Location = new System.Drawing.Point(391, 67);
            this.lblLv2.Name = "lblLv2";
            this.lblLv2.Size = new System.Drawing.Size(92, 13);
            this.lblLv2.TabIndex = 455;
            this.lblLv2.Text = "Chức năng cha Lv2";
            // 
            // lblLv1
            // 
            this.lblLv1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLv1.FieldGroup = "";
            this.lblLv1.FieldName = "";
            this.lblLv1.Location = new System.Drawing.Point(391, 40);
            this.lblLv1.Name = "lblLv1";
            this.lblLv1.Size = new System.Drawing.Size(92, 13);
            this.lblLv1.TabIndex = 454;
            this.lblLv1.Text = "Chức năng gốc Lv1";
            // 
            // ucLabel2
            // 
            this.ucLabel2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel2.FieldGroup = "";
            this.ucLabel2.FieldName = "";
            this.ucLabel2.Location = new System.Drawing.Point(16, 40);
            this.ucLabel2.Name = "ucLabel2";
            this.ucLabel2.Size = new System.Drawing.Size(74, 13);
            this.ucLabel2.TabIndex = 453;
            this.ucLabel2.Text = "Tên Chức Năng";
            // 
            // ucLabel1
            // 
            this.ucLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel1.FieldGroup = "";
            this.ucLabel1.FieldName = "";
            this.ucLabel1.Location = new System.Drawing.Point(16, 13);
            this.ucLabel1.Name = "ucLabel1";
            this.ucLabel1.Size = new System.Drawing.Size(67, 13);
            this.ucLabel1.TabIndex = 452;
            this.ucLabel1.Text = "ID Chức Năng";
            // 
            // cbxXem
            // 
            this.cbxXem.AutoSize = true;
            this.cbxXem.Location = new System.Drawing.Point(391, 111);
            this.cbxXem.Name = "cbxXem";
            this.cbxXem.Size = new System.Drawing.Size(47, 17);
            this.cbxXem.TabIndex = 464;
            this.cbxXem.Text = "Xem";
            this.cbxXem.UseVisualStyleBackColor = true;
            // 
            // cbxThemMoi
            // 
            this.cbxThemMoi.AutoSize = true;
            this.cbxThemMoi.Location = new System.Drawing.Point(478, 111);
            this.cbxThemMoi.Name = "cbxThemMoi";
            this.cbxThemMoi.Size = new System.Drawing.Size(72, 17);
            this.cbxThemMoi.TabIndex = 465;
            this.cbxThemMoi.Text = "Thêm mới";
            this.cbxThemMoi.UseVisualStyleBackColor = true;
            // 
            // cbxCapNhat
            // 
            this.cbxCapNhat.AutoSize = true;
            this.cbxCapNhat.Location = new System.Drawing.Point(564, 111);
            this.cbxCapNhat.Name = "cbxCapNhat";
            this.cbxCapNhat.Size = new System.Drawing.Size(69, 17);
            this.cbxCapNhat.TabIndex = 466;
            this.cbxCapNhat.Text = "Cập nhật";
            this.cbxCapNhat.UseVisualStyleBackColor = true;
            // 
            // cbxXoa
            // 
            this.cbxXoa.AutoSize = true;
            this.cbxXoa.Location = new System.Drawing.Point(650, 111);
            this.cbxXoa.Name = "cbxXoa";
            this.cbxXoa.Size = new System.Drawing.Size(45, 17);
            this.cbxXoa.TabIndex = 467;
            this.cbxXoa.Text = "Xóa";
            this.cbxXoa.UseVisualStyleBackColor = true;
            // 
            // frmDanhMucChucNang_ChiTiet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(766, 143);
            this.Controls.Add(this.cbxXoa);
            this.Controls.Add(this.cbxCapNhat);
            this.Controls.Add(this.cbxThemMoi);
            this.Controls.Add(this.cbxXem);
            this.Controls.Add(this.txtMoTa);
            this.Controls.Add(this.txtTenChucNang);
            this.Controls.Add(this.txtIDChucNang);
            this.Controls.Add(this.cbbCNLv2);
            this.Controls.Add(this.cbbCNLv1);
            this.Controls.Add(this.cbbLevel);
            this.Controls.Add(this.ucLabel3);
            this.Controls.Add(this.ucLabel6);
            this.Controls.Add(this.lblLv2);
            this.Controls.Add(this.lblLv1);
            this.Controls.Add(this.ucLabel2);
            this.Controls.Add(this.ucLabel1);
            this.Controls.Add(this.btnHuy);
            this.Controls.Add(this.btnLuu);
            this.Name = "frmDanhMucChucNang_ChiTiet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thêm chức năng";
            this.Load += new System.EventHandler(this.frmDanhMucChucNang_ChiTiet_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmDanhMucChucNang_ChiTiet_KeyUp);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private BELDEREX.Base.Controls.ucButton btnHuy;
        private BELDEREX.Base.Controls.ucButton btnLuu;
        private System.Windows.Forms.TextBox txtMoTa;
        private System.Windows.Forms.TextBox txtTenChucNang;
        private System.Windows.Forms.TextBox txtIDChucNang;
        /// <summary>
        /// Lists the children of the row chosen in cbbCNLv1 and supplies the parent for level-3
        /// records.
        /// </summary>
        private System.Windows.Forms.ComboBox cbbCNLv2;
        private System.Windows.Forms.ComboBox cbbCNLv1;
        /// <summary>
        /// Items are the strings "1" to "3"; the selected index equals the level minus one.
        /// </summary>
        private System.Windows.Forms.ComboBox cbbLevel;
        private BELDEREX.Base.Controls.ucLabel ucLabel3;
        private BELDEREX.Base.Controls.ucLabel ucLabel6;
        private BELDEREX.Base.Controls.ucLabel lblLv2;
        private BELDEREX.Base.Controls.ucLabel lblLv1;
        private BELDEREX.Base.Controls.ucLabel ucLabel2;
        private BELDEREX.Base.Controls.ucLabel ucLabel1;
        /// <summary>
        /// The captions of these four checkboxes become record names when them4cn is set.
        /// </summary>
        private System.Windows.Forms.CheckBox cbxXem;
        private System.Windows.Forms.CheckBox cbxThemMoi;
        private System.Windows.Forms.CheckBox cbxCapNhat;
        private System.Windows.Forms.CheckBox cbxXoa;
    }
}
