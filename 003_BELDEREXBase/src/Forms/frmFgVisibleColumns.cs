using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace BELDEREX.Base.Forms
{
    /// <summary>
    /// Lists the columns hidden in a ucFlexGrid; the user ticks "HienThi" on those to show again.
    /// After "Đồng ý", bXacNhan is true and fg holds one row per hidden column (ColName, HienThi).
    /// </summary>
    public class frmFgVisibleColumns : Form
    {
        public bool bXacNhan = false;
        public ucFlexGrid fg = new ucFlexGrid();

        public frmFgVisibleColumns(ucFlexGrid grid, List<string> hiddenCols)
        {
            this.Text = "Danh sách cột ẩn";
            this.Font = new Font("Tahoma", 8.25F);
            this.ClientSize = new Size(340, 360);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            fg.ColumnInfo = "3,0,0,0,0,95,Columns:0{Width:60;Name:\"HienThi\";Caption:\"Hiện\";DataType:System.Boolean;}\t"
                + "1{Name:\"ColName\";Caption:\"ColName\";Visible:False;}\t2{Width:240;Name:\"Caption\";Caption:\"Cột\";AllowEditing:False;}\t";
            fg.Dock = DockStyle.Fill;
            foreach (string col in hiddenCols)
            {
                if (!grid.Cols.Contains(col)) continue;
                C1.Win.C1FlexGrid.Row row = fg.Rows.Add();
                row["HienThi"] = false;
                row["ColName"] = col;
                row["Caption"] = grid.Cols[col].Caption;
            }
            Button btnDongY = new Button { Text = "Đồng ý", Size = new Size(90, 25), Location = new Point(150, 5) };
            Button btnDong = new Button { Text = "Đóng", Size = new Size(90, 25), Location = new Point(245, 5), DialogResult = DialogResult.Cancel };
            btnDongY.Click += (s, e) => { bXacNhan = true; Close(); };
            Panel pnl = new Panel { Dock = DockStyle.Bottom, Height = 35 };
            pnl.Controls.Add(btnDongY);
            pnl.Controls.Add(btnDong);
            this.Controls.Add(fg);
            this.Controls.Add(pnl);
            this.CancelButton = btnDong;
        }
    }
}
