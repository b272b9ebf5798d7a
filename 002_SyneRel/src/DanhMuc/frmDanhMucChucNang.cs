/*
 * Shows a tree of function records loaded through clsPQ_ChucNang and, for the node last clicked, a
 * grid of the users assigned to it through clsPQ_PhanQuyen. LoadData refills the shared tables and
 * rebuilds the whole tree recursively through Addtreenode. Each node's Tag holds its row ID as a
 * string. treeView1_NodeMouseClick stores that ID in clickedId, which the add-child, add-user,
 * delete-by-key and Excel import handlers then read to know which function they act on.
 * Dialog-based edits call LoadData again only when the dialog returns OK, so the tree is re-read
 * from the database after each change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using HeThong;

namespace SyneRel.DanhMuc
{
    public partial class frmDanhMucChucNang : Form
    {
        public frmDanhMucChucNang()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ID of the node last clicked in the tree. It stays 0 until the first click, so handlers
        /// that read it earlier look up ID 0.
        /// </summary>
        private int clickedId = 0;
        private string maNVCu = "";
        //Tree
        DataTable dtTreeCat = new DataTable();
        /// <summary>
        /// After LoadData this refers to the same DataTable instance as dtTreeCat, and the
        /// add-child handlers use it to look up a clicked row's Level by ID.
        /// </summary>
        DataTable dtall = new DataTable();
        /// <summary>
        /// Read only when Addtreenode runs with tv equal to 2. LoadData passes 1, so the
        /// check-marking branches are not taken from this form's own loading.
        /// </summary>
        DataTable dtallByUser = new DataTable();
        /// <summary>
        /// Shared by every recursive Addtreenode call, and each call overwrites it with its own
        /// Select result. The outer loop is not disturbed because foreach captures the array once
        /// when the loop starts.
        /// </summary>
        private DataRow[] dr;
        /// <summary>
        /// Item type of the lstND list that frmDanhMucChucNang_ThemNguoiDung returns. Each item
        /// carries one employee code to be assigned.
        /// </summary>
        public class tempUser
        {
            public string temp_maNhanVien { get; set; }
        }
        private void frmDanhMucChucNang_Load(object sender, EventArgs e)
        {
            LoadData();

            treeView1.Font = new Font("Arial", 10);
        }

        private void LoadData()
        {

            clsPQ_ChucNang objclsPQ_ChucNang = new clsPQ_ChucNang();
            // Both fields get the same table reference, so filtering one is filtering the other.
            dtall = dtTreeCat = objclsPQ_ChucNang.GetAll();


            TreeNode parentNode = null;
            // Clearing first keeps a reload from appending a second copy of every node. The null
            // parent makes Addtreenode start from the Level 1 rows.
            treeView1.Nodes.Clear();
            Addtreenode(parentNode, null, treeView1, 1);
        }


        /// <summary>
        /// Fetches the users linked to the given function ID, binds them to the grid and makes the
        /// grid read-only, so rows there can only be removed with the Delete key.
        /// </summary>
        private void fg_Loaddata(int TreenodeTag)
        {
            clsPQ_PhanQuyen objclsPQ_PhanQuyen = new clsPQ_PhanQuyen();

            DataTable dt = objclsPQ_PhanQuyen.SelectAllWithThongTinNhanVien(TreenodeTag);
            fg_nhanvien.SetDataSource(dt, true);
            fg_nhanvien.AllowEditing = false;
        }

        /// <summary>
        /// Recursive tree builder. With no parent it takes Level 1 rows; otherwise it takes rows
        /// whose idCapCha equals the parent ID. Each row becomes a node titled "Name (ID)", and its
        /// children are built by recursing with the row's ID before the node is attached. For
        /// example, row 5 at Level 1 and row 9 with idCapCha 5 give node "A (5)" holding "B (9)".
        /// Recursion stops when Select returns no rows.
        /// </summary>
        private void Addtreenode(TreeNode parentNode, string parent, TreeView tree, int tv)
        {
            if (parent != null)
            {
                dr = dtTreeCat.Select("idCapCha = " + parent);
            }
            else
            {
                dr = dtTreeCat.Select("Level = 1");
            }

            TreeNode newNode;
            string qrAddNode;

            foreach (DataRow item in dr)
            {
                newNode = new TreeNode();
                newNode.Text = item["TenChucNang"].ToString() + " (" + item["ID"].ToString() + ")";
                qrAddNode = item["ID"].ToString();

                // The top-level call passes a null parentNode, so its rows go straight into
                // tree.Nodes. Nested calls pass the new node and its ID, so their rows go under
                // that node.
                if (parentNode != null && !string.IsNullOrEmpty(parent))
                {
                    Addtreenode(newNode, qrAddNode, tree, tv);
                    parentNode.Nodes.Add(newNode);
                    newNode.Tag = item["ID"].ToString();

                    // Mode 2 ticks a node when its integer ID appears in the ID column of
                    // dtallByUser.
                    if (tv == 2)
                    {
                        foreach (object row in dtallByUser.Rows)
                        {
                            DataRow dataRow = (DataRow)row;

                            if (Convert.ToInt32(newNode.Tag) == Convert.ToInt32(dataRow["ID"]))
                            {
                                newNode.Checked = true;
                            }
                        }
                    }
                }
                else
                {
                    Addtreenode(newNode, qrAddNode, tree, tv);

                    tree.Nodes.Add(newNode);
                    newNode.Tag = item["ID"].ToString();

                    if (tv == 2)
                    {
                        foreach (object row in dtallByUser.Rows)
                        {
                            DataRow dataRow = (DataRow)row;

                            if (Convert.ToInt32(newNode.Tag) == Convert.ToInt32(dataRow["ID"]))
                            {
                                newNode.Checked = true;
                            }
                        }
                    }
                }
            }
        }


        #region Old Code


        /// <summary>
        /// A right-click first makes the node under the pointer the selected one, so the menu
        /// handlers that read SelectedNode act on that node. No menu is shown over empty space.
        /// </summary>
        private void treeView1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                treeView1.SelectedNode = treeView1.GetNodeAt(e.X, e.Y);
                if (treeView1.SelectedNode != null)
                {
                    contextMenuStrip1.Show(treeView1, e.Location);
                }
            }
        }

        private void thêmChứcNăngConToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode != null)
            {
                DataRow[] dr = dtall.Select("ID = " + clickedId.ToString());
                // Takes the first match for clickedId. NodeMouseClick fires for right clicks too,
                // so the node just right-clicked has already set clickedId.
                DataRow row = dr[0];

                // Level 3 is treated as the deepest level, so children are refused there. Level 1
                // and 2 rows open the detail dialog with their own level and ID passed in as the
                // parent's.
                if (Convert.ToInt32(row["Level"]) == 3)
                {
                    MessageBox.Show("Đây là mục chức năng nhỏ nhất, không thể thêm chức năng con.", "Thông báo", MessageBoxButtons.OK);
                }
                else
                {
                    frmDanhMucChucNang_ChiTiet frm = new frmDanhMucChucNang_ChiTiet()
                    {
                        levelCha = Convert.ToInt32(row["Level"]),
                        iIDCapCha = Convert.ToInt32(row["ID"])
                    };

                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        new Alert().ShowSuccess("Đã thêm mới thành công");
                        LoadData();
                    }
                }
            }


        }

        /// <summary>
        /// Passes the selected node's ID as the function to edit. The menu is only shown when a
        /// node is selected, and the tree is reloaded only on OK.
        /// </summary>
        private void sửaThôngTinChứcNăngToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmDanhMucChucNang_ChiTiet frm = new frmDanhMucChucNang_ChiTiet()
            {
                iIDChucNang = Convert.ToInt32(treeView1.SelectedNode.Tag)
            };

            if (frm.ShowDialog() == DialogResult.OK)
            {
                new Alert().ShowSuccess("Đã lưu thay đổi thành công.");
                LoadData();
            }
        }

        private void xóaChứcNăngToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode != null)
            {
                // Only a leaf node can be deleted. The child count comes from the tree as last
                // loaded, which mirrors the idCapCha links at that time.
                if (treeView1.SelectedNode.Nodes.Count > 0)
                {
                    MessageBox.Show("Chức năng này còn mục con nên không thể xóa", "Thông báo", MessageBoxButtons.OK);
                }
                else
                {
                    if (MessageBox.Show("Bạn chắc chắn muốn xóa chức năng này?", "Xác nhận", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        clsPQ_ChucNang objclsPQ_ChucNang = new clsPQ_ChucNang();
                        int iIDChucNAng = Convert.ToInt32(treeView1.SelectedNode.Tag);

                        // Removes the function record first, then the user assignments for the
                        // same ID through DeleteWidChucNangLogic, and finally rebuilds the tree.
                        objclsPQ_ChucNang.PQ_ChucNang_Delete(iIDChucNAng);

                        clsPQ_PhanQuyen objclsPQ_PhanQuyen = new clsPQ_PhanQuyen();

                        int iID = Convert.ToInt32(treeView1.SelectedNode.Tag);
                        objclsPQ_PhanQuyen.DeleteWidChucNangLogic(iID);

                        new Alert().ShowSuccess("Đã lưu thay đổi thành công.");
                        LoadData();
                    }
                }
            }
        }

        private void thêmMụcChứcNăngGốcLv1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmDanhMucChucNang_ChiTiet frm = new frmDanhMucChucNang_ChiTiet();

            if (frm.ShowDialog() == DialogResult.OK)
            {
                new Alert().ShowSuccess("Đã lưu thay đổi thành công.");
                LoadData();
            }
        }

        private void tảiLạiDữLiệuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        #endregion

        /// <summary>
        /// Reloads whatever the dialog returns, unlike the menu handlers, which reload only on OK.
        /// </summary>
        private void btnCapNhat_Click(object sender, EventArgs e)
        {
            frmDanhMucChucNang_ChiTiet frm = new frmDanhMucChucNang_ChiTiet();

            frm.ShowDialog();
            LoadData();
        }


        /// <summary>
        /// Fires for any mouse button. It records the node's ID and refreshes the user grid for
        /// that node.
        /// </summary>
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            int tempId = clickedId;
            clickedId = Convert.ToInt32(e.Node.Tag);
            fg_Loaddata(clickedId);

        }

        private void btnThem_Click_1(object sender, EventArgs e)
        {
        }

        private void btnXoa_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Needs a selected node. The users already assigned (clickedId, 0) are read before the
        /// dialog opens. Each user returned in lstND is inserted only if no existing row has the
        /// same maNhanVien, so re-picking an assigned user adds nothing.
        /// </summary>
        private void thêmNgườiDùngToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode == null)
            {
                MessageBox.Show("Hãy chọn mục trong Danh Mục Chức Năng trước!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                frmDanhMucChucNang_ThemNguoiDung frm = new frmDanhMucChucNang_ThemNguoiDung();

                frm.tenChucNang = treeView1.SelectedNode.Text;
                frm.iIDChucNang = clickedId;

                // danh sách người dùng đã được gán cho chức năng
                clsPQ_PhanQuyen objclsPQ_PhanQuyen = new clsPQ_PhanQuyen();
                DataTable dtND = objclsPQ_PhanQuyen.SelectAllWidChucNangLogic(clickedId, 0);

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    Boolean boolCheckND;
                    foreach (tempUser objttUser in frm.lstND)
                    {
                        boolCheckND = false;
                        foreach (DataRow dr in dtND.Rows)
                        {
                            if (dr["maNhanVien"].ToString() == objttUser.temp_maNhanVien)
                            {
                                boolCheckND = true;
                            }
                        }
                        if (boolCheckND == false)
                        {
                            // One clsPQ_PhanQuyen object is reused for every insert, with its
                            // fields overwritten before each Insert call.
                            objclsPQ_PhanQuyen.iIdChucNang = Convert.ToInt32(treeView1.SelectedNode.Tag);
                            objclsPQ_PhanQuyen.sMaNhanVien = objttUser.temp_maNhanVien;
                            objclsPQ_PhanQuyen.Insert();
                        }
                    }

                    fg_Loaddata(clickedId);
                }
            }
        }

        private void tảiLạiDữLiệuToolStripMenuItem2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Flattens the tree depth-first, putting each parent before its children. For example, A
        /// with children B and C yields A, B, C.
        /// </summary>
        private void LookupChecks(TreeNodeCollection nodes, List<TreeNode> list)
        {
            foreach (TreeNode node in nodes)
            {
                list.Add(node);
                LookupChecks(node.Nodes, list);
            }
        }

        /// <summary>
        /// Sets every descendant to the given state, not just the direct children.
        /// </summary>
        private void CheckAllChildNodes(TreeNode treeNode, bool nodeChecked)
        {
            foreach (TreeNode node in treeNode.Nodes)
            {
                node.Checked = nodeChecked;
                if (node.Nodes.Count > 0)
                {
                    // If the current node has child nodes, call the CheckAllChildsNodes method recursively.
                    this.CheckAllChildNodes(node, nodeChecked);
                }
            }
        }

        private void node_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // The code only executes if the user caused the checked state to change.
            if (e.Action != TreeViewAction.Unknown)
            {
                // Setting Checked inside CheckAllChildNodes raises AfterCheck with Action Unknown,
                // so the guard above keeps those inner events from cascading again. One call
                // already covers the whole subtree.
                if (e.Node.Nodes.Count > 0)
                {
                    /* Calls the CheckAllChildNodes method, passing in the current 
                    Checked value of the TreeNode whose checked state changed. */
                    this.CheckAllChildNodes(e.Node, e.Node.Checked);
                }
            }
        }

        /// <summary>
        /// Same lookup and Level 3 rule as adding one child, but sets them4cn on the dialog and
        /// reloads without a success alert.
        /// </summary>
        private void thêm4ChứcNăngToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode != null)
            {
                DataRow[] dr = dtall.Select("ID = " + clickedId.ToString());
                DataRow row = dr[0];

                if (Convert.ToInt32(row["Level"]) == 3)
                {
                    MessageBox.Show("Đây là mục chức năng nhỏ nhất, không thể thêm chức năng con.", "Thông báo", MessageBoxButtons.OK);
                }
                else
                {
                    frmDanhMucChucNang_ChiTiet frm = new frmDanhMucChucNang_ChiTiet()
                    {
                        levelCha = Convert.ToInt32(row["Level"]),
                        iIDCapCha = Convert.ToInt32(row["ID"]),
                        them4cn = true
                    };

                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        LoadData();
                    }
                }
            }
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {

        }

        private void fg_nhanvien_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // After this call, the loop deletes the assignment (clickedId, MaNhanVien) for
                // each row whose IsDelete column is true.
                ComponentAppend.HideSelectedRows(fg_nhanvien);

                // Starting at Rows.Fixed skips the header rows.
                for (int iCount = fg_nhanvien.Rows.Fixed; iCount < fg_nhanvien.Rows.Count; iCount++)
                {
                    if (fg_nhanvien.GetBoolValue(iCount, "IsDelete"))
                    {
                        clsPQ_PhanQuyen objclsPQ_PhanQuyen = new clsPQ_PhanQuyen()
                        {
                            iIdChucNang = clickedId,
                            sMaNhanVien = fg_nhanvien.GetDataDisplay(iCount, "MaNhanVien").ToString()
                        };

                        objclsPQ_PhanQuyen.Delete();
                    }
                }

                // Re-reads the grid so the deleted assignments disappear.
                fg_Loaddata(clickedId);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();
            ofd.Filter = "Excell|*.xls;*.xlsx;";

            System.Windows.Forms.DialogResult drf = ofd.ShowDialog();

            // Both Abort and Cancel end the import without reading a file.
            if (drf == DialogResult.Abort)
                return;

            if (drf == DialogResult.Cancel)
                return;

            string path = ofd.FileName.ToString();

            try
            {
                // The extension check ignores case, so "list.XLS" uses "Excel 8.0" and any other
                // file uses "Excel 12.0 Xml". HDR=YES makes the first row the column names, so
                // Sheet1 needs a TenDangNhap header.
                string constr = string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=\"{1};HDR=YES;\"", path, System.IO.Path.GetExtension(path).Equals(".xls", StringComparison.OrdinalIgnoreCase) ? "Excel 8.0" : "Excel 12.0 Xml");
                System.Data.OleDb.OleDbConnection con = new System.Data.OleDb.OleDbConnection(constr);

                string sl = string.Format("Select [TenDangNhap] FROM [{0}]", "Sheet1$");
                System.Data.OleDb.OleDbCommand Ole = new System.Data.OleDb.OleDbCommand(sl, con);

                con.Open();

                DataSet ds = new DataSet();
                System.Data.OleDb.OleDbDataAdapter oda = new System.Data.OleDb.OleDbDataAdapter(sl, con);
                con.Close();

                // The adapter opens a closed connection itself for the fill and closes it
                // afterwards, so reading still works after the Close above.
                oda.Fill(ds);

                DataTable Exceldt = ds.Tables[0];

                // danh sách người dùng đã được gán cho chức năng
                clsPQ_PhanQuyen objclsPQ_PhanQuyen = new clsPQ_PhanQuyen();
                DataTable dtND = objclsPQ_PhanQuyen.SelectAllWidChucNangLogic(clickedId, 0);

                // Rows are read from last to first, and blank cells are skipped. A name already
                // assigned to the function, matched against maNhanVien, is not inserted again.
                for (int i = (Exceldt.Rows.Count) - 1; i >= 0; i--)
                {
                    Boolean boolCheckND = false;
                    if (Exceldt.Rows[i]["TenDangNhap"] == (object)DBNull.Value)
                    {
                        continue;
                    }
                    else
                    {
                        foreach (DataRow dr in dtND.Rows)
                        {
                            if (dr["maNhanVien"].ToString() == Exceldt.Rows[i]["TenDangNhap"].ToString())
                            {
                                boolCheckND = true;
                            }
                        }
                        if (boolCheckND == false)
                        {
                            objclsPQ_PhanQuyen.iIdChucNang = Convert.ToInt32(treeView1.SelectedNode.Tag);
                            objclsPQ_PhanQuyen.sMaNhanVien = Exceldt.Rows[i]["TenDangNhap"].ToString();
                            objclsPQ_PhanQuyen.Insert();
                        }
                    }
                }
                fg_Loaddata(clickedId);
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing sheet or column, ends up here. Rows inserted
                // before the failure stay in the database.
                MessageBox.Show(string.Format("Data has not been Imported due to :{0}", ex.Message), "Not Imported", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void fg_nhanvien_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens a non-modal form and does not reload this one afterwards.
        /// </summary>
        private void btnThemNhanh_Click(object sender, EventArgs e)
        {
            TroGiup.ThemNhanh.frmThemNhanhNguoiDungChucNang frm = new TroGiup.ThemNhanh.frmThemNhanhNguoiDungChucNang();
            frm.Show();
        }

        private void btnThemNhanh2_Click(object sender, EventArgs e)
        {
            PhanQuyen.frmPQ_chucvu frm = new PhanQuyen.frmPQ_chucvu();
            frm.Show();
        }

        /// <summary>
        /// Rebuilds the tree and empties the grid. clickedId keeps its old value until another node
        /// is clicked.
        /// </summary>
        private void btnTaiDuLieu_Click(object sender, EventArgs e)
        {
            LoadData();
            Functions.Fg_ClearAll(fg_nhanvien);
        }
    }
}
