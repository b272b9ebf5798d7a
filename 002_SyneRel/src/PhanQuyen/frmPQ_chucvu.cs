/*
 * Edits which functions each position code (MaChucVu) may use. The left grid lists positions.
 * Selecting a row calls LoadDaPhanQuyen, which loads the function catalog into dtTreeCat and the
 * position's granted functions into dtallByUser, then has Addtreenode build a checkbox tree with
 * the granted nodes ticked. Ticking a parent node ticks or clears all of its descendants. Saving
 * walks every node and compares it with dtallByUser: newly ticked functions are inserted, and
 * cleared ones are deleted for each employee row returned for the position. The tree is then
 * reloaded, so LoadDaPhanQuyen must have run before either Addtreenode or the save handler reads
 * the two shared tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SyneRel.Classes;
using C1.Win.C1FlexGrid;
using DevExpress.XtraEditors;
using BELDEREX.Base.Controls;
using BELDEREX.Base.Utils;

namespace SyneRel.PhanQuyen
{
    public class frmPQ_chucvu : HeThong.FormBaseQUASANIX
    {
        /// <summary>
        /// Holds the rows chosen at the current tree level. Nested calls overwrite it, but each
        /// foreach has already taken its own array reference, so outer loops are unaffected.
        /// </summary>
        private DataRow[] dr;
        private FlexGridFilterManager m_oFilter;
        private SplitContainerControl splitContainerControl1;
        private GroupControl groupControl1;
        private GroupControl groupControl3;
        private ucButton btnLuu;
        private TreeView treeView2;
        private ucFlexGrid fg;
        private ucButton btnLoadDL;
        private ucTextBox txtTenChucVu;
        private Label label1;
        private ucButton ucButton1;
        private int clickedId = 0;
        private string maNVCu = "";
        /// <summary>
        /// Functions already granted to the selected position. Tree node Tags and the save handler
        /// compare against its ID column.
        /// </summary>
        DataTable dtallByUser = new DataTable();
        DataTable dtTreeCat = new DataTable();
        private System.ComponentModel.IContainer components = null;

        public frmPQ_chucvu()
        {
            InitializeComponent();
            // Registers txtTenChucVu as a filter input for fg.
            m_oFilter = new FlexGridFilterManager(fg); //filter
            m_oFilter.AddFilterControl(txtTenChucVu);
            ComponentAppend.KiemTraChucNang(btnLuu, 364);
            ComponentAppend.KiemTraChucNang(ucButton1, 364);
        }

        private void frmPQ_chucvu_Load(object sender, EventArgs e)
        {
            Load_fg();
        }

        private void Load_fg()
        {
            clsDM_ChucVu_Append ksk = new clsDM_ChucVu_Append();
            DataTable DST = ksk.DanhSach();
            fg.SetDataSource(DST, true);

            // Adds one empty row after the bound data rows.
            fg.Rows.Insert(fg.Rows.Count);
        }

        private void btnLoadDL_Click(object sender, EventArgs e)
        {
            Load_fg();
            // The tree is cleared rather than rebuilt here. It fills again on the next row change.
            treeView2.Nodes.Clear();
        }

        private void fg_AfterRowChange(object sender, RangeEventArgs e)
        {
            // Skips fixed header rows, so clicking a header never loads a position.
            if (fg.Row >= fg.Rows.Fixed)
            {
                LoadDaPhanQuyen(fg.GetDataDisplay(fg.Row, "MaChucVu").ToString());
            }
        }

        /// <summary>
        /// Collects every node in pre-order, whether or not it is checked, so the save loop can see
        /// cleared nodes too.
        /// </summary>
        private void LookupChecks(TreeNodeCollection nodes, List<TreeNode> list)
        {
            foreach (TreeNode node in nodes)
            {
                list.Add(node);
                LookupChecks(node.Nodes, list);
            }
        }

        private void fg_Loaddata(int TreenodeTag)
        {
            clsPQ_PhanQuyen clsPQ = new clsPQ_PhanQuyen();
            DataTable dtall = clsPQ.SelectAllWithThongTinNhanVien(TreenodeTag);
            fg.SetDataSource(dtall, true);
        }
        //phương thức hiển thị các chức năng đã phân quyền 
        private void LoadDaPhanQuyen(string maCV)
        {
            maNVCu = maCV;
            clsPQ_PhanQuyen clsPQ = new clsPQ_PhanQuyen();
            //chức năng đã phân quyền
            dtallByUser = clsPQ.GetDaPhanQuyen_ChucNang_ByMaChucVu(maCV);
            clsPQ_ChucNang clst = new clsPQ_ChucNang();
            //cây thự mục chức năng
            dtTreeCat = clst.GetAll();
            TreeNode parentNode = null;
            treeView2.Nodes.Clear();
            // A null parent makes the first call select the Level = 1 rows as roots. A value of 2
            // turns on marking granted nodes as checked.
            Addtreenode(parentNode, null, treeView2, 2);
        }
        //phương thức dựng lên cây thư mục cho chức năng
        private void Addtreenode(TreeNode parentNode, string parent, TreeView tree, int tv)
        {
            if (parent != null)
            {
                // The filter is built by concatenation. For row ID 7, the children are found with
                // "idCapCha = 7".
                dr = dtTreeCat.Select("idCapCha = " + parent);
            }
            else
                dr = dtTreeCat.Select("Level = 1");

            foreach (DataRow row in dr)
            {
                TreeNode treeNode = new TreeNode();
                treeNode.Text = row["TenChucNang"].ToString();
                string tmp = row["ID"].ToString();
                // Only top-level calls have a null parentNode. Nested calls always pass both a
                // node and its ID, so they take the else branch.
                if (parentNode == null || string.IsNullOrEmpty(parent))
                {
                    // Children are built before this node is attached and before its Tag and
                    // Checked are set. Setting Checked in code raises AfterCheck with Action
                    // Unknown, which the handler ignores, so loading never cascades.
                    Addtreenode(treeNode, tmp, tree, tv);
                    tree.Nodes.Add(treeNode);
                    treeNode.Tag = row["ID"].ToString();
                    if (tv == 2)
                        foreach (DataRow rows in dtallByUser.Rows)
                        {
                            // Each node scans every granted row. A node becomes checked if any
                            // row's ID matches its Tag.
                            if (Convert.ToInt32(treeNode.Tag) == Convert.ToInt32(rows["ID"]))
                            {
                                treeNode.Checked = true;
                            }
                        }
                }
                else
                {
                    Addtreenode(treeNode, tmp, tree, tv);
                    parentNode.Nodes.Add(treeNode);
                    treeNode.Tag = row["ID"].ToString();
                    if (tv == 2)
                        foreach (DataRow rows in dtallByUser.Rows)
                        {
                            if (Convert.ToInt32(treeNode.Tag) == Convert.ToInt32(rows["ID"]))
                            {
                                treeNode.Checked = true;
                            }
                        }
                }
            }
        }
        //phương thức check box khi check box cha
        private void CheckAllChildNodes(TreeNode treeNode, bool nodeChecked)
        {
            // Sets each descendant to the parent's state, recursing depth-first. These
            // programmatic changes raise AfterCheck with Action Unknown, so they do not start a
            // second cascade.
            foreach (TreeNode node in treeNode.Nodes)
            {
                node.Checked = nodeChecked;
                if (node.Nodes.Count > 0)
                {
                    this.CheckAllChildNodes(node, nodeChecked);
                }
            }
        }

        private void ucButton1_Click(object sender, EventArgs e)
        {
            List<TreeNode> lst = new List<TreeNode>();
            LookupChecks(treeView2.Nodes, lst);
            bool ok = false;
            foreach (TreeNode item in lst)
            {
                // Kiểm tra xem bên db đã có chức năng này hay chưa
                // Nếu chưa thì gọi hàm thêm vào ( item.checked == true )
                // Nếu có r thì tiếp tục
                // Nếu check vào và trong db đã có rồi
                bool isDaCoRoi = false;
                // For a checked node, a matching ID in dtallByUser means it is already granted and
                // nothing is written.
                if (item.Checked)
                {
                    foreach (DataRow row in dtallByUser.Rows)
                    {
                        if (Convert.ToInt32(item.Tag) == Convert.ToInt32(row["ID"].ToString()))
                        {
                            isDaCoRoi = true;
                        }
                    }
                    // Nếu check vào mà trong db chưa có, thì tiến hành insert data vậ
                    if (isDaCoRoi == false)
                    {
                        clsHeThong_Append clsHE = new clsHeThong_Append();
                        int id = Convert.ToInt32(item.Tag);
                        // The position is read from the grid's current row. Changing rows reloads
                        // the tree, so the nodes always belong to this position.
                        string machucvu = fg.GetDataDisplay(fg.Row, "MaChucVu").ToString();
                        clsHE.ThemNhanVienChoChucNang(id, machucvu);
                        ok = true;
                    }
                }

                // Nếu bỏ check, kiểm tra trong db còn hay không? Nếu còn thì tiến hành delete bên db
                bool value = item.Checked;
                // A cleared node is acted on only if it was granted. Its function is deleted for
                // every maNhanVien returned for the position. ok becomes true even if that list is
                // empty.
                if (item.Checked == false)
                {
                    foreach (DataRow row in dtallByUser.Rows)
                    {
                        if (Convert.ToInt32(item.Tag) == Convert.ToInt32(row["ID"].ToString()))
                        {
                            clsPQ_PhanQuyen clsHE = new clsPQ_PhanQuyen();
                            int id = Convert.ToInt32(item.Tag);
                            string machucvu = fg.GetDataDisplay(fg.Row, "MaChucVu").ToString();

                            clsDM_ChucVu_Append clDM = new clsDM_ChucVu_Append();
                            DataTable dtNVTheoCV = clDM.DanhSacPQTheoChucVu(machucvu);

                            if (dtNVTheoCV.Rows.Count > 0)
                            {                                
                                foreach (DataRow rows in dtNVTheoCV.Rows)
                                {
                                     string maNV = rows["maNhanVien"].ToString();
                                     clsHE.Xoa(id, maNV);
                                }
                            }                            
                            ok = true;
                        }
                    }
                }
            }
            // The try covers only the messages and the reload. The insert and delete calls above
            // run outside it.
            try
            {
                if (ok)
                {
                    new Alert().ShowSuccess("Đã lưu thay đổi thành công.");
                    // Reloading refreshes dtallByUser, so a second save compares against what was
                    // just written rather than the earlier state.
                    LoadDaPhanQuyen(fg.GetDataDisplay(fg.Row, "MaChucVu").ToString());
                }
                else
                    new Alert().ShowWarning("Không có thay đổi.");
            }
            catch
            {
                new Alert().ShowWarning("Đã xảy ra lỗi, không thể lưu.");
            }
        }

        private void treeView2_MouseUp(object sender, MouseEventArgs e)
        {
            // Makes a right-click select the node under the pointer, using the click coordinates.
            if (e.Button == MouseButtons.Right)
            {
                treeView2.SelectedNode = treeView2.GetNodeAt(e.X, e.Y);
            }
        }

        private void treeView2_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Cascades only for checks the user makes. Code-driven changes from Addtreenode and
            // CheckAllChildNodes arrive with Action Unknown and are skipped.
            if (e.Action != TreeViewAction.Unknown)
            {
                if (e.Node.Nodes.Count > 0)
                {
                    /* Call the CheckAllChildNodes method, thereby cascading the checked 
                     * state to the child nodes. */
                    this.CheckAllChildNodes(e.Node, e.Node.Checked);
                }
            }
        }

        private void fg_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container along with the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the position grid and its filter box on the left, and the function
        /// tree with its buttons on the right. Of the two save buttons, only ucButton1 has a Click
        /// handler wired to the save logic.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPQ_chucvu));
            this.splitContainerControl1 = new SplitContainerControl();
            this.groupControl1 = new GroupControl();
            this.txtTenChucVu = new ucTextBox();
            this.label1 = new Label();
            this.btnLoadDL = new ucButton();
            this.fg = new ucFlexGrid();
            this.groupControl3 = new GroupControl();
            this.ucButton1 = new ucButton();
            this.btnLuu = new ucButton();
            this.treeView2 = new TreeView();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenChucVu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = DockStyle.Fill;
            this.splitContainerControl1.Location = new Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.groupControl3);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new Size(1077, 657);
            this.splitContainerControl1.SplitterPosition = 545;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtTenChucVu);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.btnLoadDL);
            this.groupControl1.Controls.Add(this.fg);
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Location = new Point(0, 0);
            this.groupControl1.Margin = new Padding(3, 2, 3, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(545, 657);
            this.groupControl1.TabIndex = 692;
            this.groupControl1.Text = "Danh sách chức vụ";
            // 
            // txtTenChucVu
            // 
            this.txtTenChucVu.FieldGroup = "";
            this.txtTenChucVu.FieldName = "";
            this.txtTenChucVu.Location = new Point(8, 63);
            this.txtTenChucVu.Margin = new Padding(4);
            this.txtTenChucVu.Name = "txtTenChucVu";
            this.txtTenChucVu.Properties.AutoHeight = false;
            this.txtTenChucVu.Properties.LookAndFeel.SkinName = "Office 2010 Silver";
            this.txtTenChucVu.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtTenChucVu.Properties.Name = "fProperties";
            this.txtTenChucVu.Size = new Size(200, 25);
            this.txtTenChucVu.TabIndex = 708;
            this.txtTenChucVu.Tag = "TenChucVu";
            // 
            // label1
            // 
            this.label1.BackColor = Color.FromArgb(0, 177, 236);
            this.label1.BorderStyle = BorderStyle.FixedSingle;
            this.label1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(8, 33);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(199, 29);
            this.label1.TabIndex = 707;
            this.label1.Text = "Tên chức vụ";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnLoadDL
            // 
            this.btnLoadDL.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnLoadDL.Appearance.Options.UseFont = true;
            this.btnLoadDL.Image = SyneRel.Properties.Resources.ico_Update;
            this.btnLoadDL.Location = new Point(215, 58);
            this.btnLoadDL.Margin = new Padding(4);
            this.btnLoadDL.Name = "btnLoadDL";
            this.btnLoadDL.Size = new Size(133, 31);
            this.btnLoadDL.TabIndex = 556;
            this.btnLoadDL.Text = "&Tải dữ liệu";
            this.btnLoadDL.Click += new EventHandler(this.btnLoadDL_Click);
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
            this.fg.Location = new Point(5, 99);
            this.fg.Margin = new Padding(4);
            this.fg.Name = "fg";
            this.fg.Rows.Count = 1;
            this.fg.Rows.DefaultSize = 20;
            this.fg.Rows.MinSize = 18;
            this.fg.SelectionMode = SelectionModeEnum.Row;
            this.fg.Size = new Size(535, 558);
            this.fg.StyleInfo = resources.GetString("fg.StyleInfo");
            this.fg.TabIndex = 551;
            this.fg.AfterRowChange += new RangeEventHandler(this.fg_AfterRowChange);
            this.fg.Click += new EventHandler(this.fg_Click);
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.ucButton1);
            this.groupControl3.Controls.Add(this.btnLuu);
            this.groupControl3.Controls.Add(this.treeView2);
            this.groupControl3.Dock = DockStyle.Fill;
            this.groupControl3.Location = new Point(0, 0);
            this.groupControl3.Margin = new Padding(3, 2, 3, 2);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new Size(527, 657);
            this.groupControl3.TabIndex = 691;
            this.groupControl3.Text = "Danh sách chức năng";
            // 
            // ucButton1
            // 
            this.ucButton1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.ucButton1.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ucButton1.Appearance.Options.UseFont = true;
            this.ucButton1.Image = SyneRel.Properties.Resources.ico_Save;
            this.ucButton1.Location = new Point(7, 619);
            this.ucButton1.Margin = new Padding(4);
            this.ucButton1.Name = "ucButton1";
            this.ucButton1.Size = new Size(140, 31);
            this.ucButton1.TabIndex = 680;
            this.ucButton1.Text = "&Lưu thay đổi";
            this.ucButton1.Click += new EventHandler(this.ucButton1_Click);
            // 
            // btnLuu
            // 
            this.btnLuu.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnLuu.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnLuu.Appearance.Options.UseFont = true;
            this.btnLuu.Image = SyneRel.Properties.Resources.ico_Save;
            this.btnLuu.Location = new Point(3, 659);
            this.btnLuu.Margin = new Padding(4);
            this.btnLuu.Name = "btnLuu";
            this.btnLuu.Size = new Size(140, 33);
            this.btnLuu.TabIndex = 679;
            this.btnLuu.Text = "&Lưu thay đổi";
            // 
            // treeView2
            // 
            this.treeView2.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.treeView2.CheckBoxes = true;
            this.treeView2.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.treeView2.Location = new Point(3, 28);
            this.treeView2.Margin = new Padding(4);
            this.treeView2.Name = "treeView2";
            this.treeView2.Size = new Size(520, 584);
            this.treeView2.TabIndex = 0;
            this.treeView2.AfterCheck += new TreeViewEventHandler(this.treeView2_AfterCheck);
            this.treeView2.MouseUp += new MouseEventHandler(this.treeView2_MouseUp);
            // 
            // frmPQ_chucvu
            // 
            this.AutoScaleDimensions = new SizeF(8F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1077, 657);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "frmPQ_chucvu";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Phân quyền chức vụ";
            this.Load += new EventHandler(this.frmPQ_chucvu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTenChucVu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
