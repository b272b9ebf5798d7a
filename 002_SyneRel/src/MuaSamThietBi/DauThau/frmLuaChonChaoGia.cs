using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SyneRel.MuaSamThietBi.DauThau
{
    /// <summary>"Lựa chọn chào giá": all quotes of a package, cheapest first per line; at most one quote is chosen
    /// for each quantity-list line.</summary>
    public partial class frmLuaChonChaoGia : Form
    {
        public int iDGoiThau = 0;

        public frmLuaChonChaoGia()
        {
            InitializeComponent();
        }

        private void frmLuaChonChaoGia_Load(object sender, EventArgs e)
        {
            fg.SetDataSource(new clsDT_HoSoDuThau().LuaChonChaoGia(iDGoiThau), true);
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            fg.FinishEditing();
            HashSet<long> dong = new HashSet<long>();
            for (int r = fg.Rows.Fixed; r < fg.Rows.Count; r++)
                if (fg.GetBoolValue(r, "isChon") && !dong.Add(Convert.ToInt64(fg.GetData(r, "idTienLuong"))))
                {
                    MessageBox.Show("Mỗi tài sản chỉ được chọn một chào giá: " + fg.GetDataDisplay(r, "TenTaiSan"), "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            for (int r = fg.Rows.Fixed; r < fg.Rows.Count; r++)
            {
                clsDT_ChaoGia cg = new clsDT_ChaoGia();
                cg.lID = Convert.ToInt64(fg.GetData(r, "ID"));
                cg.bIsChon = fg.GetBoolValue(r, "isChon");
                cg.Update_WbisChon();
            }
            new Alert().ShowSuccess("Lưu lựa chọn chào giá thành công");
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
