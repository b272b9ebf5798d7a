using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BELDEREX.Base.Utils;

namespace SyneRel.PhanQuyen
{
    /// <summary>
    /// "Phân quyền chức năng": pick a login and tick the functions (clsPQ_ChucNang tree) it may use; Lưu grants the
    /// newly ticked functions and takes back the unticked ones (clsPQ_PhanQuyen, keyed by the login name).
    /// </summary>
    public partial class frmPhanQuyenChucNangTheoNguoiDung : Form
    {
        private DataTable dtChucNang = new DataTable();
        private DataTable dtDaPhanQuyen = new DataTable();

        public frmPhanQuyenChucNangTheoNguoiDung()
        {
            InitializeComponent();
        }

        private void frmPhanQuyenChucNangTheoNguoiDung_Load(object sender, EventArgs e)
        {
            fg.Tag = 0;
            fg.SetDataSource(new FENRIDOR.clsTAIKHOANDANGNHAP_HETHONG().Select_FullThongTin());
            fg.Row = -1;
            fg.Tag = 1;
            dtChucNang = new clsPQ_ChucNang().GetAll();
        }

        private string TenDangNhap
        {
            get { return fg.Row < fg.Rows.Fixed ? string.Empty : fg.GetDataDisplay(fg.Row, "sTenDangNhap"); }
        }

        private void fg_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            if (fg.Tag.ToString() == "0" || TenDangNhap == string.Empty) return;
            LoadChucNang();
        }

        /// <summary>Builds the function tree (level 1 roots, children by idCapCha) and ticks what the login holds.</summary>
        private void LoadChucNang()
        {
            dtDaPhanQuyen = new clsPQ_PhanQuyen().GetDaPhanQuyen_ChucNang_ByUser(TenDangNhap, 0);
            tvChucNang.BeginUpdate();
            tvChucNang.Nodes.Clear();
            AddNodes(tvChucNang.Nodes, dtChucNang.Select("Level = 1", "ID"));
            tvChucNang.ExpandAll();
            tvChucNang.EndUpdate();
        }

        private void AddNodes(TreeNodeCollection nodes, DataRow[] rows)
        {
            foreach (DataRow row in rows)
            {
                TreeNode node = nodes.Add(row["TenChucNang"].ToString());
                node.Tag = Convert.ToInt32(row["ID"]);
                node.Checked = DaPhanQuyen((int)node.Tag);
                AddNodes(node.Nodes, dtChucNang.Select("idCapCha = " + node.Tag, "ID"));
            }
        }

        private bool DaPhanQuyen(int id)
        {
            return dtDaPhanQuyen.Select("ID = " + id).Length > 0;
        }

        private void tvChucNang_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // A click on a group ticks or unticks every function under it.
            if (e.Action == TreeViewAction.Unknown) return;
            SetChildren(e.Node, e.Node.Checked);
        }

        private void SetChildren(TreeNode node, bool check)
        {
            foreach (TreeNode child in node.Nodes)
            {
                child.Checked = check;
                SetChildren(child, check);
            }
        }

        private void AllNodes(TreeNodeCollection nodes, List<TreeNode> list)
        {
            foreach (TreeNode node in nodes)
            {
                list.Add(node);
                AllNodes(node.Nodes, list);
            }
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            if (TenDangNhap == string.Empty)
            {
                BaseMessages.ShowWarningMessage("Chưa chọn tài khoản!");
                return;
            }
            List<TreeNode> list = new List<TreeNode>();
            AllNodes(tvChucNang.Nodes, list);
            clsPQ_PhanQuyen pq = new clsPQ_PhanQuyen();
            foreach (TreeNode node in list)
            {
                int id = (int)node.Tag;
                if (node.Checked && !DaPhanQuyen(id))
                    pq.Them(id, TenDangNhap, string.Empty);
                else if (!node.Checked && DaPhanQuyen(id))
                    pq.Xoa(id, TenDangNhap);
            }
            BaseMessages.ShowDoneMessage();
            LoadChucNang();
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            fg.Filter("sTenDangNhap", "sTenDayDu", txtSearch.Text.Trim());
        }
    }
}
