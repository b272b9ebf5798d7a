/*
 * Extension methods for a ucFlexGrid grid, a plain C1FlexGrid, several button types, a menu item
 * and a search lookup editor. The grid methods build merged cells and subtotal trees through the
 * C1FlexGrid Subtotal and Tree API, remove or hide rows and then call SetSTT, blank zero cells,
 * and color rows with one named style per distinct status text, taking the colors from other cells
 * of the same row. The permission methods ask clsPQ_PhanQuyen whether the user in
 * GlobalModuls.Global.glbUName may use a function id, and enable or show the control accordingly.
 * The last method fills a lookup editor with the branches allowed for that same user.
 */
using C1.Win.C1FlexGrid;
using DevExpress.XtraEditors;
using HeThong;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System;
using System.Collections.Generic;

namespace SyneRel
{
    public static class ComponentAppend
    {
        /// <summary>
        /// Merges a block of cells that runs from startRow to endRow and between two named columns,
        /// inclusive, and shows one label across the block. With AllowMergingFixed set to Custom,
        /// merging in the fixed area follows the ranges added to MergedRanges, so the block added
        /// here is what gets merged. Assigning Data on the range writes the label into its cells.
        /// </summary>
        public static void Merge(this BELDEREX.Base.Controls.ucFlexGrid FG, int startRow, int endRow, string startColumnName, string endColumnName, string lable)
        {
            FG.AllowMergingFixed = AllowMergingEnum.Custom;
            CellRange range = FG.GetCellRange(startRow, FG.Cols[startColumnName].Index, endRow, FG.Cols[endColumnName].Index);
            range.Data = lable;
            FG.MergedRanges.Add(range);
        }

        /// <summary>
        /// Groups rows on one column and counts the rows in each group. The tree is drawn in
        /// viewColumnName and shown expanded to level 1.
        /// </summary>
        public static void GroupData(this BELDEREX.Base.Controls.ucFlexGrid FG, string groupColumnName, string viewColumnName, string lable)
        {
            FG.Tree.Column = FG.Cols[viewColumnName].Index;
            FG.Tree.Style = TreeStyleFlags.CompleteLeaf;
            FG.Tree.Show(1);
            // Clears existing subtotal rows so that calling this again does not stack a second set
            // of group rows.
            FG.Subtotal(AggregateEnum.Clear);
            // Uses one column as both the first and the last grouping column, puts the count in
            // column 1, and forms the caption from the label plus the group value, so label
            // "Group" with value "A" gives "Group A".
            FG.Subtotal(AggregateEnum.Count, 1, FG.Cols[groupColumnName].Index, FG.Cols[groupColumnName].Index, 1, lable + " {0}");
            FG.AutoSizeRows();
            FG.AllowMerging = AllowMergingEnum.Nodes;
        }

        public static void DeleteSelectedRows(this BELDEREX.Base.Controls.ucFlexGrid FG )
        {
            // Walks from the last row upward, so removing row r never shifts a row that is still
            // to be visited. Row 0 is never checked or removed.
            for (int r = FG.Rows.Count - 1; r > 0; r--)
            {
                if (FG.Rows[r].Selected)
                {
                    FG.RemoveItem(r);
                }
            }
            FG.SetSTT();
        }

        public static void DeleteAllRows(this BELDEREX.Base.Controls.ucFlexGrid FG)
        {
            for (int r = FG.Rows.Count - 1; r > 0; r--)
            {
                FG.RemoveItem(r);
            }
            FG.SetSTT();
        }

        /// <summary>
        /// Unlike DeleteSelectedRows, the row stays in the grid, with its IsDelete cell set to true
        /// and the row hidden. The grid needs a column named IsDelete.
        /// </summary>
        public static void HideSelectedRows(this BELDEREX.Base.Controls.ucFlexGrid FG)
        {
            for (int r = FG.Rows.Count - 1; r > 0; r--)
            {
                if (FG.Rows[r].Selected)
                {
                    FG[r, "IsDelete"] = true;
                    FG.Rows[r].Visible = false;
                }
            }
            FG.SetSTT();
        }

        /// <summary>
        /// Starts at Rows.Fixed, so every non-fixed row is flagged and hidden, and fixed rows are
        /// left as they are.
        /// </summary>
        public static void HideAllRows(this BELDEREX.Base.Controls.ucFlexGrid FG)
        {
            for (int r = FG.Rows.Fixed; r < FG.Rows.Count; r++)
            {
                FG[r, "IsDelete"] = true;
                FG.Rows[r].Visible = false;
            }

            FG.SetSTT();
        }

        /// <summary>
        /// Colors each data row by the displayed text of checkbyCollumn. An empty colName styles
        /// columns 1 to the last, and any other name styles only that one cell. The first row with
        /// a given text reads its back and fore colors from backCollumn and foreCollumn, and the
        /// style is registered in FG.Styles under that text. Later rows with the same text reuse
        /// that style, so their own color cells are ignored.
        /// </summary>
        public static void ChangeColorStatus(this BELDEREX.Base.Controls.ucFlexGrid FG, string colName, string checkbyCollumn, string backCollumn, string foreCollumn)
        {
            // Texts whose style has already been created during this call. The list is new on
            // every call.
            List<string> list1 = new List<string>();

            for (int r = FG.Rows.Fixed; r < FG.Rows.Count; r++)
            {
                CellRange rg;
                if (colName == "")
                {
                    rg = FG.GetCellRange(r, 1, r, FG.Cols.Count - 1);
                }
                else
                {
                    rg = FG.GetCellRange(r, FG.Cols[colName].Index, r, FG.Cols[colName].Index);
                }


                // Node rows, such as subtotal and group rows, are left unstyled.
                if (FG.Rows[r].IsNode)
                {
                }
                else
                {
                    try
                    {
                        // The status text is the displayed value, not the raw cell value, and it
                        // also becomes the style name.
                        string ss = Convert.ToString(FG.GetDataDisplay(r, checkbyCollumn));
                        string[] list2 = list1.ToArray();
                        // The list is empty only on the first styled row. This branch and the
                        // branch for a not-yet-seen text do the same work.
                        if (list2.Length == 0)
                        {
                            list1.Add(ss);

                            string color1 = "";
                            System.Drawing.Color color2 = System.Drawing.Color.White;
                            System.Drawing.Color color3 = System.Drawing.Color.White;

                            //BackColor
                            if (IsHex(FG.GetData(r, backCollumn).ToString()))
                            {
                                color1 = "#" + FG.GetData(r, backCollumn);
                                color2 = System.Drawing.ColorTranslator.FromHtml(color1);
                            }
                            else
                            {
                                color2 = System.Drawing.ColorTranslator.FromHtml(FG.GetData(r, backCollumn).ToString());
                            }

                            //ForeColor
                            if (IsHex(FG.GetData(r, foreCollumn).ToString()))
                            {
                                color1 = "#" + FG.GetData(r, foreCollumn);
                                color3 = System.Drawing.ColorTranslator.FromHtml(color1);
                            }
                            else
                            {
                                color3 = System.Drawing.ColorTranslator.FromHtml(FG.GetData(r, foreCollumn).ToString());
                            }


                            C1.Win.C1FlexGrid.CellStyle stStatus = FG.Styles.Add(ss.ToString());

                            stStatus.BackColor = color2;
                            stStatus.ForeColor = color3;
                            rg.Style = stStatus;
                        }
                        else
                        {
                            if (list1.Contains(ss))
                            {
                                rg.Style = FG.Styles[ss];
                            }
                            else
                            {
                                list1.Add(ss);

                                string color1 = "";
                                System.Drawing.Color color2 = System.Drawing.Color.White;
                                System.Drawing.Color color3 = System.Drawing.Color.White;

                                //BackColor
                                if (IsHex(FG.GetData(r, backCollumn).ToString()))
                                {
                                    color1 = "#" + FG.GetData(r, backCollumn);
                                    color2 = System.Drawing.ColorTranslator.FromHtml(color1);
                                }
                                else
                                {
                                    color2 = System.Drawing.ColorTranslator.FromHtml(FG.GetData(r, backCollumn).ToString());
                                }

                                //ForeColor
                                if (IsHex(FG.GetData(r, foreCollumn).ToString()))
                                {
                                    color1 = "#" + FG.GetData(r, foreCollumn);
                                    color3 = System.Drawing.ColorTranslator.FromHtml(color1);
                                }
                                else
                                {
                                    color3 = System.Drawing.ColorTranslator.FromHtml(FG.GetData(r, foreCollumn).ToString());
                                }


                                C1.Win.C1FlexGrid.CellStyle stStatus = FG.Styles.Add(ss.ToString());

                                stStatus.BackColor = color2;
                                stStatus.ForeColor = color3;
                                rg.Style = stStatus;
                            }
                        }
                    }
                    catch
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Returns true only when a string of 1 to 32 characters is made entirely of hex digits.
        /// Null or empty returns false, and anything longer than 32 characters throws
        /// NotImplementedException.
        /// </summary>
        public static bool IsHex(string hexString)
        {
            bool hexResult = false;
            if ((hexString ?? string.Empty).Length == 0)
                return false;

            if (hexString.Length > 0 && hexString.Length <= 32)
            {
                // Left-padding to 32 characters lets Guid.TryParse act as the hex check, because
                // it accepts 32 hex digits with no separators. For example "FF0000" becomes 26
                // zeros followed by FF0000, which parses, while "Red" becomes 29 zeros followed by
                // Red, which fails.
                hexString = hexString.PadLeft(32, '0');
                Guid guidResult;
                hexResult = Guid.TryParse(hexString, out guidResult);
            }
            else
            {
                throw new NotImplementedException("Use some other way to check the hex string!");
            }

            return hexResult;

        }

        /// <summary>
        /// Does the same thing as ChangeColorStatus, but the range always spans the whole row,
        /// starting at column 0.
        /// </summary>
        public static void ChangeColorStatus_Row(this BELDEREX.Base.Controls.ucFlexGrid FG, string checkbyCollumn, string backCollumn, string foreCollumn)
        {
            List<string> list1 = new List<string>();
            for (int r = FG.Rows.Fixed; r < FG.Rows.Count; r++)
            {
                CellRange rg = FG.GetCellRange(r, 0, r, FG.Cols.Count - 1);
                if (FG.Rows[r].IsNode)
                {
                }
                else
                {
                    try
                    {
                        string ss = Convert.ToString(FG.GetDataDisplay(r, checkbyCollumn));
                        string[] list2 = list1.ToArray();
                        if (list2.Length == 0)
                        {
                            list1.Add(ss);

                            string color1 = "";
                            System.Drawing.Color color2 = System.Drawing.Color.White;
                            System.Drawing.Color color3 = System.Drawing.Color.White;

                            //BackColor
                            if (IsHex(FG.GetData(r, backCollumn).ToString()))
                            {
                                color1 = "#" + FG.GetData(r, backCollumn);
                                color2 = System.Drawing.ColorTranslator.FromHtml(color1);
                            }
                            else
                            {
                                color2 = System.Drawing.ColorTranslator.FromHtml(FG.GetData(r, backCollumn).ToString());
                            }

                            //ForeColor
                            if (IsHex(FG.GetData(r, foreCollumn).ToString()))
                            {
                                color1 = "#" + FG.GetData(r, foreCollumn);
                                color3 = System.Drawing.ColorTranslator.FromHtml(color1);
                            }
                            else
                            {
                                color3 = System.Drawing.ColorTranslator.FromHtml(FG.GetData(r, foreCollumn).ToString());
                            }


                            C1.Win.C1FlexGrid.CellStyle stStatus = FG.Styles.Add(ss.ToString());

                            stStatus.BackColor = color2;
                            stStatus.ForeColor = color3;
                            rg.Style = stStatus;
                        }
                        else
                        {
                            if (list1.Contains(ss))
                            {
                                rg.Style = FG.Styles[ss];
                            }
                            else
                            {
                                list1.Add(ss);

                                string color1 = "";
                                System.Drawing.Color color2 = System.Drawing.Color.White;
                                System.Drawing.Color color3 = System.Drawing.Color.White;

                                //BackColor
                                if (IsHex(FG.GetData(r, backCollumn).ToString()))
                                {
                                    color1 = "#" + FG.GetData(r, backCollumn);
                                    color2 = System.Drawing.ColorTranslator.FromHtml(color1);
                                }
                                else
                                {
                                    color2 = System.Drawing.ColorTranslator.FromHtml(FG.GetData(r, backCollumn).ToString());
                                }

                                //ForeColor
                                if (IsHex(FG.GetData(r, foreCollumn).ToString()))
                                {
                                    color1 = "#" + FG.GetData(r, foreCollumn);
                                    color3 = System.Drawing.ColorTranslator.FromHtml(color1);
                                }
                                else
                                {
                                    color3 = System.Drawing.ColorTranslator.FromHtml(FG.GetData(r, foreCollumn).ToString());
                                }


                                C1.Win.C1FlexGrid.CellStyle stStatus = FG.Styles.Add(ss.ToString());

                                stStatus.BackColor = color2;
                                stStatus.ForeColor = color3;
                                rg.Style = stStatus;
                            }
                        }
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Adds a grand total at level 0 that sums every numeric column. Existing subtotals are not
        /// cleared first, so the rows are added on top of any grouping already present. Hidden
        /// numeric columns are summed too.
        /// </summary>
        public static void FlexGrid_AddGrandTotalRow(this BELDEREX.Base.Controls.ucFlexGrid FG, string groupDisplayColumn, string groupLabel)
        {
            FG.Tree.Column = FG.Cols[groupDisplayColumn].Index;
            FG.Tree.Style = TreeStyleFlags.CompleteLeaf;
            FG.Tree.Show(1);
            List<string> list1 = new List<string>();
            for (int c = 0; c < FG.Cols.Count; c++)
            {
                // Only int, decimal and double columns are summed. The three columns named DonGia,
                // DonGiaVND and DonGiaTrungBinh are excluded even when numeric.
                if (FG.Cols[c].Name == "DonGia") continue;
                else if (FG.Cols[c].Name == "DonGiaVND") continue;
                else if (FG.Cols[c].Name == "DonGiaTrungBinh") continue;
                else if (FG.Cols[c].DataType == typeof(int) || FG.Cols[c].DataType == typeof(decimal) || FG.Cols[c].DataType == typeof(double)) list1.Add(FG.Cols[c].Name);
            }

            foreach (string item in list1)
            {
                // A group column of -1 makes the Subtotal call total over the whole grid rather
                // than per group, and the caption appears on the total row.
                FG.Subtotal(AggregateEnum.Sum, 0, -1, FG.Cols[item].Index, groupLabel);
            }

        }

        /// <summary>
        /// Like GroupData, groups on one column with a count in column 1, but the subtotal level
        /// can be chosen (default 2) and the caption is passed through unchanged. A "{0}"
        /// placeholder must be included in groupLabel for the group value to appear.
        /// </summary>
        public static void FlexGrid_AddGroup(this BELDEREX.Base.Controls.ucFlexGrid FG, string groupDisplayColumn, string groupColumn, string groupLabel, int groupLevel= 2)
        {
            FG.Tree.Column = FG.Cols[groupDisplayColumn].Index;
            FG.Tree.Style = TreeStyleFlags.CompleteLeaf;
            FG.Tree.Show(1);
            FG.Subtotal(AggregateEnum.Clear);
            FG.Subtotal(AggregateEnum.Count, groupLevel, FG.Cols[groupColumn].Index, FG.Cols[groupColumn].Index, 1, groupLabel);
            FG.AutoSizeRows();
        }

        /// <summary>
        /// Sets every cell whose decimal value is zero to null, so it shows as empty. This covers
        /// every row from Rows.Fixed down, node rows included, and every column whose index lies
        /// between the two named columns, inclusive.
        /// </summary>
        public static void FlexGrid_RemoveZero( this BELDEREX.Base.Controls.ucFlexGrid FG, string ColumnStart, string ColumnEnd)
        {
            for (int r1 = FG.Rows.Fixed; r1 < FG.Rows.Count; r1++)
            {
                for (int c = FG.Cols[ColumnStart].Index; c <= FG.Cols[ColumnEnd].Index; c++)
                {
                    if (FG.GetDecimalValue(r1, c) == 0)
                    {
                        FG.SetData(r1, c, null);
                    }
                }

            }
        }
        /// <summary>
        /// For each visible numeric column that is not excluded, adds a per-group sum at groupLevel
        /// (captioned with the group value) and a grand total at level 1 (captioned "Tổng ").
        /// Existing subtotals are not cleared first.
        /// </summary>
        public static void FlexGrid_AddGrandAndSubTotalRow(this BELDEREX.Base.Controls.ucFlexGrid FG, string groupDisplayColumn, string groupColumn, int groupLevel = 2)
        {
            FG.Tree.Column = FG.Cols[groupDisplayColumn].Index;
            FG.Tree.Style = TreeStyleFlags.CompleteLeaf;
            List<string> list1 = new List<string>();
            for (int c = 0; c < FG.Cols.Count; c++)
            {
                if (FG.Cols[c].Name == "DonGia") continue;
                else if (FG.Cols[c].Name == "DonGiaVND") continue;
                else if (FG.Cols[c].Name == "DonGiaTrungBinh") continue;
                else if (FG.Cols[c].Visible == false) continue;
                else if (FG.Cols[c].DataType == typeof(int) || FG.Cols[c].DataType == typeof(decimal) || FG.Cols[c].DataType == typeof(double)) list1.Add(FG.Cols[c].Name);
            }
            
            foreach (string item in list1)
            {
                FG.Subtotal(AggregateEnum.Sum, groupLevel, FG.Cols[groupColumn].Index, FG.Cols[groupColumn].Index, FG.Cols[item].Index, "{0}");
                FG.Subtotal(AggregateEnum.Sum, 1, -1, FG.Cols[item].Index, "Tổng ");
            }

            FG.AutoSizeRows();
            // Shows the tree expanded to level 2 after the rows are sized, so the default group
            // level is visible under the grand total.
            FG.Tree.Show(2);

        }
        /// <summary>
        /// Inserts a node row of the given level in front of each run of equal values in
        /// columnName. It adds no totals, only header rows. Rows at level 0 get the bold Group0
        /// style, rows at level 1 get Group1, and any other level gets no style.
        /// </summary>
        public static void GroupBy(this C1.Win.C1FlexGrid.C1FlexGrid grid, string columnName, int level)
        {

            CellStyle groupStyle0 = grid.Styles.Add("Group0");
            groupStyle0.BackColor = System.Drawing.Color.Gray;
            groupStyle0.ForeColor = System.Drawing.Color.White;
            groupStyle0.Font = new System.Drawing.Font(grid.Font, System.Drawing.FontStyle.Bold);

            CellStyle groupStyle1 = grid.Styles.Add("Group1");
            groupStyle1.BackColor = System.Drawing.Color.LightGray;
            groupStyle1.ForeColor = System.Drawing.Color.Black;


            // Starts as null, so if the first data rows hold null in columnName, no node is
            // inserted before them.
            Object prevValue = null;
            for (int r = grid.Rows.Fixed; r < grid.Rows.Count; r++)
            {
                // Node rows already in the grid are skipped, and so is the node just inserted,
                // because the loop moves past it.
                if (!grid.Rows[r].IsNode)
                {
                    Object currValue = grid[r, columnName];
                    if (!Object.Equals(currValue, prevValue))
                    {
                        // InsertNode places the node at index r and pushes the data row down to r
                        // + 1. On the next pass that row equals prevValue, so it is not given a
                        // second node. Values A, A, B give node A, A, A, node B, B.
                        grid.Rows.InsertNode(r, level);

                        if (level == 0)
                            grid.Rows[r].Style = groupStyle0;
                        else if (level == 1)
                            grid.Rows[r].Style = groupStyle1;

                        // The group value is written into the first non-fixed column of the node
                        // row.
                        grid[r, grid.Cols.Fixed] = currValue;
                        prevValue = currValue;
                    }
                }
            }
        }
        /// <summary>
        /// Enables the button only when KiemTraPhanQuyen returns true for the current global user
        /// and the given function id. Both states are assigned, so calling this again after
        /// permissions change updates the button.
        /// </summary>
        public static void KiemTraChucNang(this BELDEREX.Base.Controls.ucButton button, int idChucNang)
        {
            clsPQ_PhanQuyen _PQ = new clsPQ_PhanQuyen();
            if (!_PQ.KiemTraPhanQuyen(GlobalModuls.Global.glbUName, idChucNang))
            { 
                button.Enabled = false;
            }
            else
            {
                button.Enabled = true;
            }
        }
        /// <summary>
        /// Like KiemTraChucNang, but a button without permission is also hidden, and one with
        /// permission is made visible and enabled.
        /// </summary>
        public static void KiemTraChucNangDacBiet(this BELDEREX.Base.Controls.ucButton button, int idChucNang)
        {
            clsPQ_PhanQuyen _PQ = new clsPQ_PhanQuyen();
            if (!_PQ.KiemTraPhanQuyen(GlobalModuls.Global.glbUName, idChucNang))
            {
                button.Visible = button.Enabled = false;
            }
            else
            {
                button.Visible = button.Enabled = true;
            }
        }

        /// <summary>
        /// Same permission check as the ucButton overload, applied to a SimpleButton.
        /// </summary>
        public static void KiemTraChucNang(this SimpleButton button, int idChucNang)
        {
            clsPQ_PhanQuyen _PQ = new clsPQ_PhanQuyen();
            if (!_PQ.KiemTraPhanQuyen(GlobalModuls.Global.glbUName, idChucNang))
            {
                button.Enabled = false;
            }
            else
            {
                button.Enabled = true;
            }
        }
        /// <summary>
        /// Same hide-and-disable behavior as the ucButton KiemTraChucNangDacBiet, applied to a
        /// SimpleButton.
        /// </summary>
        public static void KiemTraChucNangDacBiet(this SimpleButton button, int idChucNang)
        {
            clsPQ_PhanQuyen _PQ = new clsPQ_PhanQuyen();
            if (!_PQ.KiemTraPhanQuyen(GlobalModuls.Global.glbUName, idChucNang))
            {
                button.Visible = button.Enabled = false;
            }
            else
            {
                button.Visible = button.Enabled = true;
            }
        }
        /// <summary>
        /// Same permission check, for a standard WinForms Button. This type has no hiding variant
        /// here.
        /// </summary>
        public static void KiemTraChucNang(this Button button, int idChucNang)
        {
            clsPQ_PhanQuyen _PQ = new clsPQ_PhanQuyen();
            if (!_PQ.KiemTraPhanQuyen(GlobalModuls.Global.glbUName, idChucNang))
            {
                button.Enabled = false;
            }
            else
            {
                button.Enabled = true;
            }
        }

        /// <summary>
        /// Same permission check, for a menu item, under a separate name. It enables or disables
        /// the item only.
        /// </summary>
        public static void KiemTraChucNangMN(this ToolStripMenuItem menuItem, int idChucNang)
        {
            clsPQ_PhanQuyen _PQ = new clsPQ_PhanQuyen();
            if (!_PQ.KiemTraPhanQuyen(GlobalModuls.Global.glbUName, idChucNang))
            {
                menuItem.Enabled = false;
            }
            else
            {
                menuItem.Enabled = true;
            }
        }

        /// <summary>
        /// Loads the branches allowed for the current global user as the editor's data source, with
        /// an extra first row whose first column is empty and whose second column is "Tất cả". The
        /// table must have at least two columns.
        /// </summary>
        public static void SetDanhSachChiNhanhDuocPhanQuyen(this BELDEREX.Base.Controls.ucSearchLookupEdit cbbCN)
        {
            SyneRel.Classes.clsHeThong_Append _cb = new SyneRel.Classes.clsHeThong_Append();
            System.Data.DataTable dt = _cb.ChiNhanhDuocPhanQuyen(GlobalModuls.Global.glbUName);
            System.Data.DataRow drr = dt.NewRow();
            drr[0] = "";
            drr[1] = "Tất cả";
            // The extra row is inserted at index 0, so it is listed before the branches returned
            // for the user.
            dt.Rows.InsertAt(drr, 0);
            cbbCN.Properties.DataSource = dt;
            // Sets EditValue to the same empty string written into the first column of the
            // inserted row.
            cbbCN.EditValue = "";
        }
    }
}
