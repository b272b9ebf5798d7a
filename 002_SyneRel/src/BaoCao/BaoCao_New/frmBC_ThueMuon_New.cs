/*
 * Shows a rent-and-borrow report in three linked views: a tree of asset types with their totals, a
 * per-branch summary grid for the selected type, and a per-external-unit detail grid for the
 * clicked branch. Selecting a tree node stores the type id in idLoaiTS and fills maChiNhanhArr.
 * Clicking a summary row uses that array to set maCN and fill the detail grid. Double-clicking a
 * detail row reads the supplier id and opens frmBC_ChiTietTS with maCN and idLoaiTS, so the three
 * steps must happen in that order.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;
using SyneRel.Classes.BaoCao;
using C1.Win.C1FlexGrid;
using System.Linq;

namespace SyneRel.BaoCao.BaoCao_New
{
    public partial class frmBC_ThueMuon_New : Form
    {
        /// <summary>
        /// Asset type id of the last selected tree node, 0 until one is selected; both grid loads
        /// and the detail form read it.
        /// </summary>
        private int idLoaiTS = 0;
        /// <summary>
        /// Branch codes in the row order of the last summary data; the grid click maps grid row r
        /// to index r - 3. If a reload returns no rows, the previous array is kept.
        /// </summary>
        private string[] maChiNhanhArr;
        private string maCN;
        /// <summary>
        /// Supplier id parsed from column 2 of the double-clicked detail row.
        /// </summary>
        private int id_ncc = 0;

        public frmBC_ThueMuon_New()
        {
            // The header merges are applied once here, before any data is bound, and the later
            // loads do not redo them.
            InitializeComponent();
            Load_TreeBCThueMuon();
            XuLyHienThiThueMuon();
            XuLyHienThiThueMuonCT();
            fg_ThueMuon.AutoSizeRows();
            fg_ThueMuonCT.AutoSizeRows();
        }

        private void btnTaiDuLieu_BCThueMuon_Click(object sender, EventArgs e)
        {
            // Reloading rebuilds the tree and empties both grids, but idLoaiTS, maCN and
            // maChiNhanhArr keep their old values.
            Load_TreeBCThueMuon();
        }
        
        /// <summary>
        /// Only the root nodes are reset, which covers the whole tree because Load_TreeBCThueMuon
        /// adds only root nodes.
        /// </summary>
        private void ClearBackColor()
        {
            // Lấy các nút gốc
            TreeNodeCollection nodes = treeViewBC_ThueMuon.Nodes;

            // Đặt lại màu nền cho tất cả các nút
            foreach (TreeNode node in nodes)
            {
                node.BackColor = Color.White;
                node.ForeColor = Color.Black;
            }
        }

        private void treeViewBC_ThueMuon_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Clear background color of all nodes
            ClearBackColor();

            // Set the background color of the clicked node
            e.Node.BackColor = Color.Yellow;
        }

        /// <summary>
        /// Builds one root node per asset-type row and then clears both grids, so no rows from an
        /// earlier selection remain.
        /// </summary>
        private void Load_TreeBCThueMuon()
        {
            treeViewBC_ThueMuon.Nodes.Clear();
            clsBaoCao_New bc = new clsBaoCao_New();

            // Lấy dữ liệu
            DataTable dtTongSoLuong = bc.BCThueMuon_TongSoLuongTheoLoaiTS();

            // Tạo node mẹ
            foreach (DataRow row in dtTongSoLuong.Rows)
            {
                TreeNode itemStatReq = new TreeNode();
                // For example, a row with Tong 12 gives the text "<TenLoai> (12)".
                itemStatReq.Text = row["TenLoai"].ToString() + " (" + row["Tong"].ToString() + ")";
                // The tag holds only the type id, which AfterSelect splits on '-' and parses.
                itemStatReq.Tag = row["ID_LoaiTaiSan"].ToString();
                treeViewBC_ThueMuon.Nodes.Add(itemStatReq);
            }

            Functions.Fg_ClearAll(fg_ThueMuon);
            Functions.Fg_ClearAll(fg_ThueMuonCT);
        }

        private void treeViewBC_ThueMuon_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string[] array = e.Node.Tag.ToString().Split('-');
            int id_LoaiTS = 0;

            // Only a tag with no '-' loads the grid; for example, tag "7" gives ["7"] and sets
            // idLoaiTS to 7.
            if (array.Count() == 1)
            {
                id_LoaiTS = Convert.ToInt32(array[0]);
                idLoaiTS = id_LoaiTS;
                Load_fg_ThueMuon(id_LoaiTS);
            }

        }

        /// <summary>
        /// Queries by the field idLoaiTS, binds the result with a summary row, then records each
        /// data row's MaChiNhanh for the click handler.
        /// </summary>
        private void Load_fg_ThueMuon(int clickedId)
        {
            clsBaoCao_New bc = new clsBaoCao_New();

            // Lấy dữ liệu
            var dtTT = bc.BCThueMuon(idLoaiTS);
            fg_ThueMuon.SetDataSource(dtTT, true);
            fg_ThueMuon.AddSummaryRowAuto();
            ComponentAppend.FlexGrid_RemoveZero(fg_ThueMuon, "DangMuon", "TongSLTaiSanMuonThue");
            int rowCount = dtTT.Rows.Count;
           
            if (dtTT != null && rowCount > 0)
            {
                // Khởi tạo mảng với kích thước tương ứng số lượng dòng dữ liệu
                maChiNhanhArr = new string[rowCount];

                // Lặp qua từng dòng và lưu giá trị vào mảng
                for (int row = 0; row < rowCount; row++)
                {
                    maChiNhanhArr[row] = dtTT.Rows[row]["MaChiNhanh"].ToString();                   
                }
            }
        }

        private void XuLyHienThiThueMuon()
        {
            // Each call passes the first and last header row, the first and last column name, and
            // a caption. Rows 0 to 1 span both header rows, while row 0 alone with row 1
            // sub-captions forms a grouped header.
            fg_ThueMuon.Merge(0, 1, "STT", "STT", "STT");
            fg_ThueMuon.Merge(0, 1, "TenChiNhanh", "TenChiNhanh", "Chi nhánh");
            fg_ThueMuon.Merge(0, 0, "DangMuon", "SL_HanTraMuon", "Số lượng thiết bị mượn");
            fg_ThueMuon.Merge(1, 1, "DangMuon", "DangMuon", "Đang mượn");
            fg_ThueMuon.Merge(1, 1, "SL_HanTraMuon", "SL_HanTraMuon", "Sắp đến hạn trả mượn");
            fg_ThueMuon.Merge(0, 0, "DangThue", "SL_HanTraThue", "Số lượng thiết bị thuê");
            fg_ThueMuon.Merge(1, 1, "DangThue", "DangThue", "Đang thuê");
            fg_ThueMuon.Merge(1, 1, "SL_HanTraThue", "SL_HanTraThue", "Sắp đến hạn trả thuê");
            fg_ThueMuon.Merge(0, 1, "TongSLTaiSanMuonThue", "TongSLTaiSanMuonThue", "Tổng số lượng tài sản mượn + thuê");
        }

        //Sự kiện click
        private void fg_ThueMuon_Click(object sender, EventArgs e)
        {
            int rowIndex = fg_ThueMuon.MouseRow;
            int colIndex = fg_ThueMuon.MouseCol;

            // Row 3 is treated as the first data row. For example, clicking row 5 reads
            // maChiNhanhArr[2].
            if (rowIndex >= 3 && colIndex >= 0)
            {
                var cellValue = fg_ThueMuon[rowIndex, 2];
                maCN = maChiNhanhArr[rowIndex - 3];
                Load_fg_ThueMuonCT(maCN, idLoaiTS);
            }
        }


        private void XuLyHienThiThueMuonCT()
        {
            fg_ThueMuonCT.Merge(0, 1, "STT", "STT", "STT");
            fg_ThueMuonCT.Merge(0, 1, "ID_NhaCC", "ID_NhaCC", "ID_NhaCC");
            fg_ThueMuonCT.Merge(0, 1, "TenVietTat", "TenVietTat", "Nhà cung cấp");
            fg_ThueMuonCT.Merge(1, 1, "SoLuongChoThue", "SoLuongChoThue", "Đang cho thuê");
            fg_ThueMuonCT.Merge(1, 1, "SL_HanChoThue", "SL_HanChoThue", "Sắp hết hạn cho thuê");
            fg_ThueMuonCT.Merge(0, 0, "SoLuongChoThue", "SL_HanChoThue", "Số lượng thiết bị cho thuê");
            fg_ThueMuonCT.Merge(1, 1, "SoLuongChoMuon", "SoLuongChoMuon", "Đang cho mượn");
            fg_ThueMuonCT.Merge(1, 1, "SL_HanChoMuon", "SL_HanChoMuon", "Sắp hết hạn cho mượn");
            fg_ThueMuonCT.Merge(0, 0, "SoLuongChoMuon", "SL_HanChoMuon", "Số lượng thiết bị cho mượn");
            fg_ThueMuonCT.Merge(0, 1, "Tong_TS_ChoThueMuon", "Tong_TS_ChoThueMuon", "Tổng số lượng tài sản cho mượn + thuê");
        }
        /// <summary>
        /// The maCN and idLoaiTS parameters shadow the fields of the same names, so this load uses
        /// the values passed in.
        /// </summary>
        private void Load_fg_ThueMuonCT(string maCN, int idLoaiTS)
        {
            clsBaoCao_New bc = new clsBaoCao_New();

            // Lấy dữ liệu
            var dtCT = bc.BCThueMuon_TheoDonViNgoai(maCN, idLoaiTS);
            fg_ThueMuonCT.AutoSizeRows();
            fg_ThueMuonCT.SetDataSource(dtCT, true);
            fg_ThueMuonCT.AddSummaryRowAuto();
            ComponentAppend.FlexGrid_RemoveZero(fg_ThueMuonCT, "SoLuongChoMuon", "Tong_TS_ChoThueMuon");
        }

        private void fg_ThueMuonCT_DoubleClick(object sender, EventArgs e)
        {
            int rowIndex = fg_ThueMuonCT.MouseRow;
            int colIndex = fg_ThueMuonCT.MouseCol;

            // Column 2 holds the supplier id and must parse as an integer.
            if (rowIndex >= 3 && colIndex >= 0)
            {
                var cellValue = fg_ThueMuonCT[rowIndex, 2];
                id_ncc = int.Parse(cellValue.ToString());
                var slchothue = fg_ThueMuonCT[rowIndex, fg_ThueMuonCT.Cols["SoLuongChoThue"].Index];
                var slchomuon = fg_ThueMuonCT[rowIndex, fg_ThueMuonCT.Cols["SoLuongChoMuon"].Index];
                // Type 1 opens when the SoLuongChoThue cell is null and type 2 when the
                // SoLuongChoMuon cell is null. Both checks run, so one double-click can open two
                // forms.
                if (slchothue == null)
                {
                    frmBC_ChiTietTS Report = new frmBC_ChiTietTS(maCN, idLoaiTS, id_ncc, 1);
                    Report.Show();
                }
                if (slchomuon == null)
                {
                    frmBC_ChiTietTS Report = new frmBC_ChiTietTS(maCN, idLoaiTS, id_ncc, 2);
                    Report.Show();
                }
            }
        }
    }
}
