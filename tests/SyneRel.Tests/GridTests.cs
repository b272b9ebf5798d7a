// The base grid ucFlexGrid as every editable screen uses it: load rows, edit a cell, undo with Ctrl+Z, filter a grouped grid.
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BELDEREX.Base.Controls;
using Xunit;

namespace SyneRel.Tests
{
    public class GridTests
    {
        /// <summary>ucFlexGrid with its key handling reachable, as a key press on the grid reaches it.</summary>
        class Grid : ucFlexGrid
        {
            public void Press(Keys keys) { OnKeyDown(new KeyEventArgs(keys)); }
        }

        static DataTable Table(params string[] names)
        {
            var dt = new DataTable();
            dt.Columns.Add("Ten", typeof(string));
            foreach (string n in names) dt.Rows.Add(n);
            return dt;
        }

        [Fact]
        public void UndoAfterReloadLeavesNewRowsAlone()
        {
            using (var form = new Form())
            {
                var fg = new Grid { Dock = DockStyle.Fill, AllowEditing = true };
                form.Controls.Add(fg);
                fg.Cols.Count = 2;
                fg.Cols[1].Name = "Ten";
                fg.Cols[1].DataType = typeof(string);
                form.Show();

                fg.SetDataSource(Table("Cũ"));
                Assert.True(fg.StartEditing(1, 1));
                fg.Controls.OfType<TextBox>().Single().Text = "Sửa";
                Assert.True(fg.FinishEditing(false));
                Assert.Equal("Sửa", fg[1, "Ten"]);

                // New data is loaded (another record chosen); Ctrl+Z must not write the old record's value into it.
                fg.SetDataSource(Table("Mới"));
                fg.Press(Keys.Control | Keys.Z);
                Assert.Equal("Mới", fg[1, "Ten"]);
            }
        }

        [Fact]
        public void GroupedFilterKeepsItsGroups()
        {
            var fg = new ucFlexGrid();
            fg.Cols.Count = 3;
            fg.Cols[1].Name = "Nhom";
            fg.Cols[2].Name = "Ten";
            var dt = Table("Máy may 1", "Máy may 2", "Máy cắt");
            dt.Columns.Add("Nhom", typeof(string));
            dt.Rows[0]["Nhom"] = dt.Rows[1]["Nhom"] = "May";
            dt.Rows[2]["Nhom"] = "Cat";
            var filter = new HeThong.Utils.FlexGridFilterManager(fg, true, "Nhom");
            filter.SetDataSource(dt);
            var txt = new TextBox { Tag = "Ten" };
            filter.AddFilterControl(txt);

            // Typing a term reloads the grouped grid with the matching rows, still under their group node.
            txt.Text = "may";
            Assert.Equal(2, Enumerable.Range(fg.Rows.Fixed, fg.Rows.Count - fg.Rows.Fixed).Count(i => !fg.Rows[i].IsNode));
            Assert.True(fg.Rows[fg.Rows.Fixed].IsNode);
        }

        [Fact]
        public void ComboListTakesTheNamedColumn()
        {
            var fg = new ucFlexGrid();
            fg.Cols.Count = 2;
            fg.Cols[1].Name = "DonVi";
            var dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Ten", typeof(string));
            dt.Rows.Add(1, "Cái");
            dt.Rows.Add(2, "Bộ");
            fg.LoadComboList("DonVi", dt, "Ten");
            Assert.Equal("Cái|Bộ", fg.Cols["DonVi"].ComboList);
        }
    }
}
