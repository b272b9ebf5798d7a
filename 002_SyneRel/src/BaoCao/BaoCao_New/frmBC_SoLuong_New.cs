/*
 * Shows two asset-count grids, fg_TT and fg_QL, for one asset type picked from a tree. The
 * constructor builds two-row merged headers on both grids. Loading the form or pressing
 * btnTaiDuLieu fills the tree with one node per type and empties both grids. Selecting a node
 * stores its id in clickedId and fills both grids from clsBaoCao_New. Double-clicking the
 * ChoDVN_Muon column of fg_QL opens a detail form that also reads clickedId, so a node must have
 * been selected first.
 */
using System;
using System.Data;
using SyneRel.Classes.BaoCao;
using System.Linq;
using DevExpress.XtraCharts;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using C1.Win.C1FlexGrid;
using System.Drawing;
using System.Windows.Forms;

namespace SyneRel.BaoCao.BaoCao_New
{
    public partial class frmBC_SoLuong_New : Form
    {
        public frmBC_SoLuong_New()
        {
            InitializeComponent();
            // Header captions can only be merged after InitializeComponent has created the grids
            // and loaded their columns from resources; AutoSizeRows then fits the two fixed rows
            // to the caption text.
            XuLyHienThi();
            XuLyHienThi2();

            fg_TT.AutoSizeRows();
                       
            fg_QL.AutoSizeRows();
        }

        private void frmBC_SoLuong_New_Load(object sender, EventArgs e)
        {
            Load_Tree();
        }
        private void XuLyHienThi()
        {
            // In these calls the two numbers pick fixed header rows and the two names a column
            // range. Rows 0 to 1 make one tall cell for a column that has no group above it.
            ComponentAppend.Merge(fg_TT, 0, 1, "STT", "STT", "STT");
            ComponentAppend.Merge(fg_TT, 0, 1, "TenChiNhanh", "TenChiNhanh", "Chi nhánh");

            // The row-0 caption spans the columns from CuaChiNhanh to Tong_SL, and the row-1 calls
            // below label each column under it. The column order in the resource layout has to
            // keep each group's columns together.
            ComponentAppend.Merge(fg_TT, 0, 0, "CuaChiNhanh", "Tong_SL", "Tổng SL hiện có tại chi nhánh");

            ComponentAppend.Merge(fg_TT, 1, 1, "CuaChiNhanh", "CuaChiNhanh", "Sở hữu của chi nhánh");// CuaChiNhanh
            ComponentAppend.Merge(fg_TT, 1, 1, "MuonNB", "MuonNB", "Mượn nội bộ");//MuonNB
            ComponentAppend.Merge(fg_TT, 1, 1, "MuonDVN", "MuonDVN", "Mượn đơn vị ngoài");
            ComponentAppend.Merge(fg_TT, 1, 1, "ThueDVN", "ThueDVN", "Thuê đơn vị ngoài");
            ComponentAppend.Merge(fg_TT, 1, 1, "Tong_SL", "Tong_SL", "Tổng");// Tổng


            ComponentAppend.Merge(fg_TT, 0, 0, "Tot", "Tong_TinhTrang", "Tình trạng chất lượng");
            ComponentAppend.Merge(fg_TT, 1, 1, "Tot","Tot", "Tốt");
            ComponentAppend.Merge(fg_TT, 1, 1, "Hong","Hong", "Hỏng");
            ComponentAppend.Merge(fg_TT, 1, 1, "Kem","Kem", "Kém");
            ComponentAppend.Merge(fg_TT, 1, 1, "Tong_TinhTrang","Tong_TinhTrang", "Tổng");

            ComponentAppend.Merge(fg_TT, 0, 0, "Dang_SD", "Tong_TrangThai", "Tình trạng sử dụng");
            ComponentAppend.Merge(fg_TT, 1, 1, "Dang_SD","Dang_SD", "Đang sử dụng");
            ComponentAppend.Merge(fg_TT, 1, 1, "Khong_SD","Khong_SD", "Không sử dụng");
            ComponentAppend.Merge(fg_TT, 1, 1, "Mat","Mat", "Mất");
            ComponentAppend.Merge(fg_TT, 1, 1, "ChoThanhLy","ChoThanhLy", "Chờ thanh lý");
            ComponentAppend.Merge(fg_TT, 1, 1, "Tong_TrangThai","Tong_TrangThai", "Tổng");
        }
        /// <summary>
        /// Queries the rows for the given type, binds them to fg_TT and adds a summary row. It then
        /// applies FlexGrid_RemoveZero to the count columns from CuaChiNhanh through
        /// Tong_TrangThai.
        /// </summary>
        private void Load_fg(int idLoaiTS)
        {            
            clsBaoCao_New bc = new clsBaoCao_New();
            DataTable result = bc.BCSoLuong_TheoDonViSuDung(idLoaiTS);

            fg_TT.SetDataSource(result, true);

            fg_TT.AddSummaryRowAuto();
            ComponentAppend.FlexGrid_RemoveZero(fg_TT, "CuaChiNhanh","Tong_TrangThai");
        }

        private void XuLyHienThi2()
        {            
            ComponentAppend.Merge(fg_QL, 0, 1, "STT", "STT", "STT");
            ComponentAppend.Merge(fg_QL, 0, 1, "TenChiNhanh", "TenChiNhanh", "Chi nhánh");

            ComponentAppend.Merge(fg_QL, 0, 0, "TaiChiNhanh", "Tong_SL", "Vị trí sử dụng");

            ComponentAppend.Merge(fg_QL, 1, 1, "TaiChiNhanh", "TaiChiNhanh", "Tại chi nhánh");
            ComponentAppend.Merge(fg_QL, 1, 1, "ChoMuonNB", "ChoMuonNB", "Cho mượn nội bộ");
            ComponentAppend.Merge(fg_QL, 1, 1, "ChoDVN_Muon", "ChoDVN_Muon", "Cho mượn đơn vị ngoài");
            ComponentAppend.Merge(fg_QL, 1, 1, "Tong_SL", "Tong_SL", "Tổng");
            
            
            ComponentAppend.Merge(fg_QL, 0, 0, "Tot", "Tong_TinhTrang", "Tình trạng chất lượng");
            ComponentAppend.Merge(fg_QL, 1, 1, "Tot","Tot", "Tốt");
            ComponentAppend.Merge(fg_QL, 1, 1, "Hong","Hong", "Hỏng");
            ComponentAppend.Merge(fg_QL, 1, 1, "Kem","Kem", "Kém");
            ComponentAppend.Merge(fg_QL, 1, 1, "Tong_TinhTrang","Tong_TinhTrang", "Tổng");

            ComponentAppend.Merge(fg_QL, 0, 0, "Dang_SD", "Tong_TrangThai", "Tình trạng sử dụng");
            ComponentAppend.Merge(fg_QL, 1, 1, "Dang_SD","Dang_SD", "Đang sử dụng");
            ComponentAppend.Merge(fg_QL, 1, 1, "Khong_SD","Khong_SD", "Không sử dụng");
            ComponentAppend.Merge(fg_QL, 1, 1, "Mat","Mat", "Mất");
            ComponentAppend.Merge(fg_QL, 1, 1, "ChoThanhLy","ChoThanhLy", "Chờ thanh lý");
            ComponentAppend.Merge(fg_QL, 1, 1, "Tong_TrangThai","Tong_TrangThai", "Tổng");

        }
        /// <summary>
        /// Mirrors Load_fg for fg_QL with the other report query. The zero range starts at
        /// TaiChiNhanh because that is this grid's first count column.
        /// </summary>
        private void Load_fg2(int idLoaiTS)
        {
                      
            clsBaoCao_New bc = new clsBaoCao_New();
            DataTable result = bc.BCSoLuong_TheoDonViQuanLy(idLoaiTS);

            fg_QL.SetDataSource(result, true);
            
            fg_QL.AddSummaryRowAuto();
            ComponentAppend.FlexGrid_RemoveZero(fg_QL, "TaiChiNhanh","Tong_TrangThai");

        }

        
        #region Tree
        private void btnTaiDuLieu_Click(object sender, EventArgs e)
        {
            Load_Tree();
        }
        /// <summary>
        /// Rebuilds the tree from scratch: each row becomes one top-level node with text TenLoai
        /// plus the count in brackets, such as "X (5)" for TenLoai "X" and Tong 5. The type id is
        /// kept as a string in Tag. Both grids are cleared so no data from an earlier type stays on
        /// screen, but clickedId keeps its old value.
        /// </summary>
        private void Load_Tree()
        {
            treeView1.Nodes.Clear();

            clsBaoCao_New bc = new clsBaoCao_New();
            DataTable dt = bc.BCSoLuong_TongSoLuongTheoLoaiTS();

            foreach (DataRow item in dt.Rows)
            {
                TreeNode nodecap1 = new TreeNode();
                nodecap1.Text = item["TenLoai"].ToString() + " (" + item["Tong"].ToString() + ")";
                nodecap1.Tag = item["ID_LoaiTaiSan"].ToString();
                treeView1.Nodes.Add(nodecap1);
            }

            Functions.Fg_ClearAll(fg_QL);
            Functions.Fg_ClearAll(fg_TT);
        
        }
        /// <summary>
        /// Id of the most recently selected type. It is 0 until a node is selected, and
        /// fg_QL_DoubleClick passes it on to the detail form.
        /// </summary>
        int clickedId = 0;
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Only a Tag with no '-' is taken as a type id. Convert.ToInt32 throws if that part is
            // not numeric.
            string[] arr = e.Node.Tag.ToString().Split('-');
            if (arr.Count() == 1)  // tai san
            {
                clickedId = Convert.ToInt32(arr[0]);

                Load_fg(clickedId);
                Load_fg2(clickedId);
            }
        }
        /// <summary>
        /// Resets colours on top-level nodes only, which are all the nodes Load_Tree creates.
        /// </summary>
        private void ClearBackColor()
        {
            TreeNodeCollection nodecoll = treeView1.Nodes;
            foreach (TreeNode tn in nodecoll)
            {
                tn.BackColor = Color.White;
                tn.ForeColor = Color.Black;

            }
        }
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            ClearBackColor();
            // Highlights the node on a mouse click only; a selection made with the keyboard fires
            // AfterSelect but changes no colours.
            e.Node.BackColor = Color.Yellow;
        }
        #endregion Tree

        #region Fg
        
        private void fg_TT_DoubleClick(object sender, EventArgs e)
        {
            // A negative Row means the double-click did not land on a row.
            if (fg_TT.Row < 0)
                return;

            var col = fg_TT.Cols[fg_TT.Col].Name;
        }
     
        private void fg_QL_DoubleClick(object sender, EventArgs e)
        {
            if (fg_QL.Row < 0)
                return;

            var col = fg_QL.Cols[fg_QL.Col].Name;

            // Only this column opens a detail view. MaChiNhanh is read from the clicked row's
            // bound data, even though it has no merged header here. Show opens the form
            // non-modally, so several can be open at once.
            if (col == "ChoDVN_Muon")
            {
                frmBC_SoLuongNEW_ChiTiet frm = new frmBC_SoLuongNEW_ChiTiet();
                frm.MaChiNhanh = fg_QL.GetDataDisplay(fg_QL.Row, "MaChiNhanh");
                frm.idLoaiTaiSan = clickedId;
                frm.Show();
            }
        }
        #endregion Fg
    }
}
